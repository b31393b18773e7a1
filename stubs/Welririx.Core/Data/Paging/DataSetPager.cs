// Stand-in for the Welririx.Core framework: DataSetPager, the result of DataSource.Select_AsSingleTable:
// Tables[0] holds the rows.
using System.Collections.Generic;

namespace Welririx.Core.Data.Paging
{
	public class DataSetPager : IPager
	{
		private readonly List<DataTablePager> _tables = new List<DataTablePager>();

		public DataSetPager()
		{
		}

		public DataSetPager(DataTablePager table)
		{
			_tables.Add(table);
		}

		public List<DataTablePager> Tables
		{
			get { return _tables; }
		}
	}
}
