// Stand-in for the ORM runtime library SD.LLBLGen.Pro.ORMSupportClasses, which no registry here serves:
// only the members that src/ uses, written from its calls.
namespace SD.LLBLGen.Pro.ORMSupportClasses
{
	/// <summary>A filter: predicates that all must hold.</summary>
	public interface IPredicateExpression
	{
		/// <summary>Adds predicate to the filter.</summary>
		IPredicateExpression Add(FieldCompareValuePredicate predicate);
		/// <summary>The predicates of the filter, in the order added.</summary>
		System.Collections.Generic.List<FieldCompareValuePredicate> Predicates { get; }
	}

	/// <summary>A filter: predicates that all must hold.</summary>
	public class PredicateExpression : IPredicateExpression
	{
		/// <inheritdoc/>
		public IPredicateExpression Add(FieldCompareValuePredicate predicate)
		{
			this.Predicates.Add(predicate);
			return this;
		}

		/// <inheritdoc/>
		public System.Collections.Generic.List<FieldCompareValuePredicate> Predicates { get; } = new System.Collections.Generic.List<FieldCompareValuePredicate>();
	}

	/// <summary>A predicate: the field equals the value.</summary>
	public class FieldCompareValuePredicate
	{
		/// <summary>CTor</summary>
		public FieldCompareValuePredicate(IEntityFieldCore field, object value)
		{
			this.Field = field;
			this.Value = value;
		}

		/// <summary>The field compared.</summary>
		public IEntityFieldCore Field { get; }
		/// <summary>The value the field is compared with.</summary>
		public object Value { get; }
	}
}
