// Stand-in for the Welririx.Core framework: IDataField (a column of a table: DBRef) and IForeignKey (a
// link from a child table's column to a parent's: DBParentLinkage), and the lists of them that components
// keep (KeyColumns, IDColumns, ParentLinkages), which also take an element given as its interface.
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	public interface IDataField
	{
		string TableName { get; }

		string ColumnName { get; }
	}

	public interface IForeignKey
	{
		string ChildColumn { get; }

		string ParentColumn { get; }

		string ParentTable { get; }
	}

	/// <summary>Key or ID columns of a component.</summary>
	public class DBRefCollection : List<DBRef>
	{
		public void Add(IDataField field)
		{
			DBRef reference = field as DBRef;
			base.Add(reference ?? new DBRef(field.TableName, field.ColumnName));
		}
	}

	/// <summary>Parent linkages of a component.</summary>
	public class DBParentLinkageCollection : List<DBParentLinkage>
	{
		public void Add(IForeignKey link)
		{
			DBParentLinkage linkage = link as DBParentLinkage;
			base.Add(linkage ?? new DBParentLinkage(link.ChildColumn, link.ParentColumn, link.ParentTable));
		}
	}
}
