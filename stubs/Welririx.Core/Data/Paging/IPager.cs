// Stand-in for the Welririx.Core framework: IPager, a page of query results that knows how many rows
// the whole query has.
namespace Welririx.Core.Data.Paging
{
	public interface IPager
	{
	}
}
