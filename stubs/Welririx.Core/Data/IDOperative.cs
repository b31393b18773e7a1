// Stand-in for the Welririx.Core framework: IDOperative, one entry of a query: a column to select or
// sort by, a criterion, or a nested group of criteria.
namespace Welririx.Core.Data
{
	public interface IDOperative
	{
	}
}
