/*
 * Builds, once per process through a static read-only instance, the field metadata for
 * DerdeBeheerderStraatEntity that the field factories, entity constructors and deserialization
 * fixup read. Construction registers the field index enum under the entity name, adds one info per
 * field, and then builds the field structures with the inheritance provider, so fields must be
 * added before that last step.
 */
namespace XamDataGridSelectActiveRow
{
	/// <summary>Singleton implementation of the FieldInfoProviderCore class</summary>
	internal static class FieldInfoProviderSingleton
	{
		/// <summary>
		/// Created by the static field initializer, so Init runs once and every GetInstance caller
		/// shares this one provider.
		/// </summary>
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider _providerInstance = new FieldInfoProviderCore();

		/// <summary>Gets the singleton instance of the FieldInfoProviderCore</summary>
		/// <returns>Instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IFieldInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}

	/// <summary>FieldInfo provider for infos about entity fields. </summary>
	internal class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="FieldInfoProviderCore"/> class.</summary>
		internal FieldInfoProviderCore(): base()
		{
			Init();
		}
			
		/// <summary>Method which initializes all the data in this FieldInfoProvider</summary>
		private void Init()
		{
			InitClass(9);
			InitDerdeBeheerderStraatEntityInfos();

			// Runs last because it works from the entries registered above.
			this.ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
		}
	#endregion

		#region Init methods for all contained element infos

		/// <summary>Initializes all the ElementFieldInfo objects for the DerdeBeheerderStraatEntity EntityType.</summary>
		private void InitDerdeBeheerderStraatEntityInfos()
		{
			// Mapping the enum type to the entity name lets lookups by enum value, as in
			// EntityFieldFactory.Create(System.Enum), find these fields.
			AddFieldIndexEnumForElementName(typeof(XamDataGridSelectActiveRow.DerdeBeheerderStraatFieldIndex), "DerdeBeheerderStraatEntity");

			// Each entry's index must match DerdeBeheerderStraatFieldIndex, because the entity
			// properties and ConstructFilterForUCDtTotPostCdStraatCdTaalCd read Fields by that
			// cast index.
			AddElementFieldInfo("DerdeBeheerderStraatEntity", "DtTot", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)DerdeBeheerderStraatFieldIndex.DtTot, 0, 0, 0);
			AddElementFieldInfo("DerdeBeheerderStraatEntity", "DtWijz", typeof(System.DateTime), false, false, false, false, (int)DerdeBeheerderStraatFieldIndex.DtWijz, 0, 0, 0);
			AddElementFieldInfo("DerdeBeheerderStraatEntity", "HistInd", typeof(System.String), false, false, false, true, (int)DerdeBeheerderStraatFieldIndex.HistInd, 1, 0, 0);
			// Id is the only entry with the first flag set.
			AddElementFieldInfo("DerdeBeheerderStraatEntity", "Id", typeof(System.Int64), true, false, false, false, (int)DerdeBeheerderStraatFieldIndex.Id, 0, 0, 10);
			AddElementFieldInfo("DerdeBeheerderStraatEntity", "OldId", typeof(System.Nullable<System.Int64>), false, false, false, true, (int)DerdeBeheerderStraatFieldIndex.OldId, 0, 0, 10);
			AddElementFieldInfo("DerdeBeheerderStraatEntity", "PostCd", typeof(System.String), false, false, false, false, (int)DerdeBeheerderStraatFieldIndex.PostCd, 15, 0, 0);
			AddElementFieldInfo("DerdeBeheerderStraatEntity", "Straat", typeof(System.String), false, false, false, false, (int)DerdeBeheerderStraatFieldIndex.Straat, 100, 0, 0);
			AddElementFieldInfo("DerdeBeheerderStraatEntity", "StraatCd", typeof(System.String), false, false, false, true, (int)DerdeBeheerderStraatFieldIndex.StraatCd, 10, 0, 0);
			AddElementFieldInfo("DerdeBeheerderStraatEntity", "TaalCd", typeof(System.String), false, false, false, false, (int)DerdeBeheerderStraatFieldIndex.TaalCd, 10, 0, 0);
			AddElementFieldInfo("DerdeBeheerderStraatEntity", "UsidWijz", typeof(System.String), false, false, false, false, (int)DerdeBeheerderStraatFieldIndex.UsidWijz, 10, 0, 0);
		}
		#endregion
	}
}
