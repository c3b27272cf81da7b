// Stand-in for the ORM runtime library SD.LLBLGen.Pro.ORMSupportClasses, which no registry here serves:
// only the members that src/ uses, written from its calls.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>The kinds of inheritance hierarchy an entity can be in.</summary>
	public enum InheritanceHierarchyType
	{
		/// <summary>The entity is in no hierarchy.</summary>
		None
	}

	/// <summary>Gives the inheritance data of the entities.</summary>
	public interface IInheritanceInfoProvider
	{
		/// <summary>The relations that join the hierarchy of the entity, or null if it is in none.</summary>
		IRelationCollection GetHierarchyRelations(string entityName, string objectAlias);
		/// <summary>The factory of the subtype the field values belong to, or null if the entity is in no hierarchy.</summary>
		IEntityFactory2 GetEntityFactory(string entityName, object[] fieldValues, System.Collections.Generic.Dictionary<string, int> entityFieldStartIndexesPerEntity);
		/// <summary>The filter on the entity's type; empty if the entity is in no hierarchy.</summary>
		IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate);
		/// <summary>The fields of the entity's hierarchy; the entity's own fields if it is in none.</summary>
		IEntityFieldCore[] GetHierarchyFields(string entityName);
	}

	/// <summary>Inheritance info provider. No hierarchy is ever registered, so it answers as for entities outside any hierarchy.</summary>
	public abstract class InheritanceInfoProviderBase : IInheritanceInfoProvider
	{
		/// <summary>Builds the hierarchy store. No hierarchy is registered, so there is nothing to build; it touches no field info provider.</summary>
		protected void BuildHierarchyInfoStore()
		{
		}

		/// <summary>Creates the fields of the entity specified.</summary>
		public abstract IEntityFieldCore[] GetEntityFields(string entityName);

		/// <inheritdoc/>
		public IRelationCollection GetHierarchyRelations(string entityName, string objectAlias)
		{
			return null;
		}

		/// <inheritdoc/>
		public IEntityFactory2 GetEntityFactory(string entityName, object[] fieldValues, System.Collections.Generic.Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			return null;
		}

		/// <inheritdoc/>
		public IPredicateExpression GetEntityTypeFilter(string entityName, string objectAlias, bool negate)
		{
			return new PredicateExpression();
		}

		/// <inheritdoc/>
		public IEntityFieldCore[] GetHierarchyFields(string entityName)
		{
			return GetEntityFields(entityName);
		}
	}
}
