/*
 * Builds two street entities in a collection made by the entity factory and prints each one. It
 * then prints the metadata of the PostCd field and the unique-constraint filter of the first
 * street. Finally it round-trips the collection through DataContractSerializer and prints the
 * streets it reads back with the same Print helper, so both listings can be compared.
 */
namespace XamDataGridSelectActiveRow.Example
{
	/// <summary>Uses the library as a caller does: fills a collection of streets, shows them, and serializes them.</summary>
	public static class Program
	{
		private static void Print(DerdeBeheerderStraatEntity straat)
		{
			System.Console.WriteLine("  {0} (old {1}): {2} [{3}], {4}, {5}, hist {6}, until {7}, changed {8:yyyy-MM-dd} by {9}",
				straat.Id, straat.OldId, straat.Straat, straat.StraatCd, straat.PostCd, straat.TaalCd, straat.HistInd, straat.DtTot, straat.DtWijz, straat.UsidWijz);
		}

		public static void Main()
		{
			DerdeBeheerderStraatEntityFactory factory = new DerdeBeheerderStraatEntityFactory();
			// The cast assumes the factory returns this generic collection type; any other type
			// throws InvalidCastException here.
			EntityCollection<DerdeBeheerderStraatEntity> straten = (EntityCollection<DerdeBeheerderStraatEntity>)factory.CreateEntityCollection();
			string[][] values = { new[] { "Kerkstraat", "KS", "2000" }, new[] { "Grote Markt", "GM", "9000" } };
			for(int i = 0; i < values.Length; i++)
			{
				// AddNew goes through AddNewCore, which builds the entity with the collection's
				// factory when it has one and adds it to the collection.
				DerdeBeheerderStraatEntity straat = straten.AddNew();
				// Ids start at 1, so the first row gets 1 and the second gets 2.
				straat.Id = i + 1;
				straat.Straat = values[i][0];
				straat.StraatCd = values[i][1];
				straat.PostCd = values[i][2];
				straat.TaalCd = "NL";
				straat.HistInd = "N";
				straat.DtWijz = new System.DateTime(2024, 5, 6);
				straat.UsidWijz = "example";
			}
			System.Console.WriteLine("Streets:");
			foreach(DerdeBeheerderStraatEntity straat in straten)
			{
				Print(straat);
			}

			SD.LLBLGen.Pro.ORMSupportClasses.IEntityField2 postCd = EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.PostCd);
			System.Console.WriteLine("Field {0}: type {1}, primary key {2}, nullable {3}, max length {4}", postCd.Name, postCd.DataType, postCd.IsPrimaryKey, postCd.IsNullable, postCd.MaxLength);

			System.Console.WriteLine("Unique-constraint filter of street {0}:", straten[0].Id);
			foreach(SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate predicate in straten[0].ConstructFilterForUCDtTotPostCdStraatCdTaalCd().Predicates)
			{
				// A null compare value prints as the word NULL rather than as an empty string.
				System.Console.WriteLine("  {0} = {1}", predicate.Field.Name, predicate.Value ?? "NULL");
			}

			System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(EntityCollection<DerdeBeheerderStraatEntity>));
			using(System.IO.MemoryStream stream = new System.IO.MemoryStream())
			{
				serializer.WriteObject(stream, straten);
				// Rewinds the stream after the write, so ReadObject reads from the start rather
				// than from the end.
				stream.Position = 0;
				System.Console.WriteLine("Streets read back from {0} bytes:", stream.Length);
				foreach(DerdeBeheerderStraatEntity straat in (EntityCollection<DerdeBeheerderStraatEntity>)serializer.ReadObject(stream))
				{
					Print(straat);
				}
			}
		}
	}
}
