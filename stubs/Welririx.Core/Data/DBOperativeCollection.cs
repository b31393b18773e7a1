// Stand-in for the Welririx.Core framework: DBOperativeCollection, the select list, the criteria or
// the sort order of a query (DataSource.Select_AsSingleTable, collection Load).
using Welririx.Core.Collections;

namespace Welririx.Core.Data
{
	public class DBOperativeCollection : GenericCollection<IDOperative>
	{
	}
}
