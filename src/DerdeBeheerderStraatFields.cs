namespace XamDataGridSelectActiveRow
{
	/// <summary>Field Creation Class for entity DerdeBeheerderStraatEntity</summary>
	public class DerdeBeheerderStraatFields
	{
		/// <summary>Creates a new DtTot field instance</summary>	
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DtTot
		{
			// Every read creates a separate EntityField2. An alias or value set on one instance
			// never affects another instance or the entity's own fields.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.DtTot);}
		}
		
		/// <summary>Creates a new DtWijz field instance</summary>	
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DtWijz
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.DtWijz);}
		}
		
		/// <summary>Creates a new HistInd field instance</summary>	
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HistInd
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.HistInd);}
		}
		
		/// <summary>Creates a new Id field instance</summary>	
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id
		{
			// Id is the primary-key field, as registered in FieldInfoProviderCore. Its filters are
			// built from this fresh instance.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.Id);}
		}
		
		/// <summary>Creates a new OldId field instance</summary>	
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OldId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.OldId);}
		}
		
		/// <summary>Creates a new PostCd field instance</summary>	
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostCd
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.PostCd);}
		}
		
		/// <summary>Creates a new Straat field instance</summary>	
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Straat
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.Straat);}
		}
		
		/// <summary>Creates a new StraatCd field instance</summary>	
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StraatCd
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.StraatCd);}
		}
		
		/// <summary>Creates a new TaalCd field instance</summary>	
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaalCd
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.TaalCd);}
		}
		
		/// <summary>Creates a new UsidWijz field instance</summary>	
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsidWijz
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(DerdeBeheerderStraatFieldIndex.UsidWijz);}
		}
	}
}
