// Stand-in for the neighbouring CDR module (Welririx.CDR): small value holders that read and write one
// column of a CDR component (a bill generation run number, a code), and the parameterized look-ups the
// CDR stand-ins run on the shared database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>The bill generation run a fee refers to, kept as its run number in one column of the fee.</summary>
	public class BillGenerationRunReference
	{
		private readonly IComponent _owner;
		private readonly string _column;

		public BillGenerationRunReference(IComponent owner, string column)
		{
			_owner = owner;
			_column = column;
		}

		public int BillGenerationRunNumber
		{
			get { return Convert.ToInt32(_owner.GetDataValue(_column), CultureInfo.InvariantCulture); }
			set { _owner.SetDataValue(_column, value); }
		}
	}

	/// <summary>A code kept in one column of a CDR component (e.g. the log type of a template setup).</summary>
	public class CodeReference
	{
		private readonly IComponent _owner;
		private readonly string _column;

		public CodeReference(IComponent owner, string column)
		{
			_owner = owner;
			_column = column;
		}

		/// <summary>The code; an empty string when none is set.</summary>
		public string Code
		{
			get { return Convert.ToString(_owner.GetDataValue(_column), CultureInfo.InvariantCulture) ?? ""; }
			set { _owner.SetDataValue(_column, value ?? ""); }
		}
	}

	/// <summary>Parameterized look-ups of keys in the CDR tables (the table is created first if needed).</summary>
	internal static class CDRQuery
	{
		/// <summary>The integer values of the first column of the rows the query returns.</summary>
		internal static List<int> Keys(SchemaTable table, string sql, IDictionary<string, object> parameters)
		{
			Database.EnsureTable(table);
			List<int> keys = new List<int>();
			DataTable rows = Database.Query(sql.Replace("{T}", table.Owner + "." + table.Name), parameters);
			foreach (DataRow row in rows.Rows)
			{
				if (row[0] != DBNull.Value)
					keys.Add(Convert.ToInt32(row[0], CultureInfo.InvariantCulture));
			}
			return keys;
		}

		internal static IDictionary<string, object> Args(params object[] namesAndValues)
		{
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			for (int i = 0; i + 1 < namesAndValues.Length; i += 2)
				parameters[(string)namesAndValues[i]] = namesAndValues[i + 1];
			return parameters;
		}
	}
}
