// Stand-in for the Welririx.Core framework: DBParentLinkage, how a child table's column links to a
// column of its parent (child column, parent column, parent table or relation name; IForeignKey is in
// DBFieldInterfaces.cs).

namespace Welririx.Core.Data
{
	public interface IDBLink : IForeignKey
	{
	}

	public class DBParentLinkage : IDBLink
	{
		public DBParentLinkage(string childColumn, string parentColumn, string parentTable)
		{
			ChildColumn = childColumn;
			ParentColumn = parentColumn;
			ParentTable = parentTable;
		}

		public string ChildColumn { get; set; }

		public string ParentColumn { get; set; }

		public string ParentTable { get; set; }
	}
}
