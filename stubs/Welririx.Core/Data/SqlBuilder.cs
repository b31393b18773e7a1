// Stand-in for the Welririx.Core framework: SqlBuilder, a query put together step by step: the
// tables (the first is the main table, the others are joined along their common id paths), the
// select columns, the criteria and the sort order, all by common id; ExecuteSql runs it through a
// DataSource.
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
	public class SqlBuilder
	{
		private CDBSchema _schema;
		private Result _schemaResult;
		private DBOperativeCollection _select;
		private DBOperativeCollection _where;
		private DBOperativeCollection _order;

		public SqlBuilder(CDBProvider provider)
		{
			Provider = provider;
			InitializeQuery();
		}

		public CDBProvider Provider { get; private set; }

		/// <summary>Starts an empty query.</summary>
		public void InitializeQuery()
		{
			_schema = null;
			_schemaResult = Result.Success;
			_select = new DBOperativeCollection();
			_where = new DBOperativeCollection();
			_order = new DBOperativeCollection();
		}

		/// <summary>The first table is the main table; a later one is joined along its path. A table that no
		/// path of the schema reaches yet is left to the column paths that lead to it.</summary>
		public Result AddTableToQuery(string productFamily, string commonID)
		{
			SchemaLoader loader = new SchemaLoader(Provider);
			if (_schema == null)
			{
				Result generated = loader.GenerateSchemaByCommonID(productFamily, commonID, ref _schema);
				_schemaResult += generated;
				return generated;
			}
			string[] parts = SchemaLoader.Split(commonID);
			SchemaTable start = parts.Length == 0 ? null : SchemaLoader.FindTable(productFamily, parts[0]);
			bool reached = false;
			foreach (CDBSchema.Node node in _schema.Nodes)
			{
				if (CDBSchema.SameTable(node.Table, start))
					reached = true;
			}
			if (!reached)
				return Result.Success;
			Result joined = loader.AddToSchemaByCommonID(productFamily, commonID, ref _schema);
			_schemaResult += joined;
			return joined;
		}

		public void AddSelectColumn(string productFamily, string commonID)
		{
			_select.Add(new IDOperativeByCommonID(productFamily, commonID));
		}

		public void AddOrderBy(string productFamily, string commonID)
		{
			_order.Add(new IDOperativeByCommonID(productFamily, commonID));
		}

		/// <summary>The criteria of the query (replacing any given before).</summary>
		public void SetAllWhereOperatives(DBOperativeCollection operatives)
		{
			_where = operatives ?? new DBOperativeCollection();
		}

		public Result ExecuteSql(ref DataSetPager pager)
		{
			pager = null;
			if (_schema == null)
				return new Result(28131, ResultSeverity.Error, "The query names no table.");
			if (!_schemaResult.IsSuccess)
				return _schemaResult;
			DataSource source = new DataSource();
			Result result = source.Init(_schema, Provider);
			if (!result.IsSuccess)
				return result;
			return source.Select_AsSingleTable(_select, _where, _order, ref pager);
		}
	}
}
