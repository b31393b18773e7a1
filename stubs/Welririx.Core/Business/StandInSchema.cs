// Stand-in for the Welririx.Core framework: a small helper that builds the schema tables of the framework's own
// persisted stand-ins (event handlers, access items and users, batch tasks and their log, attachments), in the
// shape the generated classes build theirs.
namespace Welririx.Core.Business
{
    using Welririx.Core.Data;

    internal static class StandInSchema
    {
        /// <summary>Builds a table; each column is "NAME:CommonID:Type" (types as SchemaColumn.DataType);
        /// the first column is the primary key.</summary>
        internal static SchemaTable Build(string owner, string name, string commonId, string moniker, params string[] columns)
        {
            SchemaTable table = new SchemaTable();
            table.Owner = owner;
            table.Name = name;
            table.CommonID = commonId;
            table.ProductFamily = "Core";
            table.Moniker = moniker;
            table.HasNullRec = true;
            table.TableType = TableType.Standard;
            for (int i = 0; i < columns.Length; i++)
            {
                string[] parts = columns[i].Split(':');
                SchemaColumn column = new SchemaColumn();
                column.Name = parts[0];
                column.CommonID = parts[1];
                column.DataType = parts[2];
                column.ParentObject = table;
                column.DefaultValue = "";
                if (i == 0)
                {
                    column.Key = "PRIMARY";
                    table.PrimaryKeyColl.Add(column.Name);
                }
                table.Columns.Add(column.Name, column);
            }
            return table;
        }
    }
}
