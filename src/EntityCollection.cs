namespace XamDataGridSelectActiveRow
{
	/// <summary>
	/// Typeless version of EntityCollection</summary>
	[System.Serializable]
	public class EntityCollection : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionNonGeneric
	{
		/// <summary>Initializes a new instance of the <see cref="EntityCollection"/> class.</summary>
		public EntityCollection() :base()
		{
		}
	
		/// <summary>Initializes a new instance of the <see cref="EntityCollection"/> class.</summary>
		/// <param name="entityFactoryToUse">The factory instance to use when constructing new elements in the collection</param>
		public EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>Deserialization constructor</summary>
		protected EntityCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>Typed version of EntityCollection</summary>
	[System.Serializable]
	public class EntityCollection<TEntity> : SD.LLBLGen.Pro.ORMSupportClasses.EntityCollectionBase2<TEntity> where TEntity : SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2
	{
		/// <summary>Initializes a new instance of the <see cref="EntityCollection"/> class</summary>
		public EntityCollection() : base((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)null)
		{
		}
	
		/// <summary>Initializes a new instance of the <see cref="EntityCollection"/> class.</summary>
		/// <param name="entityFactoryToUse">The factory instance to use when constructing new elements in the collection</param>
		public EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="EntityCollection"/> class.</summary>
		/// <param name="initialContents">The initial elements of this collection</param>
		public EntityCollection(System.Collections.Generic.IEnumerable<TEntity> initialContents) : base(initialContents)
		{
		}

		/// <summary>Deserialization constructor</summary>
		protected EntityCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
