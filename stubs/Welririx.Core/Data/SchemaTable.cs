// Stand-in for the Welririx.Core framework: SchemaTable and SchemaColumn, the description of one
// database table (owner, name, columns, primary key) that the generated classes build in their
// GetSchemaTable methods, and TableType, the kind of table.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>Kinds of table. The generated classes name them in several spellings; they are flags.</summary>
	[Flags]
	public enum TableType
	{
		None = 0,
		Standard = 1,
		Table = Standard,
		StandardTable = Standard,
		Normal = Standard,
		NormalTable = Standard,
		DBTABLE = Standard,
		DataTable = Standard,
		Data = Standard,
		V = Standard,
		L = Standard,
		Base = Standard,
		BASEDATA = Standard,
		Primary = Standard,
		MasterTable = Standard,
		Permanent = Standard,
		Live = Standard,
		Object = Standard,
		Component = Standard,
		Business = Standard,
		Transaction = Standard,
		ReadWrite = Standard,
		Updateable = Standard,
		Addable = Standard,
		UserData = Standard,
		UserTable = Standard,
		User = Standard,
		UserMaintainable = Standard,
		Grid = Standard,
		POSSE = Standard,
		PremierDB = Standard,
		InformixSynonym = Standard,
		OracleSynonym = Standard,
		Code = 2,
		LOOKUPTABLE = Code,
		Generic = 4,
		GenericTable = Generic,
		Link = 8,
		LINK = Link,
		LinkTable = Link,
		Bridge = Link,
		BridgeTable = Link,
		JunctionTable = Link,
		Child = 16,
		CHILD = Child,
		CHILD_WITH_NULL_REC = Child,
		Configuration = 32,
		Configurable = Configuration,
		SYSCONFIG = Configuration,
		SystemRequired = Configuration,
		Permission = Configuration,
		Extension = 64,
		BaseCSS = Extension,
		BaseCustomizableClass = Extension,
		BaseEditable = Extension,
		Generate = 128,
		V3Table = 256
	}

	/// <summary>The columns of a schema table, keyed by column name (case-insensitive), in the order added.</summary>
	public class SchemaColumnCollection : IEnumerable<SchemaColumn>
	{
		private readonly List<SchemaColumn> _list = new List<SchemaColumn>();
		private readonly Dictionary<string, SchemaColumn> _byName = new Dictionary<string, SchemaColumn>(StringComparer.OrdinalIgnoreCase);

		public void Add(string name, SchemaColumn column)
		{
			if (_byName.TryGetValue(name, out SchemaColumn old))
				_list.Remove(old);
			_byName[name] = column;
			_list.Add(column);
		}

		/// <summary>Adds a column given as objects (the name and the SchemaColumn).</summary>
		public void Add(object name, object column)
		{
			Add(Convert.ToString(name), (SchemaColumn)column);
		}

		public int Count { get { return _list.Count; } }

		public SchemaColumn this[string name]
		{
			get
			{
				SchemaColumn column;
				return _byName.TryGetValue(name, out column) ? column : null;
			}
		}

		public bool Contains(string name)
		{
			return _byName.ContainsKey(name);
		}

		public IEnumerator<SchemaColumn> GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	/// <summary>What schema tables and columns have in common: a database name and a common id.</summary>
	public abstract class SchemaObject
	{
		public string Name { get; set; }

		public string CommonID { get; set; }
	}

	/// <summary>A list of column names (primary key, unique constraint); a name may be given as an object.</summary>
	public class SchemaNameCollection : List<string>
	{
		public void Add(object name)
		{
			base.Add(Convert.ToString(name));
		}
	}

	public class SchemaTable : SchemaObject
	{
		private readonly SchemaColumnCollection _columns = new SchemaColumnCollection();
		private readonly SchemaNameCollection _primaryKeyColl = new SchemaNameCollection();
		private readonly SchemaNameCollection _uniqueConstraintColl = new SchemaNameCollection();

		/// <summary>The schema owner (an attached database of that name).</summary>
		public string Owner { get; set; }

		public string ProductFamily { get; set; }

		public bool HasNullRec { get; set; }

		public string Moniker { get; set; }

		public TableType TableType { get; set; }

		public SchemaColumnCollection Columns { get { return _columns; } }

		/// <summary>Primary key column names.</summary>
		public SchemaNameCollection PrimaryKeyColl { get { return _primaryKeyColl; } }

		/// <summary>Common ids of the columns that make up the unique constraint.</summary>
		public SchemaNameCollection UniqueConstraintColl { get { return _uniqueConstraintColl; } }

		/// <summary>"owner.name", or the name alone when there is no owner.</summary>
		public string FullName
		{
			get { return string.IsNullOrEmpty(Owner) ? Name : Owner + "." + Name; }
		}

		public override string ToString()
		{
			return FullName;
		}
	}

	public class SchemaColumn : SchemaObject
	{
		/// <summary>V (text), L (long text), I (integer), S (short), F / N (number), T (date and time).</summary>
		public string DataType { get; set; }

		/// <summary>The table the column belongs to.</summary>
		public SchemaObject ParentObject { get; set; }

		public int Length { get; set; }

		public int UseSearchOrder { get; set; }

		public int ShowSearchOrder { get; set; }

		public string DefaultValue { get; set; }

		public bool HasCheckConstraint { get; set; }

		/// <summary>"PRIMARY" or "UNIQUE" when the column is part of that key.</summary>
		public string Key { get; set; }

		/// <summary>Foreign key target table ("Owner.TABLE").</summary>
		public string FKey { get; set; }

		public string FKeyAsCommonID { get; set; }

		public string FKeyColName { get; set; }

		public string RefTable { get; set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
