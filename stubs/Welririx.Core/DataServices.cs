// Stand-in for the Welririx.Core framework: DataServices, which runs the module's given SQL as written,
// with its parameters, on the shared connection (see Welririx.Core.Data.Database). An empty result is
// NoDataFound (a success); a database error is an error Result that carries the exception.
using System;
using System.Collections.Generic;
using System.Data;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public static class DataServices
	{
		/// <summary>Runs a query; the rows come back as the first table of a DataSet.</summary>
		public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out DataSet dataSet)
		{
			return Select(sql, parameters, out dataSet);
		}

		/// <summary>Runs a query; the rows come back as the first table of a DataSet.</summary>
		public static Result ExecSQL(CDBProvider provider, string sql, IEnumerable<DBParameter> parameters, ref DataSet dataSet)
		{
			DataSet result;
			Result res = Select(sql, parameters, out result);
			dataSet = result;
			return res;
		}

		/// <summary>Runs a query; the rows come back through a reader (the caller closes it).</summary>
		public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out IDataReader reader)
		{
			DataSet dataSet;
			Result res = Select(sql, parameters, out dataSet);
			reader = dataSet != null ? dataSet.Tables[0].CreateDataReader() : null;
			return res;
		}

		/// <summary>Runs a statement that returns no rows.</summary>
		public static Result ExecSQLNonSelect(CDBProvider provider, string sql)
		{
			return ExecSQLNonSelect(provider, sql, null);
		}

		/// <summary>Runs a statement that returns no rows, with its parameters.</summary>
		public static Result ExecSQLNonSelect(CDBProvider provider, string sql, DBParameterCollection parameters)
		{
			try
			{
				Welririx.Core.Data.Database.Execute(sql, ToDictionary(parameters));
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result((long)ResultCode.ErrorInvalidRecord, ResultSeverity.Error, ex.Message, ex);
			}
		}

		private static Result Select(string sql, IEnumerable<DBParameter> parameters, out DataSet dataSet)
		{
			dataSet = null;
			try
			{
				DataTable table = Welririx.Core.Data.Database.Query(sql, ToDictionary(parameters));
				dataSet = new DataSet();
				dataSet.Tables.Add(table);
				return table.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			catch (Exception ex)
			{
				return new Result((long)ResultCode.ErrorInvalidRecord, ResultSeverity.Error, ex.Message, ex);
			}
		}

		private static IDictionary<string, object> ToDictionary(IEnumerable<DBParameter> parameters)
		{
			if (parameters == null)
				return null;
			Dictionary<string, object> result = new Dictionary<string, object>();
			foreach (DBParameter parameter in parameters)
				result[parameter.ParameterName] = parameter.Value;
			return result;
		}
	}
}
