// Stand-in for the ORM runtime library SD.LLBLGen.Pro.ORMSupportClasses, which no registry here serves:
// only the members that src/ uses, written from its calls.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>The kinds of relation between two entities.</summary>
	public enum RelationType
	{
		/// <summary>One start entity to many end entities.</summary>
		OneToMany
	}

	/// <summary>A relation between two entities.</summary>
	public interface IEntityRelation
	{
		/// <summary>The kind of the relation.</summary>
		RelationType TypeOfRelation { get; }
		/// <summary>True if the start entity is on the primary-key side.</summary>
		bool StartEntityIsPkSide { get; }
	}

	/// <summary>A relation between two entities.</summary>
	public class EntityRelation : IEntityRelation
	{
		/// <summary>CTor</summary>
		/// <param name="typeOfRelation">The kind of the relation.</param>
		/// <param name="mappedFieldName">The name of the field mapped on the relation; this stand-in keeps nothing of it.</param>
		/// <param name="startEntityIsPkSide">True if the start entity is on the primary-key side.</param>
		public EntityRelation(RelationType typeOfRelation, string mappedFieldName, bool startEntityIsPkSide)
		{
			this.TypeOfRelation = typeOfRelation;
			this.StartEntityIsPkSide = startEntityIsPkSide;
		}

		/// <inheritdoc/>
		public RelationType TypeOfRelation { get; }
		/// <inheritdoc/>
		public bool StartEntityIsPkSide { get; }
	}

	/// <summary>A collection of relations.</summary>
	public interface IRelationCollection
	{
	}

	/// <summary>A collection of relations.</summary>
	public class RelationCollection : System.Collections.Generic.List<IEntityRelation>, IRelationCollection
	{
	}
}
