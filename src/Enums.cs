namespace XamDataGridSelectActiveRow
{
	/// <summary>Index enum to access the fields of the entity DerdeBeheerderStraat. The values are the positions of the fields in its field set.</summary>
	public enum DerdeBeheerderStraatFieldIndex
	{
		/// <summary>DtTot</summary>
		DtTot,
		/// <summary>DtWijz</summary>
		DtWijz,
		/// <summary>HistInd</summary>
		HistInd,
		/// <summary>Id</summary>
		Id,
		/// <summary>OldId</summary>
		OldId,
		/// <summary>PostCd</summary>
		PostCd,
		/// <summary>Straat</summary>
		Straat,
		/// <summary>StraatCd</summary>
		StraatCd,
		/// <summary>TaalCd</summary>
		TaalCd,
		/// <summary>UsidWijz</summary>
		UsidWijz
	}

	/// <summary>The entity types of this project. The value is what LLBLGenProEntityTypeValue returns.</summary>
	public enum EntityType
	{
		/// <summary>DerdeBeheerderStraatEntity</summary>
		DerdeBeheerderStraatEntity = 1
	}
}
