// Stand-in for the Welririx.Core framework: CDBSchema, the tables of one query: a main table and the
// tables joined to it along common id paths (SchemaLoader.GenerateSchemaByCommonID /
// AddToSchemaByCommonID). A path "Table.Column.Column..." starts at a table of the schema; each
// column but the last leads through its foreign key (FKeyAsCommonID / FKey, FKeyColName) to the next
// table, and a part that is no column but the common id of a foreign key relationship
// (GetFKRelationships) leads to the related table. Joins are left joins, made once per path.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Welririx.Core.Data
{
	public class CDBSchema
	{
		internal class Node
		{
			public string Alias;
			public SchemaTable Table;
			public string JoinSql;
		}

		private readonly List<Node> _nodes = new List<Node>();
		private readonly Dictionary<string, Node> _joins = new Dictionary<string, Node>(StringComparer.OrdinalIgnoreCase);

		public CDBSchema(SchemaTable mainTable)
		{
			if (mainTable == null)
				throw new ArgumentNullException("mainTable");
			// The main table goes by its own name, so free-form criteria (IDOpFreeForm) can name it.
			_nodes.Add(new Node { Alias = Quote(mainTable.Name), Table = mainTable });
		}

		public SchemaTable MainTable
		{
			get { return _nodes[0].Table; }
		}

		internal IList<Node> Nodes
		{
			get { return _nodes; }
		}

		/// <summary>True when a join leads from a table to its child rows (the rows may repeat).</summary>
		internal bool HasChildJoin { get; private set; }

		/// <summary>Joins every table that the path leads through, the last part's table too.</summary>
		internal Result Join(string productFamily, string commonID)
		{
			Node node;
			SchemaColumn column;
			return Resolve(productFamily, commonID, true, out node, out column);
		}

		internal static bool SameTable(SchemaTable a, SchemaTable b)
		{
			if (a == null || b == null)
				return false;
			return ReferenceEquals(a, b) || string.Equals(a.FullName, b.FullName, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>True when the table is the one that the product family and common id (or name) name.</summary>
		private static bool Names(SchemaTable table, string productFamily, string commonID)
		{
			if (productFamily != null && table.ProductFamily != null && !string.Equals(table.ProductFamily, productFamily, StringComparison.OrdinalIgnoreCase))
				return false;
			return string.Equals(table.CommonID, commonID, StringComparison.OrdinalIgnoreCase)
				|| string.IsNullOrEmpty(table.CommonID) && string.Equals(table.Name, commonID, StringComparison.OrdinalIgnoreCase);
		}

		internal static SchemaColumn FindColumn(SchemaTable table, string commonID)
		{
			return table.Columns.FirstOrDefault(c => string.Equals(c.CommonID, commonID, StringComparison.OrdinalIgnoreCase))
				?? table.Columns.FirstOrDefault(c => string.Equals(c.Name, commonID, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Finds the table and column a path names, joining the tables on the way. A path of a table
		/// alone gives that table and no column; with joinLast, a last column with a foreign key gives
		/// the table it leads to.
		/// </summary>
		internal Result Resolve(string productFamily, string commonID, bool joinLast, out Node node, out SchemaColumn column)
		{
			node = null;
			column = null;
			string[] parts = SchemaLoader.Split(commonID);
			if (parts.Length == 0)
				return new Result(28111, ResultSeverity.Error, "No common id given.");

			Node current = _nodes.FirstOrDefault(n => Names(n.Table, productFamily, parts[0]));
			if (current == null)
			{
				SchemaTable start = SchemaLoader.FindTable(productFamily, parts[0]);
				current = start == null ? null : _nodes.FirstOrDefault(n => SameTable(n.Table, start));
			}
			if (current == null)
				return new Result(28112, ResultSeverity.Error, "The table " + productFamily + "." + parts[0] + " is not part of the query's schema (main table " + MainTable.CommonID + ").");

			string path = current.Alias;
			for (int i = 1; i < parts.Length; i++)
			{
				bool last = i == parts.Length - 1;
				string part = parts[i];
				SchemaColumn col = FindColumn(current.Table, part);
				if (col != null)
				{
					bool hasKey = !string.IsNullOrEmpty(col.FKeyAsCommonID) || !string.IsNullOrEmpty(col.FKey);
					if (last && (!joinLast || !hasKey))
					{
						node = current;
						column = col;
						return Result.Success;
					}
					SchemaTable target = SchemaLoader.FindTableByReference(col.FKeyAsCommonID);
					if (target == null || FindColumn(target, string.IsNullOrEmpty(col.FKeyColName) ? KeyColumnName(target) ?? "" : col.FKeyColName) == null)
						target = SchemaLoader.FindTableByReference(col.FKey) ?? target;
					if (target == null)
					{
						if (last)
						{
							node = current;
							column = col;
							return Result.Success;
						}
						return new Result(28113, ResultSeverity.Error, "The column " + current.Table.CommonID + "." + part + " leads to no known table (" + (col.FKeyAsCommonID ?? col.FKey) + ").");
					}
					string targetColumn = !string.IsNullOrEmpty(col.FKeyColName) ? col.FKeyColName : KeyColumnName(target);
					if (targetColumn == null)
						return new Result(28114, ResultSeverity.Error, "The table " + target.CommonID + " has no key to join " + current.Table.CommonID + "." + part + " on.");
					current = AddJoin(path + "." + part, current, target, targetColumn, col.Name, false);
				}
				else
				{
					CRelation relation = FindRelation(current.Table, part, out bool forward);
					if (relation == null)
						return new Result(28115, ResultSeverity.Error, "The table " + current.Table.CommonID + " has no column or relationship with common id " + part + ".");
					if (forward)
						current = AddJoin(path + "." + part, current, SchemaLoader.FindTableByReference(relation.ToProdFamAndTable), relation.ToKey, relation.FromKey, false);
					else
						current = AddJoin(path + "." + part, current, SchemaLoader.FindTableByReference(relation.FromProdFamAndTable), relation.FromKey, relation.ToKey, true);
				}
				path = path + "." + part;
			}
			node = current;
			return Result.Success;
		}

		private static string KeyColumnName(SchemaTable table)
		{
			if (table.PrimaryKeyColl.Count > 0)
				return table.PrimaryKeyColl[0];
			SchemaColumn key = table.Columns.FirstOrDefault(c => string.Equals(c.Key, "PRIMARY", StringComparison.OrdinalIgnoreCase));
			return key == null ? null : key.Name;
		}

		private static CRelation FindRelation(SchemaTable table, string commonID, out bool forward)
		{
			forward = false;
			foreach (CRelation relation in SchemaLoader.Relations)
			{
				if (!string.Equals(relation.CommonID, commonID, StringComparison.OrdinalIgnoreCase))
					continue;
				if (SameTable(SchemaLoader.FindTableByReference(relation.FromProdFamAndTable), table) && SchemaLoader.FindTableByReference(relation.ToProdFamAndTable) != null)
				{
					forward = true;
					return relation;
				}
				if (SameTable(SchemaLoader.FindTableByReference(relation.ToProdFamAndTable), table) && SchemaLoader.FindTableByReference(relation.FromProdFamAndTable) != null)
					return relation;
			}
			return null;
		}

		private Node AddJoin(string key, Node from, SchemaTable target, string targetColumn, string fromColumn, bool childRows)
		{
			Node node;
			if (_joins.TryGetValue(key, out node))
				return node;
			node = new Node { Alias = "T" + _nodes.Count, Table = target };
			node.JoinSql = "LEFT JOIN " + TableSql(target) + " " + node.Alias + " ON " + node.Alias + "." + Quote(targetColumn) + " = " + from.Alias + "." + Quote(fromColumn);
			_nodes.Add(node);
			_joins[key] = node;
			if (childRows)
				HasChildJoin = true;
			return node;
		}

		internal static string Quote(string name)
		{
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}

		internal static string TableSql(SchemaTable table)
		{
			return string.IsNullOrEmpty(table.Owner) ? Quote(table.Name) : Quote(table.Owner) + "." + Quote(table.Name);
		}
	}
}
