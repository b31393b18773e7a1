// Stand-in for the Welririx.Core framework: DBParameter and DBParameterCollection, the named
// parameters ("@APKEY") of the module's given SQL (DataServices.ExecSQL / ExecSQLNonSelect).
using System.Collections.Generic;
using System.Data;

namespace Welririx.Core.Data
{
	public class DBParameter
	{
		public DBParameter(string parameterName, object value)
		{
			ParameterName = parameterName;
			Value = value;
		}

		public DBParameter(string parameterName, object value, DbType dbType)
			: this(parameterName, value)
		{
			DbType = dbType;
		}

		public string ParameterName { get; set; }

		public object Value { get; set; }

		public DbType? DbType { get; set; }
	}

	public class DBParameterCollection : List<DBParameter>
	{
	}
}
