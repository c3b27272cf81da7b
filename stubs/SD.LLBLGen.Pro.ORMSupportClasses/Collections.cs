// Stand-in for the ORM runtime library SD.LLBLGen.Pro.ORMSupportClasses, which no registry here serves:
// only the members that src/ uses, written from its calls.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>A collection of entities.</summary>
	public interface IEntityCollectionCore
	{
		/// <summary>True if the collection holds the entities of the opposite side of an M:N relation.</summary>
		bool IsForMN { get; set; }
	}

	/// <summary>A collection of adapter entities.</summary>
	public interface IEntityCollection2 : IEntityCollectionCore
	{
	}

	/// <summary>A collection of entities that a grid can bind to. One made with a factory builds its new elements through it.</summary>
	[System.Serializable]
	public abstract class EntityCollectionBase2<TEntity> : System.ComponentModel.BindingList<TEntity>, IEntityCollection2
		where TEntity : EntityBase2, IEntity2
	{
		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The factory that builds the new elements, or null.</param>
		protected EntityCollectionBase2(IEntityFactory2 entityFactoryToUse)
		{
			this.EntityFactoryToUse = entityFactoryToUse;
		}

		/// <summary>CTor</summary>
		/// <param name="initialContents">The elements to start with.</param>
		protected EntityCollectionBase2(System.Collections.Generic.IEnumerable<TEntity> initialContents)
			: base(new System.Collections.Generic.List<TEntity>(initialContents))
		{
		}

		/// <summary>Deserialization CTor. DataContractSerializer writes and reads this collection as a list, through Add, and never calls it; nothing is read here.</summary>
		protected EntityCollectionBase2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
		}

		/// <summary>The factory that builds the new elements, or null.</summary>
		public IEntityFactory2 EntityFactoryToUse { get; }
		/// <inheritdoc/>
		public bool IsForMN { get; set; }
		/// <summary>The context of the entity that created this collection.</summary>
		public object ActiveContext { get; set; }
		/// <summary>The entity that contains this collection, or null.</summary>
		public IEntity2 ContainingEntity { get; private set; }
		/// <summary>The name of the navigator of the containing entity that holds this collection.</summary>
		public string ContainingEntityNavigatorName { get; private set; }

		/// <summary>Sets the entity that contains this collection and its navigator's name.</summary>
		public void SetContainingEntityInfo(IEntity2 containingEntity, string navigatorName)
		{
			this.ContainingEntity = containingEntity;
			this.ContainingEntityNavigatorName = navigatorName;
		}

		/// <summary>Adds a new element, built through the factory if there is one.</summary>
		protected override object AddNewCore()
		{
			if(this.EntityFactoryToUse == null)
			{
				return base.AddNewCore();
			}
			TEntity toAdd = (TEntity)this.EntityFactoryToUse.Create();
			Add(toAdd);
			return toAdd;
		}
	}

	/// <summary>A collection of entities of any type.</summary>
	[System.Serializable]
	public abstract class EntityCollectionNonGeneric : EntityCollectionBase2<EntityBase2>
	{
		/// <summary>CTor</summary>
		protected EntityCollectionNonGeneric() : base((IEntityFactory2)null) { }
		/// <summary>CTor</summary>
		/// <param name="entityFactoryToUse">The factory that builds the new elements, or null.</param>
		protected EntityCollectionNonGeneric(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse) { }
		/// <summary>Deserialization CTor</summary>
		protected EntityCollectionNonGeneric(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
	}
}
