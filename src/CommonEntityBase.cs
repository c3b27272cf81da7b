namespace XamDataGridSelectActiveRow
{
	/// <summary>
	/// Base class for the entities as well as typed lists to allow polymorphic behavior in collections for example.</summary>
	[System.Serializable]
	public abstract class CommonEntityBase : SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2
	{
		#region Class Constructors
		/// <summary>
		/// CTor</summary>
		protected CommonEntityBase() { }
		/// <summary>
		/// CTor.</summary>
		/// <param name="name">Name.</param>
		protected CommonEntityBase(string name) : base(name) { }
		#endregion

		#region Serialization constructor
		/// <summary>
		/// Serialization CTor
		/// </summary>
		/// <param name="info">Info.</param><param name="context">Context.</param>
		protected CommonEntityBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ }
		#endregion

		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in. Is read-only.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			// Every entity shares the one provider instance, so hierarchy data is built once per
			// process.
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		/// <summary>
		/// Each call builds a new provider. Properties that read with returnDefaultIfNull take
		/// their substitutes for null from this provider.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}
		#region Custom Code
		/// <summary>
		/// Creates and initializes a new entity collection (if needed) of the specified type for the specified field. If it's already there, it's returned.</summary>
		/// <typeparam name="T">The type of the entity collection to create</typeparam>
		/// <typeparam name="TFactory">Typename of the factory to use</typeparam>
		/// <param name="navigatorName">Name of the navigator for related queries</param>
		/// <param name="setContainingEntityInfo">if true, the related entity information will be set to this entity. If false, only the fieldValue will be set.</param>
		/// <param name="forMN">if true, the collection will be set up for an opposite M: N relation</param>
		/// <param name="destination">The destination to assign the instance to.</param>
		/// <returns>
		/// The instance of type T passed in.
		/// </returns>
		protected EntityCollection<T> GetOrCreateEntityCollection<T, TFactory>(string navigatorName, bool setContainingEntityInfo, bool forMN, ref EntityCollection<T> destination)
			where T : SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2
		{
			// Creation happens only on the first call while the field is null. Later calls return
			// the existing collection unchanged and ignore navigatorName, the flags and any newer
			// ActiveContext.
			if(destination==null)
			{
				destination = new EntityCollection<T>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(TFactory)));
				// An M:N collection never gets containing-entity info, so setContainingEntityInfo
				// has no effect when forMN is true.
				if(forMN)
				{
					destination.IsForMN = true;
				}
				else
				{
					if(setContainingEntityInfo)
					{
						destination.SetContainingEntityInfo(this, navigatorName);
					}
				}
				// set an active context for this LLBLGenPro set if we have one. 
				destination.ActiveContext = this.ActiveContext;
			}
			// This is the same reference now held in destination, so callers may use either.
			return destination;
		}
		#endregion
	}
}
