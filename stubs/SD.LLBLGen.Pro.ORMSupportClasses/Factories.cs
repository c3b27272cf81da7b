// Stand-in for the ORM runtime library SD.LLBLGen.Pro.ORMSupportClasses, which no registry here serves:
// only the members that src/ uses, written from its calls.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>Creates entities and their fields.</summary>
	public interface IEntityFactory2
	{
		/// <summary>Creates a new entity with new fields.</summary>
		IEntity2 Create();
		/// <summary>Creates a new field set of the entity.</summary>
		IEntityFields2 CreateFields();
	}

	/// <summary>Base class of the entity factories.</summary>
	[System.Serializable]
	public abstract class EntityFactoryCore2 : IEntityFactory2
	{
		/// <summary>CTor</summary>
		/// <param name="entityName">Name of the entity this factory creates.</param>
		protected EntityFactoryCore2(string entityName)
		{
			this.ForEntityName = entityName;
		}

		/// <summary>Name of the entity this factory creates.</summary>
		public string ForEntityName { get; }

		/// <summary>Creates a new entity through Create(fields), with new fields.</summary>
		public IEntity2 Create()
		{
			return Create(CreateFields());
		}

		/// <summary>Creates the fields of the entity, or of its hierarchy; an entity outside a hierarchy has only its own.</summary>
		public virtual IEntityFields2 CreateHierarchyFields()
		{
			return CreateFields();
		}

		/// <summary>Creates a new entity with the fields specified.</summary>
		public virtual IEntity2 Create(IEntityFields2 fields) { return null; }
		/// <inheritdoc/>
		public virtual IEntityFields2 CreateFields() { return null; }
		/// <summary>Creates the entity of the entity type value specified.</summary>
		public virtual IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue) { return null; }
		/// <summary>Creates the relations that join the hierarchy of the entity.</summary>
		public virtual IRelationCollection CreateHierarchyRelations(string objectAlias) { return null; }
		/// <summary>Gets the factory of the entity the field values belong to.</summary>
		public virtual IEntityFactory2 GetEntityFactory(object[] fieldValues, System.Collections.Generic.Dictionary<string, int> entityFieldStartIndexesPerEntity) { return null; }
		/// <summary>Gets the filter on the type of the entity.</summary>
		public virtual IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias) { return null; }
		/// <summary>Creates a new collection for the entity.</summary>
		public virtual IEntityCollection2 CreateEntityCollection() { return null; }
	}

	/// <summary>Keeps one factory instance per factory type.</summary>
	public static class EntityFactoryCache2
	{
		private static readonly System.Collections.Concurrent.ConcurrentDictionary<System.Type, IEntityFactory2> _factories = new System.Collections.Concurrent.ConcurrentDictionary<System.Type, IEntityFactory2>();

		/// <summary>Gets the factory of the type specified, created on first use.</summary>
		public static IEntityFactory2 GetEntityFactory(System.Type factoryType)
		{
			return _factories.GetOrAdd(factoryType, type => (IEntityFactory2)System.Activator.CreateInstance(type));
		}
	}
}
