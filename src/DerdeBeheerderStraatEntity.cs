namespace XamDataGridSelectActiveRow
{
	/// <summary>Entity class which represents the entity 'DerdeBeheerderStraat'.<br/><br/></summary>
	[System.Serializable]
	public partial class DerdeBeheerderStraatEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>
		/// Initializes the <see cref="DerdeBeheerderStraatEntity"/> class.
		/// </summary>
		static DerdeBeheerderStraatEntity()
		{
			// The static constructor runs once per AppDomain before first use. Both dictionaries
			// are shared by every instance of this entity.
			SetupCustomPropertyHashtables();
		}

		/// <summary> The default constructor.</summary>
		public DerdeBeheerderStraatEntity()
			: base("DerdeBeheerderStraatEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Constructor which initializes the entity with the passed in fields.</summary>
		/// <param name="fields">Fields of this entity</param>
		public DerdeBeheerderStraatEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
			: base("DerdeBeheerderStraatEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Constructor which initializes the entity with the passed in validator.</summary>
		/// <param name="validator">The validator object for this DerdeBeheerderStraatEntity</param>
		public DerdeBeheerderStraatEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("DerdeBeheerderStraatEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="id">Id</param>
		public DerdeBeheerderStraatEntity(long id)
			: base("DerdeBeheerderStraatEntity")
		{
			// Initialisation must come first because the Id setter writes into Fields, which is
			// only assigned inside InitClassEmpty.
			InitClassEmpty(null, null);
			this.Id = id;
		}

		/// <summary> CTor</summary>
		/// <param name="id">Id</param>
		/// <param name="validator">The custom validator object for this DerdeBeheerderStraatEntity</param>
		public DerdeBeheerderStraatEntity(long id, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator)
			: base("DerdeBeheerderStraatEntity")
		{
			// Same order as the id-only constructor: set up Fields first, then write the key.
			InitClassEmpty(validator, null);
			this.Id = id;
		}

		/// <summary>CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected DerdeBeheerderStraatEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// The base constructor restores the fields itself in the fast format. Other formats
			// need the field infos reattached from the shared provider.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Sets the related entity property to the entity specified. If the property name specified is unknown an exception will be thrown.</summary>
		/// <param name="propertyName">Name of the property where the entity should be related to</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Returns a RelationCollection instance with all PK/FK mappings for the field, field belongs to the FieldIndex specified.</summary>
		/// <param name="fieldName">Name of the field to get the relation info for</param>
		/// <returns>A RelationCollection instance with all PK/FK mappings.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DerdeBeheerderStraatEntity.GetRelationsForField(fieldName);
		}

		/// <summary>
		/// A new empty collection is returned on every call, whatever field name is given; this
		/// entity maps no PK/FK pairs itself.
		/// </summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			return new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
		}

		/// <summary>
		/// Some entities are 1:1 related on the PK. If so they can't check on availability of a related
		/// entity using the FK so specific now existing checks are needed
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					numberOfOneWayRelations = 0;
					break;
			}
			// This entity declares no one-way relations, so the answer always comes from the base
			// class.
			return ((numberOfOneWayRelations > 0)|| base.CheckOneWayRelations(propertyName));
		}

		/// <summary>
		/// Sets the related entity property to the entity specified. 
		/// </summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName"></param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary>
		/// Unsets the related entity property to null (Nothing). The property name specified is found using the field name/relatedEntity passed in.
		/// </summary>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal into the manytoone related entity the unset call.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>
		/// Gets a list of all the related entities which depend on this entity, meaning all entities which set their foreign key field(s) to the PK value of this entity.
		/// With this information it is possible to produce a dependency graph. This method is used by the recursive save logic to determine which entity to save first.
		/// </summary>
		/// <returns>List of entities which depend on this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No entity depends on this one, so recursive save treats it as a standalone node.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary>
		/// Gets a list of all entities this entity depends on, meaning all entities this entity references by their PK value through their FK value. With this information it is possible to produce a dependency graph. 
		/// This method is used by the recursive save logic to determine which entity to save first.
		/// </summary>
		/// <returns>List of entities this entity depends on.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// This entity references nothing through an FK, so it never forces another entity to
			// be saved first.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
		}

		/// <summary>
		/// Gets a list of all the member EntityCollections which be saved when the entity is saved. Only 1:n related and m:1 related entities are members of collections. With this information it is
		/// possible to save an object graph in a recursive manner. 
		/// </summary>
		/// <returns>List of all the EntityCollections with their entities which are within this graph.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// No member collections exist, so nothing is cascaded when this entity is saved.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DerdeBeheerderStraatEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// OnInitializing runs before any field exists, and OnInitialized runs last, so
			// handlers there see the complete entity.
			this.OnInitializing();
			// Fields must be assigned before InitClassMembers and the Id setters run, because
			// every property reads and writes through this field set. Passing null builds a fresh,
			// empty set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		#region Custom Property Hashtable Setup

		/// <summary>
		/// Gets the object data for serialization. Is marked as EditorBrowsable Never so it's invisible in intellisense.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Creates a new IPredicateExpression with a filter for UCDtTotPostCdStraatCdTaalCd((DtTot, PostCd, StraatCd, TaalCd))
		/// </summary>
		/// <returns>IPredicateExpression instance</returns>
		public SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression ConstructFilterForUCDtTotPostCdStraatCdTaalCd()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression filter = new SD.LLBLGen.Pro.ORMSupportClasses.PredicateExpression();
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(DerdeBeheerderStraatFields.DtTot, this.Fields[(int)DerdeBeheerderStraatFieldIndex.DtTot].CurrentValue));
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(DerdeBeheerderStraatFields.PostCd, this.Fields[(int)DerdeBeheerderStraatFieldIndex.PostCd].CurrentValue));
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(DerdeBeheerderStraatFields.StraatCd, this.Fields[(int)DerdeBeheerderStraatFieldIndex.StraatCd].CurrentValue));
			filter.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(DerdeBeheerderStraatFields.TaalCd, this.Fields[(int)DerdeBeheerderStraatFieldIndex.TaalCd].CurrentValue));
			return filter;
		}
		#endregion

		/// <summary>Creates a new instance of the DerdeBeheerderStraatRelations class.</summary>
		/// <remarks>Relations object is kept in this separate method so that specific methods doesn't load the complete relationset of this entity</remarks>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh relations object is built on each call, so callers may modify the returned
			// list freely.
			return new DerdeBeheerderStraatRelations().GetAllRelations();
		}
		
		/// <summary>Creates a new entity factory instance of the type belonging to this entity.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from the library's cache, so repeated calls share one factory
			// per type.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(DerdeBeheerderStraatEntityFactory));
		}

		/// <summary>Adds the member entity collections to the queue specified, which are all the entity collections referenced by this entity. Used by recursive persistence logic (DependentOwned).</summary>
		/// <param name="collectionsQueue">Queue</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

		}

		/// <summary>Gets from the queue the member entity collections which had to be created as they weren't available yet. They therefore are after the call in the collectionsQueue parameter. Additional
		/// queues which are used to exchange data are therefore as well passed in (empty), thus both queues have to be filled in the same order!</summary>
		/// <param name="collectionsQueue">Queue with collections which had to be created during the fetch.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);

		}

		/// <summary>Determines whether there are members in this entity which have to be persisted within the transaction passed. This is for example needed by derived entities, but as well by
		/// entities with m:n relations or a relations to an entity in the hierarchy.</summary>
		/// <returns>True if there are members to save within the transaction, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Nothing to persist on this level, so the result is whatever the base class reports.
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections to store in the queue specified, which are all the entity collections referenced by this entity. This is done so they exist before these are used
		/// in the recursive persistence logic (DependentOwned). After this method the collections as specified in the queue are available.</summary>
		/// <param name="collectionsQueue">Queue to put the new collections in.</param>
		/// <param name="requiredQueue">Queue which will contain for each collection in the collectionsQueue if it has to be freshened after use.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);

		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// An empty dictionary means no related data is exposed by name.
			return new System.Collections.Generic.Dictionary<string, object>();
		}

		/// <summary>
		/// Initializes the class members
		/// </summary>
		private void InitClassMembers()
		{
			// The partial method has no body unless another part of the class supplies one;
			// without a body the call is removed at compile time.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}


		/// <summary>Gets the custom properties hashtable per field.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable of this element type.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// This returns the static table, so changes made through any instance are seen by all
			// instances.
			get { return CustomProperties; }
		}


		/// <summary> Generates the hashtables for the custom properties </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Type-level custom properties stay empty; only the per-field tables get an entry, one
			// for each of the ten fields.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			// Each key must match a field name. Dictionary.Add throws on a duplicate, which would
			// fail the type initializer and make the whole class unusable.
			_fieldsCustomProperties.Add("DtTot", new System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("DtWijz", new System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("HistInd", new System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("Id", new System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("OldId", new System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("PostCd", new System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("Straat", new System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("StraatCd", new System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("TaalCd", new System.Collections.Generic.Dictionary<string, string>());
			_fieldsCustomProperties.Add("UsidWijz", new System.Collections.Generic.Dictionary<string, string>());
		}
		#region Custom Methods
		partial void PerformDependencyInjection();
		#endregion

		#region Class Property Declarations
		/// <summary>Gets the custom properties hashtable of the container type (entity/resultset) this element belongs to.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary> Returns a new relations factory instance for this entity</summary>
		public static DerdeBeheerderStraatRelations Relations
		{
			// Each access creates a new relations object. StaticDerdeBeheerderStraatRelations
			// holds a shared copy.
			get	{ return new DerdeBeheerderStraatRelations(); }
		}

		/// <summary>The DtTot property of the Entity DerdeBeheerderStraat<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DtTot
		{
			// Nullable types pass false so a database null reaches the caller as null.
			get { return (System.Nullable<System.DateTime>)GetValue((int)DerdeBeheerderStraatFieldIndex.DtTot, false); }
			set { SetValue((int)DerdeBeheerderStraatFieldIndex.DtTot, value); }
		}

		/// <summary>The DtWijz property of the Entity DerdeBeheerderStraat<br/><br/></summary>
		public virtual System.DateTime DtWijz
		{
			// Non-nullable types pass true so a null field yields the type default instead of an
			// invalid cast from null to DateTime.
			get { return (System.DateTime)GetValue((int)DerdeBeheerderStraatFieldIndex.DtWijz, true); }
			set { SetValue((int)DerdeBeheerderStraatFieldIndex.DtWijz, value); }
		}

		/// <summary>The HistInd property of the Entity DerdeBeheerderStraat<br/><br/></summary>
		public virtual System.String HistInd
		{
			// HistInd is registered as nullable, but this getter passes true, so a null value
			// comes back as the type default rather than null.
			get { return (System.String)GetValue((int)DerdeBeheerderStraatFieldIndex.HistInd, true); }
			set	{ SetValue((int)DerdeBeheerderStraatFieldIndex.HistInd, value); }
		}

		/// <summary>The Id property of the Entity DerdeBeheerderStraat<br/><br/></summary>
		public virtual System.Int64 Id
		{
			get { return (System.Int64)GetValue((int)DerdeBeheerderStraatFieldIndex.Id, true); }
			set	{ SetValue((int)DerdeBeheerderStraatFieldIndex.Id, value); }
		}

		/// <summary>The OldId property of the Entity DerdeBeheerderStraat<br/><br/></summary>
		public virtual System.Nullable<System.Int64> OldId
		{
			// OldId is nullable, so it is read with false and null is preserved.
			get { return (System.Nullable<System.Int64>)GetValue((int)DerdeBeheerderStraatFieldIndex.OldId, false); }
			set { SetValue((int)DerdeBeheerderStraatFieldIndex.OldId, value); }
		}

		/// <summary>The PostCd property of the Entity DerdeBeheerderStraat<br/><br/></summary>
		public virtual System.String PostCd
		{
			get { return (System.String)GetValue((int)DerdeBeheerderStraatFieldIndex.PostCd, true); }
			set	{ SetValue((int)DerdeBeheerderStraatFieldIndex.PostCd, value); }
		}

		/// <summary>The Straat property of the Entity DerdeBeheerderStraat<br/><br/></summary>
		public virtual System.String Straat
		{
			get { return (System.String)GetValue((int)DerdeBeheerderStraatFieldIndex.Straat, true); }
			set	{ SetValue((int)DerdeBeheerderStraatFieldIndex.Straat, value); }
		}

		/// <summary>The StraatCd property of the Entity DerdeBeheerderStraat<br/><br/></summary>
		public virtual System.String StraatCd
		{
			// StraatCd is also registered as nullable and read with true, so null is replaced by
			// the type default here as well.
			get { return (System.String)GetValue((int)DerdeBeheerderStraatFieldIndex.StraatCd, true); }
			set	{ SetValue((int)DerdeBeheerderStraatFieldIndex.StraatCd, value); }
		}

		/// <summary>The TaalCd property of the Entity DerdeBeheerderStraat<br/><br/></summary>
		public virtual System.String TaalCd
		{
			get { return (System.String)GetValue((int)DerdeBeheerderStraatFieldIndex.TaalCd, true); }
			set	{ SetValue((int)DerdeBeheerderStraatFieldIndex.TaalCd, value); }
		}

		/// <summary>The UsidWijz property of the Entity DerdeBeheerderStraat<br/><br/></summary>
		public virtual System.String UsidWijz
		{
			get { return (System.String)GetValue((int)DerdeBeheerderStraatFieldIndex.UsidWijz, true); }
			set	{ SetValue((int)DerdeBeheerderStraatFieldIndex.UsidWijz, value); }
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// Together with the false flag passed by DerdeBeheerderStraatEntityFactory, this keeps
			// the entity out of every inheritance hierarchy.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary>Gets if this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the value of the entity type this entity represents.</summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.Browsable(false)]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EntityType.DerdeBeheerderStraatEntity; }
		}
		#endregion




	}
}
