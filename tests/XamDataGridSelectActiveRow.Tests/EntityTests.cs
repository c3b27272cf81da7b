/*
 * Checks the street entity through xUnit facts. Its ten properties keep what is set, and null
 * reads back as null or as a type default. A validator given to the constructor can refuse a
 * value. Field objects are built fresh on each request with fixed metadata, and the relation and
 * custom-property tables have a fixed shape. Each fact builds its own entities, so the facts share
 * no state and can run in any order.
 */
using Xunit;

namespace XamDataGridSelectActiveRow.Tests
{
	/// <summary>The entity, its fields, the type defaults, and its relations and custom properties.</summary>
	public class EntityTests
	{
		/// <summary>Refuses an empty PostCd.</summary>
		private class NoEmptyPostCdValidator : SD.LLBLGen.Pro.ORMSupportClasses.IValidator
		{
			public bool ValidateFieldValue(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore involvedEntity, int fieldIndex, object value)
			{
				// Returns true, which accepts the value, for every field but PostCd. PostCd is
				// accepted only when it is not the empty string, so a null PostCd still passes
				// because null differs from "".
				return fieldIndex != (int)DerdeBeheerderStraatFieldIndex.PostCd || (string)value != "";
			}
		}

		[Fact]
		public void EntitySetsAndReadsItsTenProperties()
		{
			// The long given to the constructor becomes Id, which is checked before any setter
			// runs.
			DerdeBeheerderStraatEntity straat = new DerdeBeheerderStraatEntity(42L);
			Assert.Equal(42L, straat.Id);

			// Id can still be set after construction. The asserts below check that each setter
			// kept exactly the value given, both dates included.
			straat.Id = 7L;
			straat.OldId = 3L;
			straat.Straat = "Kerkstraat";
			straat.StraatCd = "KS";
			straat.PostCd = "2000";
			straat.TaalCd = "NL";
			straat.HistInd = "N";
			straat.DtTot = new System.DateTime(2030, 1, 1);
			straat.DtWijz = new System.DateTime(2024, 5, 6);
			straat.UsidWijz = "jan";

			Assert.Equal(7L, straat.Id);
			Assert.Equal(3L, straat.OldId);
			Assert.Equal("Kerkstraat", straat.Straat);
			Assert.Equal("KS", straat.StraatCd);
			Assert.Equal("2000", straat.PostCd);
			Assert.Equal("NL", straat.TaalCd);
			Assert.Equal("N", straat.HistInd);
			Assert.Equal(new System.DateTime(2030, 1, 1), straat.DtTot);
			Assert.Equal(new System.DateTime(2024, 5, 6), straat.DtWijz);
			Assert.Equal("jan", straat.UsidWijz);
		}

		[Fact]
		public void NullReadsAsNullOrTypeDefaultAndValidatorCanRefuse()
		{
			// The parameterless constructor is used, so OldId, HistInd, DtWijz and Id are never
			// set and show their unset reading.
			DerdeBeheerderStraatEntity straat = new DerdeBeheerderStraatEntity();
			straat.DtTot = null;
			straat.StraatCd = null;
			// The nullable properties DtTot and OldId read null. The string, DateTime and long
			// properties read "", DateTime.MinValue and 0L. StraatCd reads "" after null even
			// though its field is marked nullable.
			Assert.Null(straat.DtTot);
			Assert.Null(straat.OldId);
			Assert.Equal("", straat.StraatCd);
			Assert.Equal("", straat.HistInd);
			Assert.Equal(System.DateTime.MinValue, straat.DtWijz);
			Assert.Equal(0L, straat.Id);

			// The validator refuses the second assignment without throwing, so the earlier "2000"
			// stays.
			DerdeBeheerderStraatEntity validated = new DerdeBeheerderStraatEntity(new NoEmptyPostCdValidator());
			validated.PostCd = "2000";
			validated.PostCd = "";
			Assert.Equal("2000", validated.PostCd);
		}

		[Fact]
		public void FieldsAreNewOnEachCallWithTheirRegisteredMetadata()
		{
			// Each read of the static property and each factory call yields a new field object.
			// The static property, the index lookup and the entity-name-plus-field-name lookup
			// must all carry the same metadata: string, not a key, not nullable, length 15.
			SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 postCd = DerdeBeheerderStraatFields.PostCd;
			Assert.NotSame(postCd, DerdeBeheerderStraatFields.PostCd);
			Assert.NotSame(EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.PostCd), EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.PostCd));
			foreach(SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 field in new[] { postCd, EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.PostCd), EntityFieldFactory.Create("DerdeBeheerderStraatEntity", "PostCd") })
			{
				Assert.Equal("PostCd", field.Name);
				Assert.Equal(typeof(string), field.DataType);
				Assert.False(field.IsPrimaryKey);
				Assert.False(field.IsNullable);
				Assert.Equal(15, field.MaxLength);
			}
			Assert.True(DerdeBeheerderStraatFields.StraatCd.IsNullable);

			// The entity's fields stand at their index, and Id is the only key.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new DerdeBeheerderStraatEntity().Fields;
			// Ten fields, one per enum member. The loop needs each member's name to match the
			// field at that position, and needs Id to be the only primary key.
			Assert.Equal(10, fields.Count);
			foreach(DerdeBeheerderStraatFieldIndex index in System.Enum.GetValues(typeof(DerdeBeheerderStraatFieldIndex)))
			{
				Assert.Equal(index.ToString(), fields[(int)index].Name);
				Assert.Equal(index == DerdeBeheerderStraatFieldIndex.Id, fields[(int)index].IsPrimaryKey);
			}
		}

		[Fact]
		public void TypeDefaultValueGivesNullForUnmatchedTypesAndANewArrayForBytes()
		{
			// A type with no default entry, such as char or Nullable<long>, gets null. byte[] gets
			// an empty array that is new on each call, so no caller can change a shared instance.
			Assert.Null(TypeDefaultValue.GetDefaultValue(typeof(char)));
			Assert.Null(new TypeDefaultValue().DefaultValue(typeof(System.Nullable<long>)));
			byte[] first = (byte[])TypeDefaultValue.GetDefaultValue(typeof(byte[]));
			Assert.Empty(first);
			Assert.NotSame(first, TypeDefaultValue.GetDefaultValue(typeof(byte[])));
		}

		[Fact]
		public void RelationAndCustomProperties()
		{
			// The street has one relation, one-to-many, with the street on the primary-key side.
			// GetAllRelations holds only that one.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = DerdeBeheerderStraatEntity.Relations.DerdeBeheerderAdresEntityUsingStraatId;
			Assert.Equal(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, relation.TypeOfRelation);
			Assert.True(relation.StartEntityIsPkSide);
			Assert.True(Assert.Single(DerdeBeheerderStraatEntity.Relations.GetAllRelations()).StartEntityIsPkSide);
			Assert.Empty(DerdeBeheerderStraatEntity.CustomProperties);
			// The entity has no custom properties of its own. The field custom properties have one
			// key per field name, in enum order.
			Assert.Equal(System.Enum.GetNames(typeof(DerdeBeheerderStraatFieldIndex)), DerdeBeheerderStraatEntity.FieldsCustomProperties.Keys);
		}
	}
}
