// Stand-in for the ORM runtime library SD.LLBLGen.Pro.ORMSupportClasses, which no registry here serves:
// only the members that src/ uses, written from its calls.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>The formats of serialized entities.</summary>
	public enum SerializationOptimization
	{
		/// <summary>The entity's fields are rebuilt by FixupDeserialization.</summary>
		None,
		/// <summary>The entity's fields are rebuilt by the deserialization constructor.</summary>
		Fast
	}

	/// <summary>Settings of the serialization of entities.</summary>
	public static class SerializationHelper
	{
		/// <summary>The format of serialized entities; None unless set.</summary>
		public static SerializationOptimization Optimization { get; set; }
	}
}
