// Stand-in for the Welririx.Core framework: the data classes that hold a component's column values.
// The generated XxxBaseData classes derive from ComponentData<T> (or ComponentCodeData<T> for code
// tables) and declare one public field per database column; this base keeps the dirty and null flag
// of every column (indexed by the generated GetColumnIndex) and reads and writes a column by name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Welririx.Core.Business
{
	using Type = global::System.Type;

	/// <summary>The underlying data of a component (Component.UnderlyingDataStore).</summary>
	public interface IComponentData
	{
		int GetColumnIndex(string name);

		void SetDirty(string name);

		void SetNull(string name);

		void SetNotNull(string name);

		bool IsDirty(string name);

		bool IsNull(string name);

		/// <summary>True when any column is dirty.</summary>
		bool HasDirty { get; }

		/// <summary>Marks every column clean.</summary>
		void ClearDirty();

		/// <summary>The value of the column (field) of that name.</summary>
		object GetValue(string name);

		/// <summary>Sets the column (field) of that name; the value is converted to the field's type.</summary>
		void SetValue(string name, object value);

		/// <summary>The type of the column (field) of that name, or null when there is none.</summary>
		Type GetValueType(string name);

		/// <summary>Copies values and flags from another data object of the same class.</summary>
		void CopyFrom(IComponentData source);
	}

	/// <summary>The data of a code table component: the columns every code table has.</summary>
	public interface IComponentCodeData : IComponentData
	{
		DateTime ADDDTTM { get; set; }

		string ADDBY { get; set; }

		string MODBY { get; set; }

		DateTime MODDTTM { get; set; }

		DateTime EFFDATE { get; set; }

		DateTime EXPDATE { get; set; }

		string CODE { get; set; }

		string DESCRIPT { get; set; }
	}

	[Serializable]
	public abstract class ComponentData<T> : IComponentData where T : ComponentData<T>
	{
		private bool[] _dirty;
		private bool[] _null;
		// Flags of names that GetColumnIndex does not know (kept so that no flag is lost).
		private readonly HashSet<string> _otherDirty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> _otherNotNull = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		protected ComponentData(int columnCount)
		{
			_dirty = new bool[columnCount];
			_null = new bool[columnCount];
			for (int i = 0; i < columnCount; i++)
				_null[i] = true;
		}

		protected ComponentData() : this(0)
		{
		}

		/// <summary>The index of a column name, or -1 (generated per class).</summary>
		public virtual int GetColumnIndex(string name)
		{
			return -1;
		}

		/// <summary>Copies the column values (generated per class).</summary>
		protected virtual void Copy(T from, T to)
		{
		}

		private int Index(string name)
		{
			if (name == null)
				return -1;
			int index = GetColumnIndex(name);
			if (index >= _dirty.Length)
			{
				Array.Resize(ref _dirty, index + 1);
				int old = _null.Length;
				Array.Resize(ref _null, index + 1);
				for (int i = old; i < _null.Length; i++)
					_null[i] = true;
			}
			return index;
		}

		public void SetDirty(string name)
		{
			int index = Index(name);
			if (index >= 0) _dirty[index] = true; else _otherDirty.Add(name);
		}

		public void SetNull(string name)
		{
			int index = Index(name);
			if (index >= 0) _null[index] = true; else _otherNotNull.Remove(name);
		}

		public void SetNotNull(string name)
		{
			int index = Index(name);
			if (index >= 0) _null[index] = false; else _otherNotNull.Add(name);
		}

		public bool IsDirty(string name)
		{
			int index = Index(name);
			return index >= 0 ? _dirty[index] : _otherDirty.Contains(name);
		}

		public bool IsNull(string name)
		{
			int index = Index(name);
			return index >= 0 ? _null[index] : !_otherNotNull.Contains(name);
		}

		public bool HasDirty
		{
			get
			{
				foreach (bool dirty in _dirty)
					if (dirty) return true;
				return _otherDirty.Count > 0;
			}
		}

		public void ClearDirty()
		{
			for (int i = 0; i < _dirty.Length; i++)
				_dirty[i] = false;
			_otherDirty.Clear();
		}

		#region Values by column name

		private static readonly Dictionary<string, MemberInfo> _members = BuildMembers();

		private static Dictionary<string, MemberInfo> BuildMembers()
		{
			Dictionary<string, MemberInfo> members = new Dictionary<string, MemberInfo>(StringComparer.OrdinalIgnoreCase);
			foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
			{
				if (field.Name.StartsWith("_") || field.Name.Contains("<"))
					continue;
				if (!members.ContainsKey(field.Name))
					members[field.Name] = field;
			}
			foreach (PropertyInfo property in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (property.GetIndexParameters().Length > 0 || !property.CanRead || !property.CanWrite)
					continue;
				if (property.DeclaringType == typeof(ComponentData<T>) || property.Name == "HasDirty")
					continue;
				if (!members.ContainsKey(property.Name))
					members[property.Name] = property;
			}
			return members;
		}

		public Type GetValueType(string name)
		{
			MemberInfo member;
			if (name == null || !_members.TryGetValue(name, out member))
				return null;
			return member is FieldInfo field ? field.FieldType : ((PropertyInfo)member).PropertyType;
		}

		public object GetValue(string name)
		{
			MemberInfo member;
			if (name == null || !_members.TryGetValue(name, out member))
				return null;
			return member is FieldInfo field ? field.GetValue(this) : ((PropertyInfo)member).GetValue(this);
		}

		public void SetValue(string name, object value)
		{
			MemberInfo member;
			if (name == null || !_members.TryGetValue(name, out member))
				return;
			Type type = GetValueType(name);
			object converted = Welririx.Core.Data.Database.FromDb(value, type);
			if (member is FieldInfo field)
				field.SetValue(this, converted);
			else
				((PropertyInfo)member).SetValue(this, converted);
		}

		#endregion

		public void CopyFrom(IComponentData source)
		{
			T from = source as T;
			if (from == null)
				return;
			Copy(from, (T)this);
			_dirty = (bool[])from._dirty.Clone();
			_null = (bool[])from._null.Clone();
			_otherDirty.Clear();
			_otherDirty.UnionWith(from._otherDirty);
			_otherNotNull.Clear();
			_otherNotNull.UnionWith(from._otherNotNull);
		}
	}

	/// <summary>The data of a code table component: ADDBY, ADDDTTM, CODE, DESCRIPT, EFFDATE, EXPDATE, MODBY, MODDTTM.</summary>
	[Serializable]
	public abstract class ComponentCodeData<T> : ComponentData<T>, IComponentCodeData where T : ComponentCodeData<T>
	{
		public string ADDBY;
		public DateTime ADDDTTM;
		public string CODE;
		public string DESCRIPT;
		public DateTime EFFDATE;
		public DateTime EXPDATE;
		public string MODBY;
		public DateTime MODDTTM;

		protected ComponentCodeData(int columnCount) : base(columnCount)
		{
		}

		protected ComponentCodeData() : this(8)
		{
		}

		DateTime IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }

		string IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }

		string IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }

		DateTime IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }

		DateTime IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }

		DateTime IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }

		string IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }

		string IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }
	}
}
