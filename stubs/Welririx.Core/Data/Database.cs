// Stand-in for the Welririx.Core framework: the database behind the application server. One shared
// SQLite connection (Microsoft.Data.Sqlite); the connection string is the setting WELRIRIX_DB
// (default: one shared in-memory database). Every schema owner (CDR_BusinessLicense, CDR, ...) is an
// attached database of that name; a table is created from its SchemaTable on first use. Named
// transactions nest on one SQLite transaction.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
	using Type = global::System.Type;

	public static class Database
	{
		/// <summary>Owner of the module's own tables; "[DBTOWNER]" in given SQL stands for it.</summary>
		public const string ModuleOwner = "CDR_BusinessLicense";

		/// <summary>The text form of stored dates.</summary>
		internal const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

		private const string DefaultConnectionString = "Data Source=welririx;Mode=Memory;Cache=Shared";

		private static readonly object _sync = new object();
		private static SqliteConnection _connection;
		private static SqliteTransaction _transaction;
		private static int _depth;
		private static bool _doomed;
		private static string _fileDirectory;
		private static readonly HashSet<string> _attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private static readonly HashSet<string> _created = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The shared connection (opened on first use).</summary>
		public static SqliteConnection Connection
		{
			get
			{
				lock (_sync)
				{
					if (_connection == null)
						Open();
					return _connection;
				}
			}
		}

		private static void Open()
		{
			string connectionString = Environment.GetEnvironmentVariable("WELRIRIX_DB");
			if (string.IsNullOrWhiteSpace(connectionString))
				connectionString = DefaultConnectionString;

			SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder(connectionString);
			bool inMemory = builder.Mode == SqliteOpenMode.Memory || builder.DataSource == ":memory:" || builder.DataSource.Length == 0;
			_fileDirectory = null;
			if (!inMemory)
			{
				string dir = Path.GetDirectoryName(Path.GetFullPath(builder.DataSource));
				Directory.CreateDirectory(dir);
				_fileDirectory = dir;
			}

			SqliteConnection connection = new SqliteConnection(connectionString);
			connection.Open();
			connection.CreateFunction("GETDATE", () => DateTime.Now.ToString(DateFormat, CultureInfo.InvariantCulture));
			_connection = connection;
			_attached.Clear();
			_created.Clear();
		}

		#region Owners and tables

		/// <summary>Attaches the database of the given owner, unless it is attached already.</summary>
		public static void EnsureOwner(string owner)
		{
			if (string.IsNullOrEmpty(owner) || string.Equals(owner, "main", StringComparison.OrdinalIgnoreCase))
				return;
			lock (_sync)
			{
				SqliteConnection connection = Connection;
				if (_attached.Contains(owner))
					return;
				string file = _fileDirectory == null ? ":memory:" : Path.Combine(_fileDirectory, owner + ".db");
				using (SqliteCommand command = connection.CreateCommand())
				{
					command.Transaction = _transaction;
					command.CommandText = "ATTACH DATABASE @file AS " + Quote(owner);
					command.Parameters.AddWithValue("@file", file);
					command.ExecuteNonQuery();
				}
				_attached.Add(owner);
			}
		}

		/// <summary>CREATE TABLE IF NOT EXISTS owner.name (...) from the schema table.</summary>
		public static void EnsureTable(SchemaTable table)
		{
			if (table == null || string.IsNullOrEmpty(table.Name))
				return;
			string owner = string.IsNullOrEmpty(table.Owner) ? null : table.Owner;
			string key = (owner ?? "main") + "." + table.Name;
			lock (_sync)
			{
				if (_created.Contains(key) && _connection != null)
					return;
				EnsureOwner(owner);

				StringBuilder sql = new StringBuilder();
				sql.Append("CREATE TABLE IF NOT EXISTS ");
				if (owner != null)
					sql.Append(Quote(owner)).Append('.');
				sql.Append(Quote(table.Name)).Append(" (");
				bool first = true;
				foreach (SchemaColumn column in table.Columns)
				{
					if (!first) sql.Append(", ");
					first = false;
					sql.Append(Quote(column.Name)).Append(' ').Append(SqlType(column.DataType));
				}
				if (table.PrimaryKeyColl.Count > 0)
				{
					sql.Append(", PRIMARY KEY (");
					sql.Append(string.Join(", ", table.PrimaryKeyColl.Select(Quote)));
					sql.Append(')');
				}
				sql.Append(')');
				RunNonQuery(sql.ToString(), null);
				_created.Add(key);
			}
		}

		private static string SqlType(string dataType)
		{
			switch ((dataType ?? "").Trim().ToUpperInvariant())
			{
				case "I": return "INTEGER";
				case "S": return "SMALLINT";
				case "F": return "REAL";
				case "T": return "DATETIME";
				// "V", "L" and "N" (long national text: the module's COMMENTS columns) are text.
				default: return "TEXT";
			}
		}

		private static string Quote(string name)
		{
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}

		/// <summary>
		/// Creates a table that given SQL names but nobody has used yet, from the schema tables of the
		/// loaded assemblies (the generated classes' static GetSchemaTable). False when none matches.
		/// </summary>
		private static bool CreateMissingTable(string owner, string name)
		{
			SchemaTable found = null;
			foreach (SchemaTable table in KnownSchemaTables())
			{
				if (!string.Equals(table.Name, name, StringComparison.OrdinalIgnoreCase))
					continue;
				if (owner != null && !string.Equals(table.Owner, owner, StringComparison.OrdinalIgnoreCase))
					continue;
				found = table;
				break;
			}
			if (found == null)
				return false;
			lock (_sync)
			{
				_created.Remove((found.Owner ?? "main") + "." + found.Name);
			}
			EnsureTable(found);
			return true;
		}

		private static readonly Dictionary<Assembly, List<SchemaTable>> _schemaTablesByAssembly = new Dictionary<Assembly, List<SchemaTable>>();

		private static IEnumerable<SchemaTable> KnownSchemaTables()
		{
			List<SchemaTable> all = new List<SchemaTable>();
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (assembly.IsDynamic)
					continue;
				string name = assembly.GetName().Name ?? "";
				if (name.StartsWith("System", StringComparison.Ordinal) || name.StartsWith("Microsoft", StringComparison.Ordinal) ||
					name.StartsWith("xunit", StringComparison.Ordinal) || name == "mscorlib" || name == "netstandard" || name.StartsWith("SQLitePCL", StringComparison.Ordinal))
					continue;
				List<SchemaTable> tables;
				lock (_schemaTablesByAssembly)
				{
					if (!_schemaTablesByAssembly.TryGetValue(assembly, out tables))
					{
						tables = SchemaTablesOf(assembly);
						_schemaTablesByAssembly[assembly] = tables;
					}
				}
				all.AddRange(tables);
			}
			return all;
		}

		/// <summary>The schema tables of an assembly's classes that have a public static Result GetSchemaTable(out SchemaTable).</summary>
		private static List<SchemaTable> SchemaTablesOf(Assembly assembly)
		{
			List<SchemaTable> result = new List<SchemaTable>();
			Type[] types;
			try
			{
				types = assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException ex)
			{
				types = ex.Types.Where(t => t != null).ToArray();
			}
			foreach (Type type in types)
			{
				if (type.IsGenericTypeDefinition)
					continue;
				MethodInfo method = type.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly,
					null, new Type[] { typeof(SchemaTable).MakeByRefType() }, null);
				if (method == null || method.ReturnType != typeof(Result))
					continue;
				object[] args = new object[1];
				try
				{
					method.Invoke(null, args);
				}
				catch (TargetInvocationException)
				{
					continue;
				}
				SchemaTable table = args[0] as SchemaTable;
				if (table != null)
					result.Add(table);
			}
			return result;
		}

		#endregion

		#region Running SQL

		/// <summary>Runs a query on the shared connection and transaction; the rows come back in a DataTable.</summary>
		public static DataTable Query(string sql, IDictionary<string, object> parameters)
		{
			return Run(sql, parameters, command =>
			{
				using (SqliteDataReader reader = command.ExecuteReader())
				{
					return ReadTable(reader);
				}
			});
		}

		/// <summary>Runs a statement; returns the number of rows it changed.</summary>
		public static int Execute(string sql, IDictionary<string, object> parameters)
		{
			return Run(sql, parameters, command => command.ExecuteNonQuery());
		}

		/// <summary>Runs a query and returns the first column of the first row (null when there is none).</summary>
		public static object Scalar(string sql, IDictionary<string, object> parameters)
		{
			return Run(sql, parameters, command => command.ExecuteScalar());
		}

		private static void RunNonQuery(string sql, IDictionary<string, object> parameters)
		{
			using (SqliteCommand command = Connection.CreateCommand())
			{
				command.Transaction = _transaction;
				command.CommandText = sql;
				AddParameters(command, parameters);
				command.ExecuteNonQuery();
			}
		}

		private static readonly Regex NoSuchTable = new Regex(@"no such table: (?:([A-Za-z_][A-Za-z0-9_]*)\.)?([A-Za-z_][A-Za-z0-9_]*)", RegexOptions.IgnoreCase);
		private static readonly Regex UnknownDatabase = new Regex(@"unknown database ([A-Za-z_][A-Za-z0-9_]*)", RegexOptions.IgnoreCase);

		private static T Run<T>(string sql, IDictionary<string, object> parameters, Func<SqliteCommand, T> action)
		{
			string text = PrepareSql(sql);
			// A table that the SQL names but nobody has used yet is created from its schema table and
			// the statement runs again.
			for (int attempt = 0; ; attempt++)
			{
				try
				{
					lock (_sync)
					{
						using (SqliteCommand command = Connection.CreateCommand())
						{
							command.Transaction = _transaction;
							command.CommandText = text;
							AddParameters(command, parameters);
							return action(command);
						}
					}
				}
				catch (SqliteException ex) when (attempt < 20)
				{
					Match match = NoSuchTable.Match(ex.Message);
					if (match.Success)
					{
						string owner = match.Groups[1].Success ? match.Groups[1].Value : null;
						if (CreateMissingTable(owner, match.Groups[2].Value))
							continue;
					}
					match = UnknownDatabase.Match(ex.Message);
					if (match.Success)
					{
						EnsureOwner(match.Groups[1].Value);
						continue;
					}
					throw;
				}
			}
		}

		private static string PrepareSql(string sql)
		{
			return (sql ?? "").Replace("[DBTOWNER]", ModuleOwner);
		}

		private static void AddParameters(SqliteCommand command, IDictionary<string, object> parameters)
		{
			if (parameters == null)
				return;
			foreach (KeyValuePair<string, object> parameter in parameters)
			{
				string name = parameter.Key.StartsWith("@") || parameter.Key.StartsWith(":") || parameter.Key.StartsWith("$")
					? parameter.Key : "@" + parameter.Key;
				command.Parameters.AddWithValue(name, ToDb(parameter.Value));
			}
		}

		private static DataTable ReadTable(SqliteDataReader reader)
		{
			DataTable table = new DataTable("Table");
			table.Locale = CultureInfo.InvariantCulture;
			int count = reader.FieldCount;
			Type[] types = new Type[count];
			for (int i = 0; i < count; i++)
			{
				types[i] = ClrType(reader.GetDataTypeName(i));
				string name = reader.GetName(i);
				string unique = name;
				for (int n = 1; table.Columns.Contains(unique); n++)
					unique = name + n.ToString(CultureInfo.InvariantCulture);
				table.Columns.Add(unique, types[i]);
			}
			object[] values = new object[count];
			while (reader.Read())
			{
				for (int i = 0; i < count; i++)
				{
					object value = reader.IsDBNull(i) ? DBNull.Value : reader.GetValue(i);
					values[i] = value is DBNull ? value : ToClr(value, types[i]);
				}
				table.Rows.Add(values);
			}
			table.AcceptChanges();
			return table;
		}

		private static Type ClrType(string declared)
		{
			switch ((declared ?? "").ToUpperInvariant())
			{
				case "INTEGER": return typeof(int);
				case "SMALLINT": return typeof(short);
				case "REAL": return typeof(double);
				case "DATETIME": return typeof(DateTime);
				case "TEXT": return typeof(string);
				default: return typeof(object);
			}
		}

		private static object ToClr(object value, Type type)
		{
			if (type == typeof(object))
			{
				// An expression column: whole numbers that fit come back as int, as the module reads them.
				if (value is long l && l >= int.MinValue && l <= int.MaxValue)
					return (int)l;
				return value;
			}
			return FromDb(value, type);
		}

		#endregion

		#region Values

		/// <summary>A value as stored: dates as text, bool as 0/1, NullDefault values and null as NULL.</summary>
		internal static object ToDb(object value)
		{
			if (value == null || value is DBNull)
				return DBNull.Value;
			if (value is string s)
				return s == NullDefault.StringDefault ? (object)DBNull.Value : s;
			if (value is int i)
				return i == NullDefault.IntDefault ? (object)DBNull.Value : i;
			if (value is short sh)
				return sh == NullDefault.ShortDefault ? (object)DBNull.Value : sh;
			if (value is long lg)
				return lg == long.MinValue ? (object)DBNull.Value : lg;
			if (value is double d)
				return d == NullDefault.DoubleDefault ? (object)DBNull.Value : d;
			if (value is float f)
				return f == float.MinValue ? (object)DBNull.Value : (double)f;
			if (value is decimal m)
				return m == decimal.MinValue ? (object)DBNull.Value : m;
			if (value is DateTime dt)
				return dt == NullDefault.DateTimeDefault ? (object)DBNull.Value : dt.ToString(DateFormat, CultureInfo.InvariantCulture);
			if (value is bool b)
				return b ? 1 : 0;
			if (value is char c)
				return c.ToString();
			if (value is Enum)
				return Convert.ToInt64(value, CultureInfo.InvariantCulture);
			if (value is Guid g)
				return g.ToString();
			return value;
		}

		/// <summary>A stored value converted to the target type; NULL becomes the type's NullDefault.</summary>
		internal static object FromDb(object dbValue, Type target)
		{
			if (target == null || target == typeof(object))
				return dbValue is DBNull ? null : dbValue;
			Type type = Nullable.GetUnderlyingType(target) ?? target;
			if (dbValue == null || dbValue is DBNull)
			{
				if (type != target || !type.IsValueType)
					return type == typeof(string) ? NullDefault.StringDefault : null;
				return NullValue(type);
			}
			if (type.IsInstanceOfType(dbValue))
				return dbValue;
			if (type == typeof(string))
			{
				if (dbValue is DateTime dtv)
					return dtv.ToString(DateFormat, CultureInfo.InvariantCulture);
				return Convert.ToString(dbValue, CultureInfo.InvariantCulture);
			}
			if (type == typeof(DateTime))
			{
				if (dbValue is string text)
				{
					DateTime parsed;
					if (DateTime.TryParseExact(text, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed))
						return parsed;
					return DateTime.Parse(text, CultureInfo.InvariantCulture);
				}
				return Convert.ToDateTime(dbValue, CultureInfo.InvariantCulture);
			}
			if (type == typeof(bool))
			{
				if (dbValue is string flag)
					return flag == "1" || flag.Equals("Y", StringComparison.OrdinalIgnoreCase) || flag.Equals("true", StringComparison.OrdinalIgnoreCase);
				return Convert.ToInt64(dbValue, CultureInfo.InvariantCulture) != 0;
			}
			if (type == typeof(char))
			{
				string chars = Convert.ToString(dbValue, CultureInfo.InvariantCulture);
				return chars.Length > 0 ? chars[0] : ' ';
			}
			if (type.IsEnum)
				return Enum.ToObject(type, Convert.ToInt64(dbValue, CultureInfo.InvariantCulture));
			return Convert.ChangeType(dbValue, type, CultureInfo.InvariantCulture);
		}

		/// <summary>The NullDefault of a value type (what a NULL column reads as).</summary>
		internal static object NullValue(Type type)
		{
			if (type == typeof(int)) return NullDefault.IntDefault;
			if (type == typeof(short)) return NullDefault.ShortDefault;
			if (type == typeof(long)) return long.MinValue;
			if (type == typeof(double)) return NullDefault.DoubleDefault;
			if (type == typeof(float)) return float.MinValue;
			if (type == typeof(decimal)) return decimal.MinValue;
			if (type == typeof(DateTime)) return NullDefault.DateTimeDefault;
			if (type == typeof(string)) return NullDefault.StringDefault;
			return type.IsValueType ? Activator.CreateInstance(type) : null;
		}

		#endregion

		#region Transactions

		/// <summary>Begins a named transaction; named transactions nest on one database transaction.</summary>
		public static void Begin(string name)
		{
			lock (_sync)
			{
				if (_depth == 0)
				{
					_transaction = Connection.BeginTransaction();
					_doomed = false;
				}
				_depth++;
			}
		}

		/// <summary>Commits a named transaction; only the outermost commit commits, unless a rollback doomed it.</summary>
		public static void Commit(string name)
		{
			lock (_sync)
			{
				if (_depth == 0)
					return;
				_depth--;
				if (_depth == 0)
					End(!_doomed);
			}
		}

		/// <summary>
		/// Rolls back a named transaction: the whole database transaction is rolled back, and the work of the
		/// enclosing transactions until the outermost one ends is rolled back too.
		/// </summary>
		public static void Rollback(string name)
		{
			lock (_sync)
			{
				if (_depth == 0)
					return;
				_depth--;
				if (_depth == 0)
				{
					End(false);
				}
				else if (!_doomed)
				{
					_transaction.Rollback();
					_transaction.Dispose();
					_transaction = Connection.BeginTransaction();
					_doomed = true;
				}
			}
		}

		private static void End(bool commit)
		{
			SqliteTransaction transaction = _transaction;
			_transaction = null;
			_doomed = false;
			if (transaction == null)
				return;
			if (commit)
				transaction.Commit();
			else
				transaction.Rollback();
			transaction.Dispose();
		}

		/// <summary>True while a named transaction is open.</summary>
		public static bool InTransaction
		{
			get { return _depth > 0; }
		}

		#endregion
	}
}
