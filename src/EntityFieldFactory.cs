namespace XamDataGridSelectActiveRow
{
	/// <summary>
	/// Factory class to produce fully initialized EntityField2 objects required for constructing new entity field collections.
	/// </summary>
	public static class EntityFieldFactory
	{
		/// <summary>
		/// Creates a new EntityField2 object for the entity specified.</summary>
		/// <param name="fieldIndex">Index of the field object to create.</param>
		/// <returns>Fully initialized IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(System.Enum fieldIndex)
		{
			// Lookup by enum index is the fast path. Both overloads read from the single shared
			// FieldInfoProviderCore.
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo(fieldIndex));
		}

		/// <summary>Creates a new EntityField2 object for the entity and fieldname specified. Using an object name and field name pair is much slower than using a FieldIndex value. So it's adviced to
		/// use the FieldIndex overload of this method</summary>
		/// <param name="objectName">Name of the element</param>
		/// <param name="fieldName">Name of the field to find</param>
		/// <returns>A fully initialized EntityField2 object</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 Create(string objectName, string fieldName)
		{
			// The name pair must match the names registered in FieldInfoProviderCore exactly, for
			// example "DerdeBeheerderStraatEntity" and "PostCd".
			return new SD.LLBLGen.Pro.ORMSupportClasses.EntityField2(FieldInfoProviderSingleton.GetInstance().GetFieldInfo(objectName, fieldName));
		}
	}
}
