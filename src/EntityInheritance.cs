namespace XamDataGridSelectActiveRow
{
	/// <summary>
	/// Factory class to create fields for entities
	/// </summary>
	public static class EntityFieldsFactory
	{
		private static readonly System.Collections.Generic.Dictionary<XamDataGridSelectActiveRow.EntityType, string> _entityTypeNamesCache = new System.Collections.Generic.Dictionary<XamDataGridSelectActiveRow.EntityType, string>();

		/// <summary>
		/// static CTor for creating the cache and filling it up.
		/// </summary>
		static EntityFieldsFactory()
		{
			// The cache holds one name per enum member and is filled once, so lookups never call
			// Enum.GetName again.
			foreach(XamDataGridSelectActiveRow.EntityType value in System.Enum.GetValues(typeof(XamDataGridSelectActiveRow.EntityType)))
			{
				_entityTypeNamesCache.Add(value, System.Enum.GetName(typeof(XamDataGridSelectActiveRow.EntityType), value));
			}
		}

		/// <summary>
		/// Creates a new IEntityFields2 object for the entity specified.
		/// </summary>
		/// <param name="relatedEntityType">IEntityType value.</param>
		/// <returns>IEntityFields2 object for the entity type specified</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateEntityFieldsObject(XamDataGridSelectActiveRow.EntityType relatedEntityType)
		{
			// The EntityType member name is used as the entity name, so it must match the name
			// registered with AddFieldIndexEnumForElementName. A value with no enum member throws
			// KeyNotFoundException.
			return FieldInfoProviderSingleton.GetInstance().GetEntityFields(InheritanceInfoProviderSingleton.GetInstance(), _entityTypeNamesCache[relatedEntityType]);
		}
		
		/// <summary>
		/// Creates the fields for the entity specified.
		/// </summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] CreateFields(string entityName)
		{
			// This returns the fields as an array from the shared provider. Both factory paths end
			// in the same FieldInfoProviderCore.
			return FieldInfoProviderSingleton.GetInstance().GetEntityFieldsArray(entityName);
		}
	}

	/// <summary>Singleton implementation of the InheritanceInfoProvider</summary>
	public static class InheritanceInfoProviderSingleton
	{
		/// <summary>
		/// One shared instance is created on first access and then reused by every entity, factory
		/// and field provider.
		/// </summary>
		private static readonly SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider _providerInstance = new InheritanceInfoProviderCore();

		/// <summary>Gets the singleton instance of the InheritanceInfoProviderCore</summary>
		/// <returns>Instance</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInstance()
		{
			return _providerInstance;
		}
	}

	/// <summary>
	/// Inheritance provider for this project. DerdeBeheerderStraatEntity is in no hierarchy, so it
	/// mainly supplies field sets.
	/// </summary>
	internal class InheritanceInfoProviderCore: SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProviderBase
	{
		internal InheritanceInfoProviderCore(): base()
		{
			Init();
		}

		/// <summary>
		/// construct the hierarchy info structure
		/// </summary>
		private void Init()
		{
			// The hierarchy store is built once in the constructor, before the singleton is handed
			// out.
			BuildHierarchyInfoStore();
		}
		
		/// <summary>
		/// Creates the fields for the entity specified
		/// </summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <returns>Array of IEntityFieldCore object, representing the types of the fields of the entity specified</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore[] GetEntityFields(string entityName)
		{
			// This call goes back through EntityFieldsFactory to the field provider, so field
			// infos must already be registered when it runs.
			return EntityFieldsFactory.CreateFields(entityName);
		}
	}
}
