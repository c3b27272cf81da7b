// Stand-in for the ORM runtime library SD.LLBLGen.Pro.ORMSupportClasses, which no registry here serves:
// only the members that src/ uses, written from its calls.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>An entity.</summary>
	public interface IEntityCore
	{
	}

	/// <summary>An entity of the adapter family.</summary>
	public interface IEntity2 : IEntityCore
	{
	}

	/// <summary>Validates the values set on an entity.</summary>
	public interface IValidator
	{
		/// <summary>Returns false to refuse the value for the field at fieldIndex of involvedEntity.</summary>
		bool ValidateFieldValue(IEntityCore involvedEntity, int fieldIndex, object value);
	}

	/// <summary>Gives the value that stands for null for a type.</summary>
	public interface ITypeDefaultValue
	{
		/// <summary>Returns the value that stands for null for defaultValueType.</summary>
		object DefaultValue(System.Type defaultValueType);
	}

	/// <summary>Base class of the entities: holds the fields, reads and writes their values, and serializes them.</summary>
	[System.Serializable]
	public abstract class EntityBase2 : IEntity2, System.Runtime.Serialization.ISerializable
	{
		private readonly string _entityName;
		private System.Collections.Generic.Dictionary<string, object> _deserializedValues;

		/// <summary>CTor</summary>
		protected EntityBase2() { }

		/// <summary>CTor</summary>
		/// <param name="name">Name of the entity, as its fields are registered under.</param>
		protected EntityBase2(string name)
		{
			_entityName = name;
		}

		/// <summary>Deserialization CTor. In the Fast format it rebuilds its fields itself; otherwise FixupDeserialization does.</summary>
		protected EntityBase2(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			_entityName = info.GetString("EntityName");
			_deserializedValues = new System.Collections.Generic.Dictionary<string, object>();
			foreach(System.Runtime.Serialization.SerializationEntry entry in info)
			{
				_deserializedValues[entry.Name] = entry.Value;
			}
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				this.Fields = CreateFields();
				RestoreDeserializedValues();
			}
		}

		/// <summary>The fields of this entity.</summary>
		public IEntityFields2 Fields { get; set; }

		/// <summary>The validator asked about each value set, or null.</summary>
		public IValidator Validator { get; set; }

		/// <summary>The context this entity is in, handed on to the collections it creates.</summary>
		public object ActiveContext { get; set; }

		/// <summary>Creates a new field set through the factory of this entity.</summary>
		protected IEntityFields2 CreateFields()
		{
			return CreateEntityFactory().CreateFields();
		}

		/// <summary>Gets the current value of the field at fieldIndex. A null is replaced by the default of the field's type if returnDefaultIfNull is true.</summary>
		protected object GetValue(int fieldIndex, bool returnDefaultIfNull)
		{
			IEntityField2 field = this.Fields[fieldIndex];
			if(field.CurrentValue == null && returnDefaultIfNull)
			{
				return CreateTypeDefaultValueProvider().DefaultValue(field.DataType);
			}
			return field.CurrentValue;
		}

		/// <summary>Sets the value of the field at fieldIndex, unless the validator refuses it.</summary>
		protected void SetValue(int fieldIndex, object value)
		{
			if(this.Validator != null && !this.Validator.ValidateFieldValue(this, fieldIndex, value))
			{
				return;
			}
			this.Fields[fieldIndex].CurrentValue = value;
		}

		/// <summary>Rebuilds the fields from fieldInfoProvider after deserialization and puts the read values back.</summary>
		protected void FixupDeserialization(IFieldInfoProvider fieldInfoProvider)
		{
			this.Fields = fieldInfoProvider.GetEntityFields(GetInheritanceInfoProvider(), _entityName);
			RestoreDeserializedValues();
		}

		private void RestoreDeserializedValues()
		{
			for(int i = 0; i < this.Fields.Count; i++)
			{
				object value;
				if(_deserializedValues.TryGetValue(this.Fields[i].Name, out value))
				{
					this.Fields[i].CurrentValue = value;
				}
			}
			_deserializedValues = null;
		}

		void System.Runtime.Serialization.ISerializable.GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			GetObjectData(info, context);
		}

		/// <summary>Writes the entity name and the value of each field, under the field's name.</summary>
		protected virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("EntityName", _entityName);
			for(int i = 0; i < this.Fields.Count; i++)
			{
				info.AddValue(this.Fields[i].Name, this.Fields[i].CurrentValue);
			}
		}

		/// <summary>Called before the fields are set up.</summary>
		protected virtual void OnInitializing() { }
		/// <summary>Called when the entity is set up.</summary>
		protected virtual void OnInitialized() { }
		/// <summary>Called when the class members are set up.</summary>
		protected virtual void OnInitClassMembersComplete() { }
		/// <summary>Called when a related entity property is set.</summary>
		protected virtual void OnSetRelatedEntityProperty(string propertyName, IEntityCore entity) { }

		/// <summary>Gets the inheritance info provider of the project.</summary>
		protected virtual IInheritanceInfoProvider GetInheritanceInfoProvider() { return null; }
		/// <summary>Creates the provider of the values that stand for null.</summary>
		protected virtual ITypeDefaultValue CreateTypeDefaultValueProvider() { return null; }
		/// <summary>Creates the factory of this entity.</summary>
		protected virtual IEntityFactory2 CreateEntityFactory() { return null; }
		/// <summary>Sets the related entity property.</summary>
		protected virtual void SetRelatedEntityProperty(string propertyName, IEntityCore entity) { }
		/// <summary>Gets the relations of a field.</summary>
		protected virtual RelationCollection GetRelationsForFieldOfType(string fieldName) { return null; }
		/// <summary>Checks the one-way relations; there are none on this level.</summary>
		protected virtual bool CheckOneWayRelations(string propertyName) { return false; }
		/// <summary>Sets a related entity.</summary>
		protected virtual void SetRelatedEntity(IEntityCore relatedEntity, string fieldName) { }
		/// <summary>Unsets a related entity.</summary>
		protected virtual void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) { }
		/// <summary>Gets the entities that depend on this entity.</summary>
		protected virtual System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities() { return null; }
		/// <summary>Gets the entities this entity depends on.</summary>
		protected virtual System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities() { return null; }
		/// <summary>Gets the member entity collections.</summary>
		protected virtual System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections() { return null; }
		/// <summary>Gets all relations of this entity.</summary>
		protected virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations() { return null; }
		/// <summary>Adds the member entity collections to the queue; there are none on this level.</summary>
		protected virtual void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) { }
		/// <summary>Gets the member entity collections from the queue; there are none on this level.</summary>
		protected virtual void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) { }
		/// <summary>Tells whether there are populated member entity collections; there are none on this level.</summary>
		protected virtual bool HasPopulatedMemberEntityCollections() { return false; }
		/// <summary>Creates the member entity collections in the queue; there are none on this level.</summary>
		protected virtual void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) { }
		/// <summary>Gets the related data by name.</summary>
		protected virtual System.Collections.Generic.Dictionary<string, object> GetRelatedData() { return null; }
		/// <summary>Gets the custom properties per field.</summary>
		protected virtual System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return null; } }
		/// <summary>Gets the custom properties of the type.</summary>
		protected virtual System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return null; } }
		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected virtual InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None; } }
		/// <summary>Gets if this entity is a subtype.</summary>
		protected virtual bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the entity type value.</summary>
		protected virtual int LLBLGenProEntityTypeValue { get { return 0; } }
	}
}
