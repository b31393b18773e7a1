// Stand-in for the Welririx.Core framework: DBRef, a reference to one column of one table
// (the key and ID columns of components and collections; IDataField is in DBFieldInterfaces.cs).

namespace Welririx.Core.Data
{
	public interface IDBRef : IDataField
	{
	}

	public class DBRef : IDBRef
	{
		public DBRef(string tableName, string columnName)
		{
			TableName = tableName;
			ColumnName = columnName;
		}

		public string TableName { get; set; }

		public string ColumnName { get; set; }

		public override string ToString()
		{
			return TableName + "." + ColumnName;
		}
	}
}
