namespace XamDataGridSelectActiveRow
{
	/// <summary>Implements the relations factory for the entity: DerdeBeheerderStraat. </summary>
	public class DerdeBeheerderStraatRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations the entity referenced by this factory (DerdeBeheerderStraatEntity) has</summary>
		/// <returns>A list with IEntityRelation object for each relation the entity referenced by this factory (DerdeBeheerderStraatEntity) has</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is new on each call, so adding to it does not change what later
			// calls return.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.DerdeBeheerderAdresEntityUsingStraatId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between the entity specified by the Name parameter (entityName) and the entity associated to this factory (DerdeBeheerderStraatEntity)</summary>
		/// <param name="subTypeEntityName">The sub type of the entity to create the relation for, using the supertype currently available in the factory</param>
		/// <returns> a new IEntityRelation object, between the entity specified by the Name parameter (entityName) and the entity associated to this factory (DerdeBeheerderStraatEntity)</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so there is never a subtype relation.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between the entity specified by the Name parameter (entityName) and the entity associated to this factory (DerdeBeheerderStraatEntity), using the related object 
		/// hierarchy the entity associated to the factory has. For example, say entity associated to this factory has an SuperType entity X, then this call would return a relation between the entity specified and entity X.
		/// The base object is used, if available. The base object has to be created after the relation has been established.</summary>
		/// <returns> IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype either, so callers always receive null here.
			return null;
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, with the DerdeBeheerderStraatEntity as the PK side and the DerdeBeheerderAdresEntity as the FK side</summary>
		/// <returns>A fully initialized IEntityRelation object</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DerdeBeheerderAdresEntityUsingStraatId
		{
			get
			{
				// The relation is built anew on every read, so changes made to one returned
				// relation never leak into another.
				return new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, @"", true);
			}
		}

		#endregion
	}

	/// <summary>Static relation class for easy access of the relation object</summary>
	internal static class StaticDerdeBeheerderStraatRelations
	{
		/// <summary>An implementation of the IEntityRelation interface which can be used with the static class RelationPredicateBucket</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DerdeBeheerderAdresEntityUsingStraatIdStatic = new DerdeBeheerderStraatRelations().DerdeBeheerderAdresEntityUsingStraatId;
	}
}
