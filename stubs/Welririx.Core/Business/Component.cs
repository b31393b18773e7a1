// Stand-in for the Welririx.Core framework: Component, the base of every business component. The
// values live in the generated data class (UnderlyingDataStore); Add/Update/Delete write the row that
// GetTheSchemaTable describes (owner.table, columns, primary key) through Database, Load/LoadByKey/
// LoadByID read it back, and children (GetChild/SetChild/RemoveChild) are created with
// ServerApplication.NewComponent and loaded by key.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	using Type = global::System.Type;
	using Database = Welririx.Core.Data.Database;

	[Serializable]
	public abstract partial class Component : IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		/// <summary>Marks a child collection or property that the framework loads on first use.</summary>
		[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
		public class AutoLoadAttribute : Attribute
		{
		}

		/// <summary>Codes of the results that GetChild gives.</summary>
		public static class ErrorCode
		{
			/// <summary>The child was not held yet: it was created and the caller sets its key.</summary>
			public const long NotFound = (long)ResultCode.NullRecord;

			/// <summary>The same: the child was created and is not loaded.</summary>
			public const long ChildNotLoaded = (long)ResultCode.NullRecord;
		}

		/// <summary>Result codes of the component's own checks.</summary>
		public enum GlobalResultDefinition : long
		{
			Component_ErrorInvalidValue = (long)ResultCode.Component_ErrorInvalidValue,
			Component_ErrorRequired = (long)ResultCode.ErrorRequired,
			Component_ErrorInvalidRecord = (long)ResultCode.ErrorInvalidRecord
		}

		/// <summary>The value GetChild's create flag takes to create a child that is not held yet.</summary>
		public static class Autoload
		{
			public const bool AUTOLOAD = true;
		}

		/// <summary>A child held by name: a component it references (single) or a collection of its children.</summary>
		private class ChildEntry
		{
			public string Moniker;
			public IComponent Child;
			public bool IsCollection;
		}

		#region Fields

		/// <summary>Name of the component's table.</summary>
		protected string m_sTableName;

		private readonly DBRefCollection _keyColumns = new DBRefCollection();
		private readonly DBRefCollection _idColumns = new DBRefCollection();
		private readonly DBParentLinkageCollection _parentLinkages = new DBParentLinkageCollection();
		private readonly Dictionary<string, ChildEntry> _children = new Dictionary<string, ChildEntry>(StringComparer.OrdinalIgnoreCase);

		/// <summary>Backing field of IsValid.</summary>
		protected bool m_bIsValid;

		/// <summary>Backing field of IsLoaded.</summary>
		protected bool m_bIsLoaded;
		private bool _loadTried;
		private bool _isNew = true;
		private bool _loading;
		private DataSource _dataSource;
		private readonly Dictionary<string, object> _original = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		#endregion

		#region Constructors

		protected Component()
		{
			InitComponent();
		}

		protected Component(SerializationInfo info, StreamingContext context)
		{
			InitComponent();
		}

		/// <summary>Initialisation after a new instance has been created (overridden by components).</summary>
		protected virtual Result InitComponent()
		{
			return Result.Success;
		}

		#endregion

		#region Framework properties

		/// <summary>The user the component works for (set by ServerApplication.NewComponent).</summary>
		public UserInfo UserInfo { get; set; }

		/// <summary>The component that holds this one as a child (or the collection that holds it).</summary>
		public IComponent Parent { get; set; }

		/// <summary>Key columns of the component's table.</summary>
		public DBRefCollection KeyColumns
		{
			get { return _keyColumns; }
		}

		/// <summary>Columns that identify a row besides its key (LoadByID).</summary>
		public DBRefCollection IDColumns
		{
			get { return _idColumns; }
		}

		/// <summary>How the table's columns link to the parent tables.</summary>
		public DBParentLinkageCollection ParentLinkages
		{
			get { return _parentLinkages; }
		}

		/// <summary>When set, Add and Update also save the child collections the component holds.</summary>
		public bool ProcessCollectionsRecursively { get; set; }

		/// <summary>What the component skips when it is saved: checking its children in the database
		/// (SkipCheckChildren), saving its children (SkipChildren).</summary>
		public ComponentBatchFlags BatchFlags { get; set; }

		/// <summary>Whether a collection filters by its parent's lineage.</summary>
		public bool UseParentLineage { get; set; }

		/// <summary>What the component is doing right now (New while it is being added).</summary>
		public ComponentProcessStatus ComponentStatus { get; set; }

		/// <summary>False after a key change until the component is checked again.</summary>
		public bool IsValid
		{
			get { return m_bIsValid; }
			set { m_bIsValid = value; }
		}

		/// <summary>When false, reading a column never loads the row first.</summary>
		public bool AutoLoad { get; set; } = true;

		/// <summary>True when the values were read from the database (or written to it).</summary>
		public bool IsLoaded
		{
			get { return m_bIsLoaded; }
			set
			{
				m_bIsLoaded = value;
				if (!value)
					_loadTried = false;
			}
		}

		/// <summary>True until the component is added, or loaded from the database.</summary>
		public bool IsNew
		{
			get { return _isNew; }
		}

		public abstract IComponentData UnderlyingDataStore { get; }

		/// <summary>Who added the row (the column of common id AddedBy, else ADDBY).</summary>
		public virtual string AddedBy
		{
			get { return (string)GetDataValue(AuditColumn("AddedBy", "ADDBY")); }
			set { SetDataValue(AuditColumn("AddedBy", "ADDBY"), value); }
		}

		/// <summary>When the row was added (AddedDateTime, else ADDDTTM).</summary>
		public virtual DateTime AddedDateTime
		{
			get { return (DateTime)(GetDataValue(AuditColumn("AddedDateTime", "ADDDTTM")) ?? NullDefault.DateTimeDefault); }
			set { SetDataValue(AuditColumn("AddedDateTime", "ADDDTTM"), value); }
		}

		/// <summary>Who changed the row last (LastModifiedBy, else MODBY).</summary>
		public virtual string LastModifiedBy
		{
			get { return (string)GetDataValue(AuditColumn("LastModifiedBy", "MODBY")); }
			set { SetDataValue(AuditColumn("LastModifiedBy", "MODBY"), value); }
		}

		/// <summary>When the row was changed last (LastModifiedDateTime, else MODDTTM).</summary>
		public virtual DateTime LastModifiedDateTime
		{
			get { return (DateTime)(GetDataValue(AuditColumn("LastModifiedDateTime", "MODDTTM")) ?? NullDefault.DateTimeDefault); }
			set { SetDataValue(AuditColumn("LastModifiedDateTime", "MODDTTM"), value); }
		}

		private string AuditColumn(string commonId, string standardName)
		{
			return ColumnOfChildName(commonId) ?? standardName;
		}

		public virtual string SystemLicense
		{
			get { return string.Empty; }
		}

		public virtual bool IsEffective
		{
			get { return true; }
		}

		/// <summary>True when the key is unset or the null record's key (1, or a blank code).</summary>
		public virtual bool IsNullRec
		{
			get
			{
				string[] keys = KeyColumnNames();
				if (keys.Length == 0)
					return true;
				foreach (string key in keys)
				{
					if (!IsNullKeyValue(UnderlyingDataStore.GetValue(key)))
						return false;
				}
				return true;
			}
		}

		public virtual object PrimaryKey
		{
			get
			{
				string[] keys = KeyColumnNames();
				return keys.Length == 0 ? null : UnderlyingDataStore.GetValue(keys[0]);
			}
		}

		/// <summary>The provider of the user (UserInfo.UsersDefaultProvider).</summary>
		public CDBProvider GetProvider()
		{
			return UserInfo != null ? UserInfo.UsersDefaultProvider : new CDBProvider();
		}

		/// <summary>A data source over the component's table.</summary>
		public DataSource DataSrc
		{
			get
			{
				if (_dataSource == null)
				{
					SchemaTable table;
					GetTheSchemaTable(out table);
					DataSource source = new DataSource();
					source.Init(table, GetProvider());
					_dataSource = source;
				}
				return _dataSource;
			}
		}

		#endregion

		#region Data values

		public virtual object GetDataValue(string name)
		{
			if (CanAutoLoad(name))
				LoadByKey();
			return UnderlyingDataStore.GetValue(name);
		}

		public virtual Result SetDataValue(string name, object value)
		{
			if (UnderlyingDataStore.GetValueType(name) == null)
				return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidValue", name, "", Convert.ToString(value, CultureInfo.InvariantCulture)));
			if (CanAutoLoad(name))
				LoadByKey();
			UnderlyingDataStore.SetValue(name, value);
			UnderlyingDataStore.SetDirty(name);
			if (IsEmptyValue(value)) UnderlyingDataStore.SetNull(name); else UnderlyingDataStore.SetNotNull(name);
			InternalOnPropertyChanged(name, value);
			return Result.Success;
		}

		/// <summary>Sets the value of a property by name.</summary>
		protected Result SetProperty(string propertyName, object value)
		{
			PropertyInfo property = GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (property == null || !property.CanWrite)
				return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", propertyName));
			property.SetValue(this, value);
			return Result.Success;
		}

		/// <summary>The generated defaults set the values (then call this): a column given a value counts as
		/// not null, one left at its NullDefault as null.</summary>
		public virtual void SetDefaultValues()
		{
			IComponentData data = UnderlyingDataStore;
			SchemaTable table;
			if (data == null || !GetTheSchemaTable(out table).IsSuccess || table == null)
				return;
			foreach (SchemaColumn column in table.Columns)
			{
				if (data.GetValueType(column.Name) == null)
					continue;
				if (IsEmptyValue(data.GetValue(column.Name))) data.SetNull(column.Name); else data.SetNotNull(column.Name);
			}
		}

		public bool IsDirty(string name)
		{
			return UnderlyingDataStore.IsDirty(name);
		}

		/// <summary>True when any column changed since the component was loaded or saved.</summary>
		public virtual bool IsDirty()
		{
			return UnderlyingDataStore.HasDirty;
		}

		public bool IsNull(string name)
		{
			return UnderlyingDataStore.IsNull(name);
		}

		/// <summary>True when the column of the property (its common id) differs from the value last read or
		/// written to the database.</summary>
		public bool IsDataChanged(string propertyName)
		{
			string column = ColumnOfChildName(propertyName) ?? propertyName;
			if (UnderlyingDataStore.GetValueType(column) == null)
				return false;
			object original;
			_original.TryGetValue(column, out original);
			return !SameValue(UnderlyingDataStore.GetValue(column), original);
		}

		private void KeepOriginalValues()
		{
			_original.Clear();
			SchemaTable table;
			GetTheSchemaTable(out table);
			if (table == null)
				return;
			foreach (SchemaColumn column in table.Columns)
			{
				if (UnderlyingDataStore.GetValueType(column.Name) != null)
					_original[column.Name] = UnderlyingDataStore.GetValue(column.Name);
			}
		}

		/// <summary>True for null, DBNull, and the NullDefault values.</summary>
		public static bool IsEmptyValue(object value)
		{
			object stored = Database.ToDb(value);
			return stored is DBNull;
		}

		/// <summary>Called when a column changed; a cached child that no longer matches the column is dropped.</summary>
		protected virtual void InternalOnPropertyChanged(string name, object value)
		{
			string child = ChildNameOfColumn(name);
			if (child == null)
				return;
			ChildEntry entry;
			if (_children.TryGetValue(child, out entry) && !entry.IsCollection && entry.Child != null)
			{
				object childKey = entry.Child.PrimaryKey;
				if (!SameValue(childKey, value))
					_children.Remove(child);
			}
		}

		/// <summary>Tells the parent that this component's key changed, so the parent's column follows.</summary>
		protected void NotifyParent()
		{
			Component parent = Parent as Component;
			if (parent != null)
				parent.ChildKeyChanged(this);
		}

		private void ChildKeyChanged(IComponent child)
		{
			foreach (KeyValuePair<string, ChildEntry> pair in _children)
			{
				if (pair.Value.IsCollection || !ReferenceEquals(pair.Value.Child, child))
					continue;
				string column = ColumnOfChildName(pair.Key);
				if (column == null)
					return;
				object key = child.PrimaryKey;
				if (!SameValue(UnderlyingDataStore.GetValue(column), key))
				{
					UnderlyingDataStore.SetValue(column, key);
					UnderlyingDataStore.SetDirty(column);
					UnderlyingDataStore.SetNotNull(column);
				}
				return;
			}
		}

		private static readonly ConcurrentDictionary<Assembly, ResourceManager> _localStrings = new ConcurrentDictionary<Assembly, ResourceManager>();

		/// <summary>The text of a key in the LocalStrings resource of the component's assembly (null when it holds none).</summary>
		private string LocalText(object key, object[] args)
		{
			ResourceManager strings = _localStrings.GetOrAdd(GetType().Assembly, a =>
				a.GetManifestResourceInfo(a.GetName().Name + ".LocalStrings.resources") == null ? null : new ResourceManager(a.GetName().Name + ".LocalStrings", a));
			string text = strings == null ? null : strings.GetString(Convert.ToString(key, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			if (text == null || args == null || args.Length == 0)
				return text;
			return string.Format(CultureInfo.InvariantCulture, text, args);
		}

		/// <summary>Returns the resource's text of the key, formatted with the arguments; with none, the key and its arguments as given.</summary>
		protected string LoadLocalString(object key, params object[] args)
		{
			string text = LocalText(key, args);
			if (text != null)
				return text;
			text = Convert.ToString(key, CultureInfo.InvariantCulture);
			if (args == null || args.Length == 0)
				return text;
			return text + ": " + string.Join(", ", args.Select(a => Convert.ToString(a, CultureInfo.InvariantCulture)));
		}

		/// <summary>Gives the resource's text of the key in place of the caller's. For a key the resource does not hold it
		/// answers NoDataFound: a text that the caller gave stays, an empty one becomes the key and its arguments.</summary>
		protected Result LoadLocalString(ref string text, object key, params object[] args)
		{
			string local = LocalText(key, args);
			if (local != null)
			{
				text = local;
				return Result.Success;
			}
			if (string.IsNullOrEmpty(text))
				text = LoadLocalString(key, args);
			return Result.NoDataFound;
		}

		/// <summary>Conversion of a value to its stored form (dates as text, bool as 0/1, NullDefault as NULL).</summary>
		public static object ToDb(object value)
		{
			return Database.ToDb(value);
		}

		#endregion

		#region Schema

		/// <summary>The component's schema table (generated per class).</summary>
		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		public Result GetSchema(out SchemaTable table)
		{
			return GetTheSchemaTable(out table);
		}

		/// <summary>Adds the columns of the parent classes to the schema (none in this stand-in).</summary>
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			return Result.Success;
		}

		private SchemaTable Schema
		{
			get
			{
				SchemaTable table;
				Result result = GetTheSchemaTable(out table);
				if (!result.IsSuccess || table == null)
					throw new InvalidOperationException("No schema table for " + GetType().FullName + ": " + result);
				if (string.IsNullOrEmpty(table.Name) && !string.IsNullOrEmpty(m_sTableName))
					table.Name = m_sTableName;
				return table;
			}
		}

		/// <summary>The primary key columns: the schema's, else KeyColumns.</summary>
		protected virtual string[] KeyColumnNames()
		{
			SchemaTable table;
			GetTheSchemaTable(out table);
			if (table != null && table.PrimaryKeyColl.Count > 0)
				return table.PrimaryKeyColl.ToArray();
			return _keyColumns.Select(k => k.ColumnName).ToArray();
		}

		private string ChildNameOfColumn(string column)
		{
			SchemaTable table;
			GetTheSchemaTable(out table);
			SchemaColumn schemaColumn = table != null ? table.Columns[column] : null;
			return schemaColumn != null ? schemaColumn.CommonID : null;
		}

		private string ColumnOfChildName(string childName)
		{
			SchemaTable table;
			GetTheSchemaTable(out table);
			if (table == null)
				return null;
			foreach (SchemaColumn column in table.Columns)
			{
				if (string.Equals(column.CommonID, childName, StringComparison.OrdinalIgnoreCase))
					return column.Name;
			}
			return null;
		}

		private static bool IsNullKeyValue(object value)
		{
			if (value == null || value is DBNull)
				return true;
			if (value is string s)
				return s.Trim().Length == 0;
			if (value is int || value is short || value is long)
				return Convert.ToInt64(value, CultureInfo.InvariantCulture) <= 1;
			return IsEmptyValue(value);
		}

		private static bool SameValue(object a, object b)
		{
			object x = Database.ToDb(a);
			object y = Database.ToDb(b);
			if (x is DBNull || y is DBNull)
				return x is DBNull && y is DBNull;
			if (x is string || y is string)
				return string.Equals(Convert.ToString(x, CultureInfo.InvariantCulture), Convert.ToString(y, CultureInfo.InvariantCulture));
			try
			{
				return Convert.ToDecimal(x, CultureInfo.InvariantCulture) == Convert.ToDecimal(y, CultureInfo.InvariantCulture);
			}
			catch (Exception)
			{
				return Equals(x, y);
			}
		}

		#endregion

		#region Loading

		/// <summary>True when a read of the column should first load the row: the key is set, the component
		/// is not loaded (nor tried since the key changed) and is not being added, and the column is not a key.</summary>
		protected bool CanAutoLoad(string name)
		{
			if (!AutoLoad || m_bIsLoaded || _loadTried || _loading || ComponentStatus == ComponentProcessStatus.New)
				return false;
			string[] keys = KeyColumnNames();
			if (keys.Length == 0)
				return false;
			if (name != null && keys.Any(k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase)))
				return false;
			return KeysSet(keys);
		}

		private bool KeysSet(string[] keys)
		{
			foreach (string key in keys)
			{
				if (IsNullKeyValue(UnderlyingDataStore.GetValue(key)))
					return false;
			}
			return true;
		}

		/// <summary>Fills the data store from a row whose columns are the schema table's column names;
		/// marks the component loaded and not dirty.</summary>
		public virtual Result LoadFromRow(DataRow row)
		{
			if (row == null)
				return Result.NoDataFound;
			IComponentData data = UnderlyingDataStore;
			DataColumnCollection columns = row.Table.Columns;
			foreach (SchemaColumn column in Schema.Columns)
			{
				if (!columns.Contains(column.Name) || data.GetValueType(column.Name) == null)
					continue;
				object value = row[column.Name];
				data.SetValue(column.Name, value);
				if (value == null || value is DBNull) data.SetNull(column.Name); else data.SetNotNull(column.Name);
			}
			data.ClearDirty();
			_children.Clear();
			KeepOriginalValues();
			m_bIsLoaded = true;
			_loadTried = true;
			_isNew = false;
			IsValid = true;
			// A child found by its ID columns gets its key here: the parent's column follows.
			NotifyParent();
			return Result.Success;
		}

		/// <summary>Loads the row of the component's key.</summary>
		public virtual Result LoadByKey()
		{
			string[] keys = KeyColumnNames();
			if (keys.Length == 0 || !KeysSet(keys))
			{
				_loadTried = true;
				return Result.NoDataFound;
			}
			return LoadWhere(keys);
		}

		/// <summary>Loads the row identified by the ID columns (IDColumns) that are set, else by key.</summary>
		public virtual Result LoadByID()
		{
			string[] ids = _idColumns.Select(c => c.ColumnName).Where(c => !IsEmptyValue(UnderlyingDataStore.GetValue(c))).ToArray();
			if (ids.Length == 0)
				return LoadByKey();
			return LoadWhere(ids);
		}

		/// <summary>Loads by key; a component whose key is not set is looked up by its ID columns.</summary>
		public virtual Result Load()
		{
			string[] keys = KeyColumnNames();
			if (_idColumns.Count > 0 && (keys.Length == 0 || !KeysSet(keys)))
				return LoadByID();
			return LoadByKey();
		}

		/// <summary>Loads the first row that matches the criteria.</summary>
		public virtual Result Load(DBOperativeCollection criteria)
		{
			Welririx.Core.Data.Paging.DataSetPager pager = null;
			Result result = DataSrc.Select_AsSingleTable(null, criteria, null, ref pager);
			if (!result.IsSuccess)
				return result;
			if (pager == null || pager.Tables.Count == 0 || pager.Tables[0].Rows.Count == 0)
				return Result.NoDataFound;
			return LoadFromRow(pager.Tables[0].Rows[0]);
		}

		public virtual Result Reload()
		{
			IsLoaded = false;
			return LoadByKey();
		}

		/// <summary>Looks the component up by key (or, when ByKey is false, by its ID columns).</summary>
		public virtual Result Inquire(bool ByKey)
		{
			return ByKey ? LoadByKey() : LoadByID();
		}

		private Result LoadWhere(string[] columns)
		{
			SchemaTable table = Schema;
			Database.EnsureTable(table);
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			string where = Where(columns, parameters);
			DataTable rows;
			_loading = true;
			try
			{
				rows = Database.Query("SELECT * FROM " + Quote(table) + " WHERE " + where, parameters);
			}
			finally
			{
				_loading = false;
			}
			_loadTried = true;
			if (rows.Rows.Count == 0)
				return Result.NoDataFound;

			// Values the caller changed before the load (dirty, not key columns) are kept.
			IComponentData data = UnderlyingDataStore;
			string[] keys = KeyColumnNames();
			Dictionary<string, object> kept = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			foreach (SchemaColumn column in table.Columns)
			{
				if (data.IsDirty(column.Name) && !keys.Contains(column.Name, StringComparer.OrdinalIgnoreCase) && !columns.Contains(column.Name, StringComparer.OrdinalIgnoreCase))
					kept[column.Name] = data.GetValue(column.Name);
			}
			Result result = LoadFromRow(rows.Rows[0]);
			foreach (KeyValuePair<string, object> pair in kept)
			{
				data.SetValue(pair.Key, pair.Value);
				data.SetDirty(pair.Key);
				if (IsEmptyValue(pair.Value)) data.SetNull(pair.Key); else data.SetNotNull(pair.Key);
			}
			return result;
		}

		private string Where(string[] columns, Dictionary<string, object> parameters)
		{
			List<string> parts = new List<string>();
			for (int i = 0; i < columns.Length; i++)
			{
				object value = Database.ToDb(UnderlyingDataStore.GetValue(columns[i]));
				if (value is DBNull)
				{
					parts.Add(QuoteName(columns[i]) + " IS NULL");
				}
				else
				{
					string parameter = "@k" + i.ToString(CultureInfo.InvariantCulture);
					parts.Add(QuoteName(columns[i]) + " = " + parameter);
					parameters[parameter] = value;
				}
			}
			return string.Join(" AND ", parts);
		}

		private static string Quote(SchemaTable table)
		{
			return string.IsNullOrEmpty(table.Owner) ? QuoteName(table.Name) : QuoteName(table.Owner) + "." + QuoteName(table.Name);
		}

		private static string QuoteName(string name)
		{
			return "\"" + name.Replace("\"", "\"\"") + "\"";
		}

		/// <summary>Clears the values (defaults), the flags and the children.</summary>
		public virtual Result Clear()
		{
			SetDefaultValues();
			UnderlyingDataStore.ClearDirty();
			_children.Clear();
			IsLoaded = false;
			_isNew = true;
			return Result.Success;
		}

		#endregion

		#region Checks

		/// <summary>Checks before an add (overridden by components).</summary>
		protected virtual Result CheckBeforeAdd()
		{
			return Result.Success;
		}

		/// <summary>Checks before an update (overridden by components).</summary>
		protected virtual Result CheckBeforeUpdate()
		{
			return Result.Success;
		}

		/// <summary>Checks that every required column has a value (the generated classes add theirs).</summary>
		protected virtual Result CheckAllRequired()
		{
			return Result.Success;
		}

		/// <summary>Checks that the referenced children exist (the generated classes add theirs).</summary>
		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		/// <summary>Success when the component's row exists (the null record always does). A component
		/// without a key whose ID columns hold values is looked up by them.</summary>
		public virtual Result CheckInDatabase()
		{
			if (m_bIsLoaded)
				return Result.Success;
			if (IsNullRec)
			{
				string[] ids = _idColumns.Select(c => c.ColumnName).ToArray();
				if (ids.Length == 0 || ids.All(c => IsNullKeyValue(UnderlyingDataStore.GetValue(c))))
					return Result.Success;
				Database.EnsureTable(Schema);
				Dictionary<string, object> parameters = new Dictionary<string, object>();
				if (Database.Query("SELECT 1 FROM " + Quote(Schema) + " WHERE " + Where(ids, parameters), parameters).Rows.Count > 0)
					return Result.Success;
				return new Result((long)ResultCode.ErrorInvalidRecord, ResultSeverity.Error,
					LoadLocalString("Component_ErrorInvalidRecord", GetType().Name, ToString()));
			}
			Result result = LoadByKey();
			if (result.IsSuccess && m_bIsLoaded)
				return Result.Success;
			return new Result((long)ResultCode.ErrorInvalidRecord, ResultSeverity.Error,
				LoadLocalString("Component_ErrorInvalidRecord", GetType().Name, Convert.ToString(PrimaryKey, CultureInfo.InvariantCulture)));
		}

		/// <summary>Success when every key column has a value.</summary>
		public virtual Result CheckRequiredIDs()
		{
			Result result = Result.Success;
			foreach (string key in KeyColumnNames())
			{
				if (IsEmptyValue(UnderlyingDataStore.GetValue(key)))
					result += new Result((long)ResultCode.ErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", key, GetType().Name));
			}
			return result;
		}

		#endregion

		#region Saving

		public virtual Result Add()
		{
			return RunInTransaction("Add", AddInternal, ResultCode.Component_AddError);
		}

		public virtual Result Update()
		{
			return RunInTransaction("Update", UpdateInternal, ResultCode.Component_UpdateError);
		}

		public virtual Result Delete()
		{
			return RunInTransaction("Delete", DeleteInternal, ResultCode.Component_DeleteError);
		}

		private Result RunInTransaction(string name, Func<Result> action, ResultCode errorCode)
		{
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			try
			{
				result = action();
				if (result.IsSuccess)
					result = CommitTransaction(name);
				else
					result += RollBackTransaction(name);
			}
			catch (Exception ex)
			{
				result = RollBackTransaction(name) + new Result((long)errorCode, ResultSeverity.Error, ex);
			}
			return result;
		}

		/// <summary>Before a row is written: updates the changed loaded children, then the given check, the required columns,
		/// the children in the database and the component's DataValidation(); stops at the first that fails.</summary>
		private Result RunSaveChecks(Func<Result> checkBefore)
		{
			Result result = SaveReferencedChildren();
			if (!result.IsSuccess)
				return result;
			result = checkBefore();
			if (!result.IsSuccess)
				return result;
			result = CheckAllRequired();
			if (result.IsSuccess && (BatchFlags & ComponentBatchFlags.SkipCheckChildren) == 0)
				result = CheckChildrenInDatabase();
			// The module declares DataValidation() as a plain public method of the component, not as an override.
			MethodInfo validation = GetType().GetMethod("DataValidation", Type.EmptyTypes);
			if (result.IsSuccess && validation != null)
				result = (Result)validation.Invoke(this, null);
			return result;
		}

		/// <summary>Inserts the row: updates the changed loaded children, runs the checks, gives a new integer key
		/// (the table's highest + 1) when the key is unset, inserts, then saves the child collections.</summary>
		protected virtual Result AddInternal()
		{
			ComponentProcessStatus before = ComponentStatus;
			ComponentStatus = ComponentProcessStatus.New;
			try
			{
				Result result = RunSaveChecks(CheckBeforeAdd);
				if (!result.IsSuccess)
					return result;

				SchemaTable table = Schema;
				Database.EnsureTable(table);
				IComponentData data = UnderlyingDataStore;
				AssignNewKey(table);
				FillInsertDefaults(table);

				List<string> names = new List<string>();
				Dictionary<string, object> parameters = new Dictionary<string, object>();
				foreach (SchemaColumn column in table.Columns)
				{
					if (data.GetValueType(column.Name) == null)
						continue;
					string parameter = "@p" + names.Count.ToString(CultureInfo.InvariantCulture);
					names.Add(column.Name);
					parameters[parameter] = data.GetValue(column.Name);
				}
				string sql = "INSERT INTO " + Quote(table) + " (" + string.Join(", ", names.Select(QuoteName)) + ") VALUES (" +
					string.Join(", ", Enumerable.Range(0, names.Count).Select(i => "@p" + i.ToString(CultureInfo.InvariantCulture))) + ")";
				Database.Execute(sql, parameters);

				data.ClearDirty();
				KeepOriginalValues();
				_isNew = false;
				m_bIsLoaded = true;
				_loadTried = true;
				IsValid = true;

				return SaveChildCollections();
			}
			finally
			{
				ComponentStatus = before == ComponentProcessStatus.New ? ComponentProcessStatus.None : before;
			}
		}

		/// <summary>Updates the dirty columns of the row by key, then saves the child collections.</summary>
		protected virtual Result UpdateInternal()
		{
			ComponentProcessStatus before = ComponentStatus;
			ComponentStatus = ComponentProcessStatus.Update;
			try
			{
				Result result = RunSaveChecks(CheckBeforeUpdate);
				if (!result.IsSuccess)
					return result;

				SchemaTable table = Schema;
				Database.EnsureTable(table);
				IComponentData data = UnderlyingDataStore;
				string[] keys = KeyColumnNames();
				if (keys.Length == 0 || !KeysSet(keys))
					return new Result((long)ResultCode.ErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", string.Join(", ", keys), GetType().Name));

				List<string> dirty = table.Columns.Where(c => data.GetValueType(c.Name) != null && data.IsDirty(c.Name)).Select(c => c.Name).ToList();
				if (dirty.Count > 0)
				{
					SetAuditColumn(table, "MODBY", UserName);
					SetAuditColumn(table, "MODDTTM", DateTime.Now);
					foreach (string audit in new[] { "MODBY", "MODDTTM" })
					{
						if (table.Columns.Contains(audit) && data.GetValueType(audit) != null && !dirty.Contains(audit, StringComparer.OrdinalIgnoreCase))
							dirty.Add(audit);
					}
					Dictionary<string, object> parameters = new Dictionary<string, object>();
					List<string> sets = new List<string>();
					foreach (string column in dirty)
					{
						string parameter = "@v" + sets.Count.ToString(CultureInfo.InvariantCulture);
						sets.Add(QuoteName(column) + " = " + parameter);
						parameters[parameter] = data.GetValue(column);
					}
					string sql = "UPDATE " + Quote(table) + " SET " + string.Join(", ", sets) + " WHERE " + Where(keys, parameters);
					int count = Database.Execute(sql, parameters);
					if (count == 0)
						return new Result((long)ResultCode.ErrorInvalidRecord, ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidRecord", GetType().Name, Convert.ToString(PrimaryKey, CultureInfo.InvariantCulture)));
					data.ClearDirty();
					KeepOriginalValues();
				}
				_isNew = false;
				IsValid = true;

				return SaveChildCollections();
			}
			finally
			{
				ComponentStatus = before;
			}
		}

		/// <summary>Deletes the row by key.</summary>
		protected virtual Result DeleteInternal()
		{
			SchemaTable table = Schema;
			Database.EnsureTable(table);
			string[] keys = KeyColumnNames();
			if (keys.Length == 0 || !KeysSet(keys))
				return new Result((long)ResultCode.ErrorRequired, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", string.Join(", ", keys), GetType().Name));
			Dictionary<string, object> parameters = new Dictionary<string, object>();
			int count = Database.Execute("DELETE FROM " + Quote(table) + " WHERE " + Where(keys, parameters), parameters);
			if (count == 0)
				return Result.NoDataFound;
			m_bIsLoaded = false;
			_isNew = true;
			return Result.Success;
		}

		/// <summary>A new integer key (the table's highest + 1, at least 2) when the single integer key is unset, drawn
		/// from a key sequence, or when the component is already stored (added or loaded).</summary>
		private void AssignNewKey(SchemaTable table)
		{
			string[] keys = KeyColumnNames();
			if (keys.Length != 1)
				return;
			IComponentData data = UnderlyingDataStore;
			Type type = data.GetValueType(keys[0]);
			if (type != typeof(int) && type != typeof(short) && type != typeof(long))
				return;
			object current = data.GetValue(keys[0]);
			// A component already stored (added or loaded) that is added again becomes a new row. A key column
			// whose RefTable names a key sequence (ZEQ_...) takes its value from it: a key held before is only a
			// place-holder.
			SchemaColumn keyColumn = table.Columns[keys[0]];
			bool sequence = keyColumn != null && keyColumn.RefTable != null && keyColumn.RefTable.StartsWith("ZEQ_", StringComparison.OrdinalIgnoreCase);
			if (!IsNullKeyValue(current) && !m_bIsLoaded && !sequence)
				return;
			object max = Database.Scalar("SELECT MAX(" + QuoteName(keys[0]) + ") FROM " + Quote(table), null);
			long next = (max == null || max is DBNull) ? 2 : Math.Max(Convert.ToInt64(max, CultureInfo.InvariantCulture), 1) + 1;
			data.SetValue(keys[0], next);
			data.SetDirty(keys[0]);
			data.SetNotNull(keys[0]);
			InternalOnPropertyChanged(keys[0], data.GetValue(keys[0]));
		}

		/// <summary>Columns still null take their schema default (GETDATE() is now); the audit columns are filled.</summary>
		private void FillInsertDefaults(SchemaTable table)
		{
			IComponentData data = UnderlyingDataStore;
			SetAuditColumn(table, "ADDBY", UserName);
			SetAuditColumn(table, "ADDDTTM", DateTime.Now);
			foreach (SchemaColumn column in table.Columns)
			{
				if (string.IsNullOrEmpty(column.DefaultValue) || data.GetValueType(column.Name) == null)
					continue;
				if (!IsEmptyValue(data.GetValue(column.Name)))
					continue;
				string text = column.DefaultValue.Trim();
				object value;
				if (text.Equals("GETDATE()", StringComparison.OrdinalIgnoreCase))
					value = DateTime.Now;
				else
					value = text.Trim('\'', '(', ')');
				try
				{
					data.SetValue(column.Name, value);
					data.SetNotNull(column.Name);
				}
				catch (FormatException)
				{
				}
			}
		}

		private void SetAuditColumn(SchemaTable table, string column, object value)
		{
			IComponentData data = UnderlyingDataStore;
			if (value == null || !table.Columns.Contains(column) || data.GetValueType(column) == null)
				return;
			if (column.StartsWith("ADD", StringComparison.OrdinalIgnoreCase) && !IsEmptyValue(data.GetValue(column)))
				return;
			if (column.StartsWith("MOD", StringComparison.OrdinalIgnoreCase) && data.IsDirty(column))
				return;
			data.SetValue(column, value);
			data.SetNotNull(column);
		}

		private string UserName
		{
			get { return UserInfo != null ? UserInfo.UserName : null; }
		}

		/// <summary>Updates the dirty loaded referenced children; a new one is never inserted (the module adds what it refers to).</summary>
		private Result SaveReferencedChildren()
		{
			Result result = Result.Success;
			if ((BatchFlags & ComponentBatchFlags.SkipChildren) != 0)
				return result;
			foreach (ChildEntry entry in _children.Values.ToList())
			{
				Component child = entry.Child as Component;
				if (entry.IsCollection || child == null || child.IsNullRec || child.ComponentStatus != ComponentProcessStatus.None)
					continue;
				if (child.m_bIsLoaded && child.UnderlyingDataStore.HasDirty)
					result += child.Update();
				if (!result.IsSuccess)
					break;
			}
			return result;
		}

		/// <summary>With ProcessCollectionsRecursively, saves the held child collections (their items take this
		/// component's linked columns); the collections are then dropped so the next read loads them afresh.</summary>
		private Result SaveChildCollections()
		{
			Result result = Result.Success;
			if (!ProcessCollectionsRecursively || (BatchFlags & ComponentBatchFlags.SkipChildren) != 0)
				return result;
			foreach (KeyValuePair<string, ChildEntry> pair in _children.ToList())
			{
				if (!pair.Value.IsCollection || pair.Value.Child == null)
					continue;
				IComponent collection = pair.Value.Child;
				if (collection is global::System.Collections.IEnumerable items)
				{
					foreach (object item in items)
					{
						Component component = item as Component;
						if (component != null)
							component.TakeParentLinks(this);
					}
				}
				result += collection.Update();
				if (!result.IsSuccess)
					break;
				_children.Remove(pair.Key);
			}
			return result;
		}

		/// <summary>Sets the columns that link this component to the parent's table from the parent's values.</summary>
		private void TakeParentLinks(Component parent)
		{
			SchemaTable parentTable;
			parent.GetTheSchemaTable(out parentTable);
			string parentName = parentTable != null ? parentTable.Name : parent.m_sTableName;
			List<DBParentLinkage> links = _parentLinkages.Where(l => string.Equals(l.ParentTable, parentName, StringComparison.OrdinalIgnoreCase)).ToList();
			// With two linkages to the parent's table (e.g. parent and child license), an item already linked by one
			// keeps the other as it is.
			if (links.Count > 1 && links.Any(l => SameValue(UnderlyingDataStore.GetValue(l.ChildColumn), parent.UnderlyingDataStore.GetValue(l.ParentColumn))))
				return;
			foreach (DBParentLinkage link in links)
			{
				object value = parent.UnderlyingDataStore.GetValue(link.ParentColumn);
				if (value == null || SameValue(UnderlyingDataStore.GetValue(link.ChildColumn), value))
					continue;
				UnderlyingDataStore.SetValue(link.ChildColumn, value);
				UnderlyingDataStore.SetDirty(link.ChildColumn);
				UnderlyingDataStore.SetNotNull(link.ChildColumn);
			}
		}

		#endregion

		#region Children

		private IComponent NewChild(string moniker)
		{
			IComponent child = ServerApplication.NewComponent(moniker, null, UserInfo) as IComponent;
			if (child != null && child.UserInfo == null)
				child.UserInfo = UserInfo;
			return child;
		}

		/// <summary>Gets the referenced child of that name; a new one (result code 30, ResultCode.NullRecord)
		/// is created with ServerApplication.NewComponent and the caller sets its key.</summary>
		public Result GetChild(string moniker, string name, ref IComponent val, bool create)
		{
			return GetChildEntry(moniker, name, out val, false, create);
		}

		/// <summary>Gets the referenced child of that name, as the ref form does (some callers pass the child as out).</summary>
		public Result GetChild(string moniker, string name, out IComponent val, bool? create)
		{
			return GetChildEntry(moniker, name, out val, false, create ?? true);
		}

		/// <summary>Gets the child collection of that name; a new one (result code 30) is created and the
		/// caller sets its parent key.</summary>
		public Result GetChild(string moniker, string name, out IComponent val)
		{
			return GetChildEntry(moniker, name, out val, true, true);
		}

		private Result GetChildEntry(string moniker, string name, out IComponent val, bool isCollection, bool create)
		{
			ChildEntry entry;
			if (_children.TryGetValue(name, out entry) && entry.Child != null)
			{
				val = entry.Child;
				return Result.Success;
			}
			val = null;
			if (!create)
				return Result.Success;
			IComponent child = NewChild(moniker);
			if (child == null)
				return new Result((long)ResultCode.ErrorInvalidRecord, ResultSeverity.Error, LoadLocalString("Component_ErrorCreateChild", moniker, name));
			Component component = child as Component;
			if (component != null)
			{
				component.Parent = this;
				// A referenced child stands for an existing row: it loads by the key the caller gives it.
				component._isNew = isCollection;
			}
			_children[name] = new ChildEntry { Moniker = moniker, Child = child, IsCollection = isCollection };
			val = child;
			return new Result((long)ResultCode.NullRecord, ResultSeverity.Information, LoadLocalString("Component_ChildCreated", name));
		}

		/// <summary>The children the component holds, as (name, component) entries.</summary>
		public ChildCollection Children
		{
			get { return new ChildCollection(this); }
		}

		/// <summary>The children of a component: enumerates DictionaryEntry (name, component); Add holds one more.</summary>
		public class ChildCollection : global::System.Collections.IEnumerable
		{
			private readonly Component _owner;

			internal ChildCollection(Component owner)
			{
				_owner = owner;
			}

			public int Count
			{
				get { return _owner._children.Count; }
			}

			/// <summary>Holds the component as a child, named by its class and position.</summary>
			public void Add(IComponent child)
			{
				if (child == null)
					return;
				string name = child.GetType().FullName + "#" + _owner._children.Count.ToString(CultureInfo.InvariantCulture);
				_owner.SetChild(child.GetType().FullName, name, child);
			}

			public global::System.Collections.IEnumerator GetEnumerator()
			{
				foreach (KeyValuePair<string, ChildEntry> pair in _owner._children.ToList())
					yield return new global::System.Collections.DictionaryEntry(pair.Key, pair.Value.Child);
			}
		}

		/// <summary>Holds the given component as the child of that name.</summary>
		protected Result SetChild(string moniker, string name, IComponent value)
		{
			if (value == null)
				return RemoveChild(moniker, name);
			ChildEntry entry;
			bool isCollection = _children.TryGetValue(name, out entry) && entry.IsCollection;
			_children[name] = new ChildEntry { Moniker = moniker, Child = value, IsCollection = isCollection };
			Component component = value as Component;
			if (component != null && component.Parent == null)
				component.Parent = this;
			return Result.Success;
		}

		/// <summary>Drops the child of that name.</summary>
		protected Result RemoveChild(string moniker, string name)
		{
			_children.Remove(name);
			return Result.Success;
		}

		#endregion

		#region Transactions

		public Result BeginTransaction()
		{
			return BeginTransaction(null);
		}

		public Result CommitTransaction()
		{
			return CommitTransaction(null);
		}

		public Result RollBackTransaction()
		{
			return RollBackTransaction(null);
		}

		public Result BeginTransaction(string name)
		{
			try
			{
				Database.Begin(name);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result((long)ResultCode.Component_AddError, ResultSeverity.Error, ex);
			}
		}

		public Result CommitTransaction(string name)
		{
			try
			{
				Database.Commit(name);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result((long)ResultCode.Component_AddError, ResultSeverity.Error, ex);
			}
		}

		public Result RollBackTransaction(string name)
		{
			try
			{
				Database.Rollback(name);
				return Result.Success;
			}
			catch (Exception ex)
			{
				return new Result((long)ResultCode.Component_AddError, ResultSeverity.Error, ex);
			}
		}

		#endregion

		#region Copy and clone

		/// <summary>Copies the values of another component of the same class (every column counts as changed).</summary>
		public Result CopyFrom(IComponent source)
		{
			return CopyFrom(source, false);
		}

		/// <summary>Copies the values of another component of the same class; with retainState the
		/// flags (dirty, null, loaded) are copied too, else every column counts as changed.</summary>
		public virtual Result CopyFrom(IComponent source, bool retainState)
		{
			if (source == null || source.GetType() != GetType())
				return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", "source"));
			Component from = (Component)source;
			UnderlyingDataStore.CopyFrom(from.UnderlyingDataStore);
			if (retainState)
			{
				m_bIsLoaded = from.m_bIsLoaded;
				_loadTried = from._loadTried;
				_isNew = from._isNew;
			}
			else
			{
				foreach (SchemaColumn column in Schema.Columns)
					UnderlyingDataStore.SetDirty(column.Name);
			}
			return Result.Success;
		}

		/// <summary>Adds a copy of this component with a new key; the rule's replacements ("Child.Property"
		/// or "Property") are applied to the copy first. Its child rows are copied along (Component.Clone.cs).</summary>
		public virtual Result Clone(CloningRule rule, ref IComponent clone)
		{
			Component copy = (Component)Activator.CreateInstance(GetType());
			copy.UserInfo = UserInfo;
			Result result = copy.CopyFrom(this, false);
			if (!result.IsSuccess)
				return result;
			string[] keys = KeyColumnNames();
			if (keys.Length == 1 && (copy.UnderlyingDataStore.GetValueType(keys[0]) == typeof(int)))
				copy.UnderlyingDataStore.SetValue(keys[0], NullDefault.IntDefault);
			if (rule != null)
			{
				foreach (ReplacementRule replacement in rule.m_oReplacementRules)
					result += copy.ApplyReplacement(replacement.Path, replacement.Value);
			}
			if (!result.IsSuccess)
				return result;
			result = copy.Add();
			if (result.IsSuccess)
				result = copy.CloneChildrenFrom(this);
			if (result.IsSuccess)
				clone = copy;
			return result;
		}

		private Result ApplyReplacement(string path, object value)
		{
			string[] parts = (path ?? "").Split('.');
			object target = this;
			PropertyInfo childProperty = null;
			if (parts.Length > 1)
			{
				childProperty = GetType().GetProperty(parts[0], BindingFlags.Public | BindingFlags.Instance);
				if (childProperty == null)
					return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", path));
				target = childProperty.GetValue(this);
			}
			object current = target;
			for (int i = parts.Length > 1 ? 1 : 0; i < parts.Length && current != null; i++)
			{
				PropertyInfo property = FindProperty(current.GetType(), parts[i]);
				if (property == null)
					return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", path));
				if (i == parts.Length - 1)
				{
					property.SetValue(current, ConvertTo(value, property.PropertyType));
				}
				else
				{
					current = property.GetValue(current);
				}
			}
			// Setting the child again makes this component's column follow the child's new key.
			if (childProperty != null && childProperty.CanWrite && target != null)
				childProperty.SetValue(this, target);
			return Result.Success;
		}

		private static PropertyInfo FindProperty(Type type, string name)
		{
			PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
			if (property != null)
				return property;
			foreach (Type face in type.GetInterfaces())
			{
				property = face.GetProperty(name);
				if (property != null)
					return property;
			}
			return null;
		}

		private static object ConvertTo(object value, Type type)
		{
			if (value == null || type.IsInstanceOfType(value))
				return value;
			return Database.FromDb(value, type);
		}

		#endregion

		#region Properties by path

		/// <summary>The value at a property path ("Review.ReviewType.Code"); a first part that names this
		/// component (its class or common id) is skipped. Null when a part is not found.</summary>
		public object GetProperty(string path)
		{
			if (string.IsNullOrEmpty(path))
				return null;
			List<string> parts = path.Split('.').ToList();
			SchemaTable table;
			GetTheSchemaTable(out table);
			if (parts.Count > 1 && (string.Equals(parts[0], GetType().Name, StringComparison.OrdinalIgnoreCase) ||
				(table != null && string.Equals(parts[0], table.CommonID, StringComparison.OrdinalIgnoreCase))))
				parts.RemoveAt(0);
			object current = this;
			foreach (string part in parts)
			{
				if (current == null)
					return null;
				PropertyInfo property = FindProperty(current.GetType(), part);
				if (property == null || property.GetIndexParameters().Length > 0)
					return null;
				current = property.GetValue(current);
			}
			return current;
		}

		/// <summary>The values of the ID columns (those that link to a parent first), else of the key,
		/// joined by single spaces.</summary>
		public override string ToString()
		{
			IComponentData data = UnderlyingDataStore;
			if (data == null)
				return base.ToString();
			List<string> columns = _idColumns.Select(c => c.ColumnName).ToList();
			if (columns.Count == 0)
				columns = KeyColumnNames().ToList();
			List<string> ordered = columns.Where(c => _parentLinkages.Any(l => string.Equals(l.ChildColumn, c, StringComparison.OrdinalIgnoreCase)))
				.Concat(columns.Where(c => !_parentLinkages.Any(l => string.Equals(l.ChildColumn, c, StringComparison.OrdinalIgnoreCase))))
				.ToList();
			return string.Join(" ", ordered.Select(c =>
			{
				object value = Database.ToDb(data.GetValue(c));
				return value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
			}));
		}

		#endregion

		#region IXmlSerializable

		XmlSchema IXmlSerializable.GetSchema()
		{
			return null;
		}

		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			if (reader.IsEmptyElement)
			{
				reader.Read();
				return;
			}
			reader.ReadStartElement();
			while (reader.NodeType == XmlNodeType.Element)
			{
				string name = reader.LocalName;
				string text = reader.ReadElementContentAsString();
				if (UnderlyingDataStore.GetValueType(name) != null)
				{
					UnderlyingDataStore.SetValue(name, text.Length == 0 ? null : (object)text);
					if (text.Length == 0) UnderlyingDataStore.SetNull(name); else UnderlyingDataStore.SetNotNull(name);
				}
				reader.MoveToContent();
			}
			reader.ReadEndElement();
		}

		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			foreach (SchemaColumn column in Schema.Columns)
			{
				if (UnderlyingDataStore.GetValueType(column.Name) == null)
					continue;
				object value = Database.ToDb(UnderlyingDataStore.GetValue(column.Name));
				writer.WriteElementString(column.Name, value is DBNull ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture));
			}
		}

		#endregion

		public virtual void Dispose()
		{
			_children.Clear();
		}
	}
}
