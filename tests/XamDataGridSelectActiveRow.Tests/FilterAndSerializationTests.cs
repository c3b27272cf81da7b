/*
 * Checks the filter built from the entity's four-field unique constraint, and that entities and
 * collections come back intact from a DataContractSerializer round trip in both formats.
 * CreateStraat fills every field from the id. AssertSameValues compares values by field index, and
 * RoundTrip writes to and reads from memory. The serialization fact changes the process-wide
 * SerializationHelper.Optimization and restores None afterwards.
 */
using Xunit;

namespace XamDataGridSelectActiveRow.Tests
{
	/// <summary>The unique-constraint filter, and serialization of entities and collections.</summary>
	public class FilterAndSerializationTests
	{
		/// <summary>
		/// Values derive from the id: id 1 gives OldId 101 and StraatCd "S1"; id 2 gives 102 and
		/// "S2".
		/// </summary>
		private static DerdeBeheerderStraatEntity CreateStraat(long id, string straat)
		{
			return new DerdeBeheerderStraatEntity(id)
			{
				OldId = id + 100, Straat = straat, StraatCd = "S" + id, PostCd = "2000", TaalCd = "NL", HistInd = "N",
				DtTot = new System.DateTime(2030, 1, 1), DtWijz = new System.DateTime(2024, 5, 6, 7, 8, 9), UsidWijz = "jan"
			};
		}

		private static void AssertSameValues(DerdeBeheerderStraatEntity expected, DerdeBeheerderStraatEntity actual)
		{
			// The loop follows the expected entity's field count and compares CurrentValue at each
			// index.
			for(int i = 0; i < expected.Fields.Count; i++)
			{
				Assert.Equal(expected.Fields[i].CurrentValue, actual.Fields[i].CurrentValue);
			}
		}

		private static T RoundTrip<T>(T graph)
		{
			// The serializer is built for the static type T, so a collection is written and read
			// as EntityCollection<T>.
			System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(T));
			using(System.IO.MemoryStream stream = new System.IO.MemoryStream())
			{
				serializer.WriteObject(stream, graph);
				// Rewinds the stream; reading would otherwise start at the end that was just
				// written.
				stream.Position = 0;
				return (T)serializer.ReadObject(stream);
			}
		}

		[Fact]
		public void UniqueConstraintFilterComparesTheFourFieldsWithTheEntitysValues()
		{
			DerdeBeheerderStraatEntity straat = CreateStraat(1L, "Kerkstraat");
			// The predicate takes the stored null, not the "" that the property reads.
			straat.StraatCd = null;
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate> predicates = straat.ConstructFilterForUCDtTotPostCdStraatCdTaalCd().Predicates;
			// The four predicates come in the order DtTot, PostCd, StraatCd, TaalCd, each holding
			// the entity's value.
			Assert.Equal(new[] { "DtTot", "PostCd", "StraatCd", "TaalCd" }, predicates.ConvertAll(p => p.Field.Name));
			Assert.Equal(new object[] { new System.DateTime(2030, 1, 1), "2000", null, "NL" }, predicates.ConvertAll(p => p.Value));
		}

		[Fact]
		public void EntityAndCollectionComeBackWithTheirValuesInBothFormats()
		{
			DerdeBeheerderStraatEntity straat = CreateStraat(1L, "Kerkstraat");
			EntityCollection<DerdeBeheerderStraatEntity> straten = new EntityCollection<DerdeBeheerderStraatEntity>(new[] { straat, CreateStraat(2L, "Markt") });
			// Makes the second entity carry a null, so the round trip must also keep a null value.
			straten[1].OldId = null;
			try
			{
				foreach(SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization optimization in new[] { SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.None, SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast })
				{
					// Both the entity and the collection round trips run under each format in
					// turn.
					SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization = optimization;
					AssertSameValues(straat, RoundTrip(straat));
					EntityCollection<DerdeBeheerderStraatEntity> read = RoundTrip(straten);
					Assert.Equal(2, read.Count);
					AssertSameValues(straten[0], read[0]);
					AssertSameValues(straten[1], read[1]);
				}
			}
			finally
			{
				// Puts the shared setting back to None even when an assertion has failed, so later
				// code sees the default.
				SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization = SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.None;
			}
		}
	}
}
