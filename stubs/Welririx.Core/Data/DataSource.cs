// Stand-in for the Welririx.Core framework: DataSource, which runs a query over the tables of a
// CDBSchema: Select_AsSingleTable(select, where, order) turns the operatives into one parameterized
// SELECT on the shared database (Database), and returns the rows in a DataSetPager (Tables[0]);
// a query that finds nothing returns Result.NoDataFound with an empty table.
// Select: a table alone means all its columns, a column path that column; no columns means all the
// main table's columns; criteria given in the select list count as criteria. Where: criteria joined
// with And (IDOpNestCollection: see there). Order: column paths, ascending unless told otherwise.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Welririx.Core.Collections;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
	public class DataSource
	{
		public CDBSchema Schema { get; private set; }

		public CDBProvider Provider { get; private set; }

		/// <summary>The most rows a select returns; 0 for no limit.</summary>
		public int MaxRecords { get; set; }

		/// <summary>When set, repeated rows are returned once.</summary>
		internal bool Distinct { get; set; }

		public Result Init(CDBSchema schema, CDBProvider provider)
		{
			if (schema == null)
				return new Result(28121, ResultSeverity.Error, "The data source has no schema.");
			Schema = schema;
			Provider = provider ?? new CDBProvider();
			return Result.Success;
		}

		/// <summary>A data source over one table (a component's own table).</summary>
		public Result Init(SchemaTable table, CDBProvider provider)
		{
			if (table == null)
				return new Result(28121, ResultSeverity.Error, "The data source has no schema table.");
			return Init(new CDBSchema(table), provider);
		}

		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection order, ref DataSetPager pager)
		{
			return Select(select, where, order, 0, MaxRecords, out pager);
		}

		public Result Select_AsSingleTable(DBOperativeCollection select, DBOperativeCollection where, ref DataSetPager pager)
		{
			return Select(select, where, null, 0, MaxRecords, out pager);
		}

		// Callers pass the pager both as ref and as out; C# cannot overload on that alone, so the
		// out forms take the collections by their base type.
		public Result Select_AsSingleTable(GenericCollection<IDOperative> select, GenericCollection<IDOperative> where, GenericCollection<IDOperative> order, out DataSetPager pager)
		{
			return Select(select, where, order, 0, MaxRecords, out pager);
		}

		public Result Select_AsSingleTable(GenericCollection<IDOperative> select, GenericCollection<IDOperative> where, out DataSetPager pager)
		{
			return Select(select, where, null, 0, MaxRecords, out pager);
		}

		/// <summary>The select, skipping the first offset rows and returning at most limit rows (0: all).</summary>
		internal Result Select(GenericCollection<IDOperative> select, GenericCollection<IDOperative> where, GenericCollection<IDOperative> order, int offset, int limit, out DataSetPager pager)
		{
			pager = null;
			if (Schema == null)
				return new Result(28122, ResultSeverity.Error, "The data source was not initialised.");
			try
			{
				Dictionary<string, object> parameters = new Dictionary<string, object>();
				List<string> columns = new List<string>();
				HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
				List<IDOperative> criteria = new List<IDOperative>();
				Result res = Result.Success;

				if (select != null)
				{
					foreach (IDOperative operative in select)
					{
						IDOperativeByCommonID op = operative as IDOperativeByCommonID;
						if (op == null || op.HasComparison)
						{
							criteria.Add(operative);
							continue;
						}
						CDBSchema.Node node;
						SchemaColumn column;
						res = Schema.Resolve(op.ProductFamily, op.CommonID, false, out node, out column);
						if (!res.IsSuccess)
							return res;
						if (column == null)
						{
							foreach (SchemaColumn c in node.Table.Columns)
								AddColumn(columns, names, node, c);
						}
						else
						{
							AddColumn(columns, names, node, column);
						}
					}
				}
				if (where != null)
					criteria.AddRange(where);
				if (columns.Count == 0)
				{
					foreach (SchemaColumn c in Schema.MainTable.Columns)
						AddColumn(columns, names, Schema.Nodes[0], c);
				}

				string whereSql;
				res = BuildCriteria(criteria, Concatinator.And, parameters, out whereSql);
				if (!res.IsSuccess)
					return res;

				List<string> orderBy = new List<string>();
				if (order != null)
				{
					foreach (IDOperative operative in order)
					{
						IDOperativeByCommonID op = operative as IDOperativeByCommonID;
						if (op == null)
							continue;
						CDBSchema.Node node;
						SchemaColumn column;
						res = Schema.Resolve(op.ProductFamily, op.CommonID, false, out node, out column);
						if (!res.IsSuccess)
							return res;
						if (column == null)
							continue;
						orderBy.Add(node.Alias + "." + CDBSchema.Quote(column.Name) + (op.Direction == OrderByDirection.Descending ? " DESC" : " ASC"));
					}
				}

				foreach (CDBSchema.Node node in Schema.Nodes)
					Database.EnsureTable(node.Table);

				StringBuilder from = new StringBuilder();
				from.Append(" FROM ").Append(CDBSchema.TableSql(Schema.MainTable)).Append(' ').Append(Schema.Nodes[0].Alias);
				foreach (CDBSchema.Node node in Schema.Nodes.Skip(1))
					from.Append(' ').Append(node.JoinSql);
				if (whereSql.Length > 0)
					from.Append(" WHERE ").Append(whereSql);

				string query = "SELECT " + (Schema.HasChildJoin || Distinct ? "DISTINCT " : "") + string.Join(", ", columns) + from.ToString();
				if (orderBy.Count > 0)
					query += " ORDER BY " + string.Join(", ", orderBy);
				if (limit > 0 || offset > 0)
					query += " LIMIT " + (limit > 0 ? limit : -1).ToString(CultureInfo.InvariantCulture) + " OFFSET " + offset.ToString(CultureInfo.InvariantCulture);

				DataTable table = Database.Query(query, parameters);
				DataTablePager page = new DataTablePager(table);
				if (limit > 0 || offset > 0)
				{
					string count = "SELECT COUNT(*) FROM (SELECT " + (Schema.HasChildJoin || Distinct ? "DISTINCT " : "") + string.Join(", ", columns) + from.ToString() + ")";
					page.SetTotalCount(Convert.ToInt32(Database.Scalar(count, parameters), CultureInfo.InvariantCulture));
				}
				pager = new DataSetPager(page);
				return table.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (Exception ex)
			{
				return new Result(28123, ResultSeverity.Error, "The select failed: " + ex.Message, ex);
			}
		}

		private static void AddColumn(List<string> columns, HashSet<string> names, CDBSchema.Node node, SchemaColumn column)
		{
			string name = column.Name;
			for (int n = 1; names.Contains(name); n++)
				name = column.Name + n.ToString(CultureInfo.InvariantCulture);
			names.Add(name);
			columns.Add(node.Alias + "." + CDBSchema.Quote(column.Name) + " AS " + CDBSchema.Quote(name));
		}

		private class Term
		{
			public Concatinator Join;
			public string Sql;
			public string Column;
			public bool IsNullTest;
		}

		/// <summary>The criteria as one SQL condition ("" when there are none).</summary>
		private Result BuildCriteria(IEnumerable<IDOperative> operatives, Concatinator join, Dictionary<string, object> parameters, out string sql)
		{
			sql = "";
			List<Term> terms = new List<Term>();
			foreach (IDOperative operative in operatives)
			{
				IDOpNestCollection nest = operative as IDOpNestCollection;
				if (nest != null)
				{
					string inner;
					Result res = BuildCriteria(nest.Operatives, nest.Inner, parameters, out inner);
					if (!res.IsSuccess)
						return res;
					if (inner.Length > 0)
						terms.Add(new Term { Join = nest.Outer, Sql = "(" + inner + ")" });
					continue;
				}
				IDOpFreeForm free = operative as IDOpFreeForm;
				if (free != null)
				{
					string freeSql = free.Sql.Trim();
					Concatinator freeJoin = join;
					if (freeSql.StartsWith("AND ", StringComparison.OrdinalIgnoreCase))
					{
						freeJoin = Concatinator.And;
						freeSql = freeSql.Substring(4).Trim();
					}
					else if (freeSql.StartsWith("OR ", StringComparison.OrdinalIgnoreCase))
					{
						freeJoin = Concatinator.Or;
						freeSql = freeSql.Substring(3).Trim();
					}
					if (freeSql.Length > 0)
						terms.Add(new Term { Join = freeJoin, Sql = "(" + freeSql + ")" });
					continue;
				}
				IDOperativeByCommonID op = operative as IDOperativeByCommonID;
				if (op == null || !op.HasComparison)
					continue;
				CDBSchema.Node node;
				SchemaColumn column;
				Result resolved = Schema.Resolve(op.ProductFamily, op.CommonID, false, out node, out column);
				if (!resolved.IsSuccess)
					return resolved;
				if (column == null)
					return new Result(28124, ResultSeverity.Error, "The criterion " + op.CommonID + " names a table, not a column.");
				string expression = node.Alias + "." + CDBSchema.Quote(column.Name);
				Term term = new Term { Join = join, Column = expression, Sql = Comparison(expression, op.Comparison, op.Value, parameters), IsNullTest = op.Comparison == ComparisonOperator.IsNull };

				// An IsNull test and the tests on the same column right after it are one Or group.
				Term previous = terms.Count > 0 ? terms[terms.Count - 1] : null;
				if (previous != null && previous.IsNullTest && previous.Column == expression)
				{
					previous.Sql = "(" + previous.Sql.TrimStart('(').TrimEnd(')') + " OR " + term.Sql + ")";
					continue;
				}
				terms.Add(term);
			}
			StringBuilder text = new StringBuilder();
			foreach (Term term in terms)
			{
				if (text.Length == 0)
				{
					text.Append(term.Sql);
				}
				else if (term.Join == Concatinator.Or)
				{
					text.Insert(0, "(");
					text.Append(") OR ").Append(term.Sql);
				}
				else
				{
					text.Append(" AND ").Append(term.Sql);
				}
			}
			sql = text.ToString();
			return Result.Success;
		}

		private static string Comparison(string expression, ComparisonOperator comparison, object value, Dictionary<string, object> parameters)
		{
			object dbValue = value is string s && string.Equals(s.Trim(), "null", StringComparison.OrdinalIgnoreCase) ? DBNull.Value : Database.ToDb(value);
			switch (comparison)
			{
				case ComparisonOperator.IsNull:
					return expression + " IS NULL";
				case ComparisonOperator.IsNotNull:
					return expression + " IS NOT NULL";
				case ComparisonOperator.Equal:
					if (dbValue is DBNull)
						return expression + " IS NULL";
					return expression + " = " + Parameter(dbValue, parameters);
				case ComparisonOperator.NotEqual:
					if (dbValue is DBNull)
						return expression + " IS NOT NULL";
					return expression + " <> " + Parameter(dbValue, parameters);
				case ComparisonOperator.LessThan:
					return expression + " < " + Parameter(dbValue, parameters);
				case ComparisonOperator.LessThanOrEqual:
					return expression + " <= " + Parameter(dbValue, parameters);
				case ComparisonOperator.GreaterThan:
					return expression + " > " + Parameter(dbValue, parameters);
				case ComparisonOperator.GreaterThanOrEqual:
					return expression + " >= " + Parameter(dbValue, parameters);
				case ComparisonOperator.Like:
					return expression + " LIKE " + Parameter(Pattern(dbValue, false), parameters);
				case ComparisonOperator.StartLike:
					return expression + " LIKE " + Parameter(Pattern(dbValue, true), parameters);
				default:
					return expression + " = " + Parameter(dbValue, parameters);
			}
		}

		private static object Pattern(object value, bool starts)
		{
			if (value is DBNull)
				return value;
			string text = Convert.ToString(value, CultureInfo.InvariantCulture).Replace('*', '%');
			if (starts && !text.EndsWith("%"))
				text += "%";
			return text;
		}

		private static string Parameter(object value, Dictionary<string, object> parameters)
		{
			string name = "@p" + parameters.Count.ToString(CultureInfo.InvariantCulture);
			parameters[name] = value;
			return name;
		}
	}
}
