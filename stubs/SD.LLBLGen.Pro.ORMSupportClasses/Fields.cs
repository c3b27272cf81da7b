// Stand-in for the ORM runtime library SD.LLBLGen.Pro.ORMSupportClasses, which no registry here serves:
// only the members that src/ uses, written from its calls.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>What is registered about a field of an element.</summary>
	public class FieldInfo
	{
		/// <summary>CTor</summary>
		public FieldInfo(string name, System.Type dataType, bool isPrimaryKey, bool isNullable, int fieldIndex, int maxLength)
		{
			this.Name = name;
			this.DataType = dataType;
			this.IsPrimaryKey = isPrimaryKey;
			this.IsNullable = isNullable;
			this.FieldIndex = fieldIndex;
			this.MaxLength = maxLength;
		}

		/// <summary>Name of the field.</summary>
		public string Name { get; }
		/// <summary>Type of the field's values.</summary>
		public System.Type DataType { get; }
		/// <summary>True if the field is (part of) the primary key.</summary>
		public bool IsPrimaryKey { get; }
		/// <summary>True if the field may hold null.</summary>
		public bool IsNullable { get; }
		/// <summary>Position of the field in its element's field set.</summary>
		public int FieldIndex { get; }
		/// <summary>Maximum length of the field's values.</summary>
		public int MaxLength { get; }
	}

	/// <summary>A field: its registered metadata and its current value.</summary>
	public interface IEntityFieldCore
	{
		/// <summary>Name of the field.</summary>
		string Name { get; }
		/// <summary>Type of the field's values.</summary>
		System.Type DataType { get; }
		/// <summary>True if the field is (part of) the primary key.</summary>
		bool IsPrimaryKey { get; }
		/// <summary>True if the field may hold null.</summary>
		bool IsNullable { get; }
		/// <summary>Maximum length of the field's values.</summary>
		int MaxLength { get; }
		/// <summary>The current value of the field.</summary>
		object CurrentValue { get; set; }
	}

	/// <summary>A field of an adapter entity.</summary>
	public interface IEntityField2 : IEntityFieldCore
	{
	}

	/// <summary>A field of an adapter entity.</summary>
	public class EntityField2 : IEntityField2
	{
		private readonly FieldInfo _fieldInfo;

		/// <summary>CTor</summary>
		/// <param name="fieldInfo">What is registered about the field.</param>
		public EntityField2(FieldInfo fieldInfo)
		{
			_fieldInfo = fieldInfo;
		}

		/// <inheritdoc/>
		public string Name { get { return _fieldInfo.Name; } }
		/// <inheritdoc/>
		public System.Type DataType { get { return _fieldInfo.DataType; } }
		/// <inheritdoc/>
		public bool IsPrimaryKey { get { return _fieldInfo.IsPrimaryKey; } }
		/// <inheritdoc/>
		public bool IsNullable { get { return _fieldInfo.IsNullable; } }
		/// <inheritdoc/>
		public int MaxLength { get { return _fieldInfo.MaxLength; } }
		/// <inheritdoc/>
		public object CurrentValue { get; set; }
	}

	/// <summary>The fields of an entity, by index.</summary>
	public interface IEntityFields2
	{
		/// <summary>The field at index.</summary>
		IEntityField2 this[int index] { get; }
		/// <summary>Number of fields.</summary>
		int Count { get; }
	}

	/// <summary>The fields of an entity, by index.</summary>
	public class EntityFields2 : IEntityFields2
	{
		private readonly IEntityFieldCore[] _fields;

		/// <summary>CTor</summary>
		/// <param name="fields">The fields, in index order.</param>
		/// <param name="inheritanceInfoProvider">The inheritance info provider; this stand-in has no hierarchies and keeps nothing of it.</param>
		/// <param name="unused">src/ passes null; this stand-in keeps nothing of it.</param>
		public EntityFields2(IEntityFieldCore[] fields, IInheritanceInfoProvider inheritanceInfoProvider, object unused)
		{
			_fields = fields;
		}

		/// <inheritdoc/>
		public IEntityField2 this[int index] { get { return (IEntityField2)_fields[index]; } }
		/// <inheritdoc/>
		public int Count { get { return _fields.Length; } }
	}

	/// <summary>Gives the registered field infos, and new fields built from them.</summary>
	public interface IFieldInfoProvider
	{
		/// <summary>The info of the field with this field-index enum value.</summary>
		FieldInfo GetFieldInfo(System.Enum fieldIndex);
		/// <summary>The info of the field fieldName of the element elementName.</summary>
		FieldInfo GetFieldInfo(string elementName, string fieldName);
		/// <summary>A new field set of the element, in index order.</summary>
		IEntityFields2 GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, string elementName);
		/// <summary>New fields of the element, in index order.</summary>
		IEntityFieldCore[] GetEntityFieldsArray(string elementName);
	}

	/// <summary>Registers the field infos per element name and per field-index enum.</summary>
	public abstract class FieldInfoProviderBase : IFieldInfoProvider
	{
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<FieldInfo>> _addedFieldInfos;
		private System.Collections.Generic.Dictionary<string, FieldInfo[]> _fieldInfosPerElement;
		private System.Collections.Generic.Dictionary<System.Type, string> _elementNamePerFieldIndexEnum;

		/// <summary>Sets up the stores, sized for numberOfElements elements.</summary>
		protected void InitClass(int numberOfElements)
		{
			_addedFieldInfos = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<FieldInfo>>(numberOfElements);
			_fieldInfosPerElement = new System.Collections.Generic.Dictionary<string, FieldInfo[]>(numberOfElements);
			_elementNamePerFieldIndexEnum = new System.Collections.Generic.Dictionary<System.Type, string>(numberOfElements);
		}

		/// <summary>Registers the field-index enum of the element elementName.</summary>
		protected void AddFieldIndexEnumForElementName(System.Type fieldIndexEnumType, string elementName)
		{
			_elementNamePerFieldIndexEnum.Add(fieldIndexEnumType, elementName);
		}

		/// <summary>Registers a field of the element elementName. This stand-in keeps the foreign-key and read-only flags, scale and precision nowhere.</summary>
		protected void AddElementFieldInfo(string elementName, string fieldName, System.Type dataType, bool isPrimaryKey, bool isForeignKey, bool isReadOnly, bool isNullable, int fieldIndex, int maxLength, int scale, int precision)
		{
			System.Collections.Generic.List<FieldInfo> infos;
			if(!_addedFieldInfos.TryGetValue(elementName, out infos))
			{
				infos = new System.Collections.Generic.List<FieldInfo>();
				_addedFieldInfos.Add(elementName, infos);
			}
			infos.Add(new FieldInfo(fieldName, dataType, isPrimaryKey, isNullable, fieldIndex, maxLength));
		}

		/// <summary>Builds, per element, the field infos added so far in index order. No hierarchy is registered, so inheritanceInfoProvider adds nothing.</summary>
		protected void ConstructElementFieldStructures(IInheritanceInfoProvider inheritanceInfoProvider)
		{
			foreach(System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.List<FieldInfo>> pair in _addedFieldInfos)
			{
				pair.Value.Sort((a, b) => a.FieldIndex.CompareTo(b.FieldIndex));
				_fieldInfosPerElement[pair.Key] = pair.Value.ToArray();
			}
		}

		/// <inheritdoc/>
		public FieldInfo GetFieldInfo(System.Enum fieldIndex)
		{
			return _fieldInfosPerElement[_elementNamePerFieldIndexEnum[fieldIndex.GetType()]][System.Convert.ToInt32(fieldIndex)];
		}

		/// <inheritdoc/>
		public FieldInfo GetFieldInfo(string elementName, string fieldName)
		{
			return System.Array.Find(_fieldInfosPerElement[elementName], info => info.Name == fieldName);
		}

		/// <inheritdoc/>
		public IEntityFields2 GetEntityFields(IInheritanceInfoProvider inheritanceInfoProvider, string elementName)
		{
			return new EntityFields2(GetEntityFieldsArray(elementName), inheritanceInfoProvider, null);
		}

		/// <inheritdoc/>
		public IEntityFieldCore[] GetEntityFieldsArray(string elementName)
		{
			return System.Array.ConvertAll<FieldInfo, IEntityFieldCore>(_fieldInfosPerElement[elementName], info => new EntityField2(info));
		}
	}
}
