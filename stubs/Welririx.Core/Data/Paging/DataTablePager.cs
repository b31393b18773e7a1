// Stand-in for the Welririx.Core framework: DataTablePager, one table of query results (or a log
// table that a caller fills) with the total row count of its query.
using System.Data;

namespace Welririx.Core.Data.Paging
{
	public class DataTablePager : IPager
	{
		private int _totalCount = -1;

		public DataTablePager(DataTable table)
		{
			DataTable = table ?? new DataTable();
		}

		public DataTable DataTable { get; private set; }

		public DataRowCollection Rows
		{
			get { return DataTable.Rows; }
		}

		/// <summary>All the rows the query found, also those beyond a row limit; else the rows held.</summary>
		public int GetTotalCount()
		{
			return _totalCount >= 0 ? _totalCount : DataTable.Rows.Count;
		}

		internal void SetTotalCount(int count)
		{
			_totalCount = count;
		}
	}
}
