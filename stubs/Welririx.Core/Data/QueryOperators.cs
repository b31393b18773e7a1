// Stand-in for the Welririx.Core framework: the operators of query criteria. The module names them
// in several spellings, and a few callers cast numbers to them ((ComparisonOperator)2 is equality,
// 6 a LIKE, 0 a less-than, 12 a not-null test; (Concatinator)1 is And, 0 none).
namespace Welririx.Core.Data
{
	public enum ComparisonOperator
	{
		LessThan = 0,
		LessThanOrEqual = 1,
		LessThanEquals = LessThanOrEqual,
		LessThanOrEqualTo = LessThanOrEqual,
		LessOrEqual = LessThanOrEqual,
		Equal = 2,
		EqualTo = Equal,
		Equals = Equal,
		EqualsTo = Equal,
		IsEqual = Equal,
		Is = Equal,
		GreaterThanOrEqual = 3,
		GreaterThanEquals = GreaterThanOrEqual,
		GreaterThanOrEqualTo = GreaterThanOrEqual,
		GreaterOrEqual = GreaterThanOrEqual,
		GreaterThan = 4,
		Greater = GreaterThan,
		NotEqual = 5,
		NotEqualTo = NotEqual,
		Like = 6,
		StartLike = 7,
		Starts = StartLike,
		IsNull = 11,
		IsNotNull = 12
	}

	/// <summary>How a nested group of criteria joins the criteria around it.</summary>
	public enum Concatinator
	{
		None = 0,
		Empty = None,
		Nothing = None,
		nNone = None,
		And = 1,
		AND = And,
		nAnd = And,
		Or = 2
	}

	public enum OrderByDirection
	{
		Ascending = 0,
		Descending = 1
	}
}
