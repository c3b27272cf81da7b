namespace XamDataGridSelectActiveRow
{
	/// <summary>General base class for the generated factories.</summary>
	[System.Serializable]
	public class EntityFactoryBase2<TEntity> : SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCore2
		where TEntity : SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2
	{
		/// <summary>
		/// Both values are fixed at construction; CreateFields and CreateHierarchyFields depend on
		/// them for the lifetime of the factory.
		/// </summary>
		private readonly XamDataGridSelectActiveRow.EntityType _typeOfEntity;
		private readonly bool _isInHierarchy;

		/// <summary> CTor</summary>
		/// <param name="entityName">Name of the entity.</param>
		/// <param name="typeOfEntity">The type of entity.</param>
		/// <param name="isInHierarchy">If true, the entity is in a hierarchy.</param>
		public EntityFactoryBase2(string entityName, XamDataGridSelectActiveRow.EntityType typeOfEntity, bool isInHierarchy) : base(entityName)
		{
			_typeOfEntity = typeOfEntity;
			_isInHierarchy = isInHierarchy;
		}

		/// <summary>Creates, using the generated EntityFieldsFactory, the IEntityFields2 object for the entity to create.</summary>
		/// <returns>Empty IEntityFields2 object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(_typeOfEntity);
		}

		/// <summary>Creates a new entity instance using the GeneralEntityFactory in the generated code, using the passed in entitytype value</summary>
		/// <param name="entityTypeValue">The entity type value of the entity to create an instance for.</param>
		/// <returns>new IEntity instance</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
			// An int with no matching EntityType member reaches the default branch of
			// GeneralEntityFactory.Create, so the result is null rather than an exception.
			return GeneralEntityFactory.Create((XamDataGridSelectActiveRow.EntityType)entityTypeValue);
		}

		/// <summary>Creates the relations collection to the entity to join all targets so this entity can be fetched. </summary>
		/// <param name="objectAlias">The object alias to use for the elements in the relations.</param>
		/// <returns>null if the entity isn't in a hierarchy of type TargetPerEntity, otherwise the relations collection needed to join all targets together to fetch all subtypes of this entity and this entity itself</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection CreateHierarchyRelations(string objectAlias)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetHierarchyRelations(ForEntityName, objectAlias);
		}

		/// <summary>This method retrieves, using the InheritanceInfoprovider, the factory for the entity represented by the values passed in.</summary>
		/// <param name="fieldValues">Field values read from the db, to determine which factory to return, based on the field values passed in.</param>
		/// <param name="entityFieldStartIndexesPerEntity">indexes into values where per entity type their own fields start.</param>
		/// <returns>the factory for the entity which is represented by the values passed in.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 GetEntityFactory(object[] fieldValues, System.Collections.Generic.Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			// For an entity outside a hierarchy the provider can return null. The fallback to this
			// factory means a factory is always returned.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 toReturn = InheritanceInfoProviderSingleton.GetInstance().GetEntityFactory(ForEntityName, fieldValues, entityFieldStartIndexesPerEntity);
			if(toReturn == null)
			{
				toReturn = this;
			}
			return toReturn;
		}

		/// <summary>Gets a predicateexpression which filters on the entity with type belonging to this factory.</summary>
		/// <param name="negate">Flag to produce a NOT filter, (true), or a normal filter (false). </param>
		/// <param name="objectAlias">The object alias to use for the predicate(s).</param>
		/// <returns>ready to use predicateexpression, or an empty predicate expression if the belonging entity isn't a hierarchical type.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias)
		{
			return InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(ForEntityName, objectAlias, negate);
		}

		/// <summary>Creates a new generic EntityCollection(Of T) for the entity to which this factory belongs.</summary>
		/// <returns>ready to use generic EntityCollection(Of T) with this factory set as the factory</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2 CreateEntityCollection()
		{
			// The new collection uses this factory instance, so the elements it creates use the
			// same entity type.
			return new EntityCollection<TEntity>(this);
		}

		/// <summary>Creates the hierarchy fields for the entity to which this factory belongs.</summary>
		/// <returns>IEntityFields2 object with the fields of all the entities in the hierarchy of this entity or the fields of this entity if the entity isn't in a hierarchy.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateHierarchyFields()
		{
			// DerdeBeheerderStraatEntityFactory passes false, so its entity always takes the base
			// path with only its own fields.
			return _isInHierarchy ? new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2(InheritanceInfoProviderSingleton.GetInstance().GetHierarchyFields(ForEntityName), InheritanceInfoProviderSingleton.GetInstance(), null) : base.CreateHierarchyFields();
		}
	}

	/// <summary>Factory to create new, empty DerdeBeheerderStraatEntity objects.</summary>
	[System.Serializable]
	public class DerdeBeheerderStraatEntityFactory : EntityFactoryBase2<XamDataGridSelectActiveRow.DerdeBeheerderStraatEntity>
	{
		/// <summary> CTor</summary>
		public DerdeBeheerderStraatEntityFactory(): base("DerdeBeheerderStraatEntity", XamDataGridSelectActiveRow.EntityType.DerdeBeheerderStraatEntity, false)
		{
		}

		/// <summary>Creates a new, empty DerdeBeheerderStraatEntity object.</summary>
		/// <param name="fields">Optional field values to start with. If specified, has to contain an array of IEntityField2 objects</param>
		/// <returns>A new, empty DerdeBeheerderStraatEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// When fields is null, the entity builds its own empty field set in InitClassEmpty.
			return new XamDataGridSelectActiveRow.DerdeBeheerderStraatEntity(fields);
		}
	}
	/// <summary>General factory to create entity objects based on a passed in TypeOfEntity to the ctor.</summary>
	[System.Serializable]
	public class GeneralEntityFactory 
	{
		/// <summary>creates a new entity with the Entityfactory belonging to the type 'entityTypeToCreate'</summary>
		/// <param name="entityTypeToCreate">Name of entityType to create factory for </param>
		/// <returns>Desired Entityfactory </returns>
		/// <remarks>This method will not work for entity types which have to call a different ctor than the default ctor.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(XamDataGridSelectActiveRow.EntityType entityTypeToCreate)
		{
			// Only DerdeBeheerderStraatEntity has a case. Any other value leaves the factory null,
			// and null is returned to the caller.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 factoryToUse = null;
			switch(entityTypeToCreate)
			{
				case XamDataGridSelectActiveRow.EntityType.DerdeBeheerderStraatEntity:
					factoryToUse = new XamDataGridSelectActiveRow.DerdeBeheerderStraatEntityFactory();
					break;
				default:
					break;
			}
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = null;
			// Guarding here turns an unknown type into a null result instead of a
			// NullReferenceException.
			if(factoryToUse != null)
			{
				toReturn = factoryToUse.Create();
			}
			return toReturn;
		}
	}
}
