/*
 * Checks the factories and collections that produce street entities. The entity factory builds
 * entities, field sets and collections, while the general factories turn an EntityType value into
 * the same kinds of object. Typed and typeless collections hold entities and make new ones through
 * their factory. GetOrCreateEntityCollection fills a field passed by ref on its first call only. A
 * nested subclass of the entity calls that helper and exposes the field it fills.
 */
using Xunit;

namespace XamDataGridSelectActiveRow.Tests
{
	/// <summary>The factories, the entity collections and GetOrCreateEntityCollection.</summary>
	public class FactoryAndCollectionTests
	{
		/// <summary>A street that holds a collection, as entities with collections do.</summary>
		private class StraatWithCollection : DerdeBeheerderStraatEntity
		{
			/// <summary>
			/// Null until the first GetCollection call; after that it holds the collection that
			/// call created.
			/// </summary>
			public EntityCollection<DerdeBeheerderStraatEntity> Collection;

			public EntityCollection<DerdeBeheerderStraatEntity> GetCollection(bool forMN)
			{
				// Passes the navigator name "Adressen", the forMN flag and the field by ref. A
				// second call returns what the field already holds and ignores the new arguments.
				return GetOrCreateEntityCollection<DerdeBeheerderStraatEntity, DerdeBeheerderStraatEntityFactory>("Adressen", true, forMN, ref Collection);
			}
		}

		[Fact]
		public void FactoriesCreateEntitiesFieldsAndCollections()
		{
			DerdeBeheerderStraatEntityFactory factory = new DerdeBeheerderStraatEntityFactory();
			// Create() gives an entity with ten fields. Create(fields) adopts the given set itself
			// as Fields rather than a copy, while CreateFields returns a new set on each call.
			Assert.Equal(10, Assert.IsType<DerdeBeheerderStraatEntity>(factory.Create()).Fields.Count);
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = factory.CreateFields();
			Assert.NotSame(fields, factory.CreateFields());
			Assert.Same(fields, Assert.IsType<DerdeBeheerderStraatEntity>(factory.Create(fields)).Fields);
			// A collection made by the factory keeps that same factory instance as
			// EntityFactoryToUse.
			Assert.Same(factory, Assert.IsType<EntityCollection<DerdeBeheerderStraatEntity>>(factory.CreateEntityCollection()).EntityFactoryToUse);
			Assert.IsType<DerdeBeheerderStraatEntity>(factory.CreateEntityFromEntityTypeValue((int)EntityType.DerdeBeheerderStraatEntity));
			// GetEntityFactory returns the factory itself, here with an empty value array and an
			// empty index map.
			Assert.Same(factory, factory.GetEntityFactory(new object[0], new System.Collections.Generic.Dictionary<string, int>()));
			Assert.Equal(10, factory.CreateHierarchyFields().Count);
			Assert.Empty(factory.GetEntityTypeFilter(false, "").Predicates);
			Assert.Null(factory.CreateHierarchyRelations(""));

			Assert.IsType<DerdeBeheerderStraatEntity>(GeneralEntityFactory.Create(EntityType.DerdeBeheerderStraatEntity));
			Assert.Equal(10, EntityFieldsFactory.CreateEntityFieldsObject(EntityType.DerdeBeheerderStraatEntity).Count);
			// Unknown entity types: null from GeneralEntityFactory, KeyNotFoundException from EntityFieldsFactory.
			Assert.Null(GeneralEntityFactory.Create((EntityType)0));
			Assert.Null(factory.CreateEntityFromEntityTypeValue(0));
			Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => EntityFieldsFactory.CreateEntityFieldsObject((EntityType)0));
		}

		[Fact]
		public void CollectionsHoldEntitiesAndBuildNewOnesThroughTheirFactory()
		{
			// The cast is needed because CreateEntityCollection is used through a less specific
			// return type.
			EntityCollection<DerdeBeheerderStraatEntity> straten = (EntityCollection<DerdeBeheerderStraatEntity>)new DerdeBeheerderStraatEntityFactory().CreateEntityCollection();
			// AddNew creates an entity through the factory, appends it and returns it. Its Id is
			// the default 0, so the Ids read 0 then 2 in the order added.
			DerdeBeheerderStraatEntity added = straten.AddNew();
			straten.Add(new DerdeBeheerderStraatEntity(2L));
			Assert.Equal(2, straten.Count);
			Assert.Same(added, straten[0]);
			Assert.Equal(new[] { 0L, 2L }, System.Linq.Enumerable.Select(straten, s => s.Id));

			// The typeless collection makes street entities only because it was given the street
			// factory.
			EntityCollection typeless = new EntityCollection(new DerdeBeheerderStraatEntityFactory());
			Assert.IsType<DerdeBeheerderStraatEntity>(typeless.AddNew());
			// The same instance can sit in two collections at once; here it lands at index 1,
			// after the AddNew result.
			typeless.Add(added);
			Assert.Same(added, typeless[1]);

			// The copy constructor takes the entities in order, and Equal compares the two
			// sequences element by element.
			Assert.Equal(straten, new EntityCollection<DerdeBeheerderStraatEntity>(straten));
		}

		[Fact]
		public void GetOrCreateEntityCollectionCreatesOnFirstCallOnly()
		{
			object context = new object();
			// The entity's ActiveContext is copied to the collection at creation. Clearing it
			// afterwards leaves the collection's context as it was.
			StraatWithCollection straat = new StraatWithCollection { ActiveContext = context };
			EntityCollection<DerdeBeheerderStraatEntity> collection = straat.GetCollection(false);
			// The factory comes from the shared EntityFactoryCache2, so it is the very instance
			// the cache returns.
			Assert.Same(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(DerdeBeheerderStraatEntityFactory)), collection.EntityFactoryToUse);
			Assert.Same(straat, collection.ContainingEntity);
			Assert.Equal("Adressen", collection.ContainingEntityNavigatorName);
			Assert.False(collection.IsForMN);
			Assert.Same(context, collection.ActiveContext);
			straat.ActiveContext = null;
			// forMN is true this time, yet the stored collection comes back unchanged because the
			// field is no longer null.
			Assert.Same(collection, straat.GetCollection(true));
			Assert.Same(collection, straat.Collection);

			// When created with forMN set, the collection is flagged for many-to-many and has no
			// containing entity.
			EntityCollection<DerdeBeheerderStraatEntity> forMN = new StraatWithCollection().GetCollection(true);
			Assert.True(forMN.IsForMN);
			Assert.Null(forMN.ContainingEntity);
		}
	}
}
