// Stand-in for the Welririx.Core framework: ComponentCollection, a component that holds the
// components of its child table (ChildMoniker; the child's schema table is the collection's
// GetTheSchemaTable). The collection's own data store holds the values its items must have (a
// parent sets its key there, e.g. License = APLICKEY): Load() reads the rows of the child table
// that have those values (and the values of its ParentLinkages from its Parent), Load(criteria)
// and Load(select, where, ...) read the rows that the criteria name. Each row becomes a child made
// with ServerApplication.NewComponent(ChildMoniker) and filled with LoadFromRow. A collection with a
// parent, or with such values, loads itself on first use. Add/Update save the new, changed and
// removed items; Delete deletes them all.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Business
{
	[Serializable]
	public abstract class ComponentCollection : Component, IComponentCollection, IPager, ICollection, IEnumerable, IListSource
	{
		private readonly List<IComponent> _items = new List<IComponent>();
		private readonly List<IComponent> _removed = new List<IComponent>();
		private bool _inLoad;
		private bool _itemsLoaded;

		protected ComponentCollection()
		{
			AutoPage = true;
		}

		protected ComponentCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			AutoPage = true;
		}

		/// <summary>A collection's values are the filter of its items: only the values a caller sets count (its
		/// defaults stay null).</summary>
		public override void SetDefaultValues()
		{
		}

		/// <summary>The moniker of the components the collection holds.</summary>
		protected abstract string ChildMoniker { get; }

		/// <summary>Paging is off while AutoPage is false; the stand-in always holds every row it read.</summary>
		public bool AutoPage { get; set; }

		public void EnableAutoPage()
		{
			AutoPage = true;
		}

		public void DisableAutoPage()
		{
			AutoPage = false;
		}

		#region Items

		public int Count
		{
			get
			{
				EnsureLoaded();
				return _items.Count;
			}
		}

		public IComponent this[int index]
		{
			get
			{
				EnsureLoaded();
				return _items[index];
			}
		}

		public int GetTotalCount()
		{
			return Count;
		}

		public IEnumerator GetEnumerator()
		{
			EnsureLoaded();
			return _items.ToList().GetEnumerator();
		}

		/// <summary>Holds the component as an item (saved with the collection's Add / Update).</summary>
		public virtual Result Add(IComponent item)
		{
			if (item == null)
				return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", "item"));
			EnsureLoaded();
			if (!_items.Contains(item))
				_items.Add(item);
			_removed.Remove(item);
			if (item.UserInfo == null)
				item.UserInfo = UserInfo;
			Component component = item as Component;
			if (component != null && component.Parent == null)
				component.Parent = this;
			// An item added to a saved parent's collection takes the parent's key at once (it may be saved alone).
			Dictionary<string, object> values = FilterValues();
			if (component != null && values != null)
				TakeValues(component, values);
			return Result.Success;
		}

		/// <summary>Drops the item; one that is in the database is deleted when the collection is saved.</summary>
		public virtual Result Remove(IComponent item)
		{
			EnsureLoaded();
			if (item == null || !_items.Remove(item))
				return Result.NoDataFound;
			Component component = item as Component;
			if (component == null || !component.IsNew)
				_removed.Add(item);
			return Result.Success;
		}

		public virtual Result RemoveByKey(object key)
		{
			IComponent item = null;
			FindByKey(key, ref item);
			return item == null ? Result.NoDataFound : Remove(item);
		}

		public virtual Result FindByKey(object key, ref IComponent item)
		{
			EnsureLoaded();
			item = _items.FirstOrDefault(i => SameKey(i.PrimaryKey, key));
			return item == null ? Result.NoDataFound : Result.Success;
		}

		public virtual int NextAvailableKey
		{
			get
			{
				EnsureLoaded();
				int next = 1;
				foreach (IComponent item in _items)
				{
					object key = item.PrimaryKey;
					if (key is int || key is short || key is long)
						next = Math.Max(next, Convert.ToInt32(key, CultureInfo.InvariantCulture) + 1);
				}
				return next;
			}
		}

		private static bool SameKey(object a, object b)
		{
			if (a == null || b == null)
				return false;
			if (a.Equals(b))
				return true;
			return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>Drops all items (nothing is deleted); the values the items must have stay.</summary>
		public override Result Clear()
		{
			_items.Clear();
			_removed.Clear();
			IsLoaded = false;
			_itemsLoaded = false;
			return Result.Success;
		}

		/// <summary>Replaces the items by one child per row, made by moniker and filled from the row.</summary>
		protected Result MakeItemList(DataTablePager table)
		{
			return ReplaceItems(table == null ? null : table.DataTable);
		}

		private Result ReplaceItems(DataTable table)
		{
			_items.Clear();
			_removed.Clear();
			IsLoaded = true;
			_itemsLoaded = true;
			if (table == null)
				return Result.NoDataFound;
			return AppendItems(table);
		}

		private Result AppendItems(DataTable table)
		{
			Result result = Result.Success;
			foreach (DataRow row in table.Rows)
			{
				IComponent child = ServerApplication.NewComponent(ChildMoniker, null, UserInfo) as IComponent;
				Component component = child as Component;
				if (component == null)
					return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorCreateChild", ChildMoniker, m_sTableName));
				if (component.UserInfo == null)
					component.UserInfo = UserInfo;
				component.Parent = this;
				result += component.LoadFromRow(row);
				_items.Add(component);
			}
			return result;
		}

		#endregion

		#region Loading

		/// <summary>Loads on first use when the collection has a parent or values its items must have.</summary>
		private void EnsureLoaded()
		{
			if (_itemsLoaded || _inLoad)
				return;
			if (Parent == null)
			{
				Dictionary<string, object> values = FilterValues();
				if (values == null || values.Count == 0)
					return;
			}
			// Items added before the first load (not in the database yet) stay.
			List<IComponent> added = _items.Where(i => i is Component c && c.IsNew).ToList();
			Load();
			foreach (IComponent item in added)
			{
				if (!_items.Contains(item))
					_items.Add(item);
			}
		}

		/// <summary>The columns (of the child table) and values the items must have; null when a
		/// parent linkage has no value yet (the parent is not saved, so there are no rows).</summary>
		private Dictionary<string, object> FilterValues()
		{
			SchemaTable table;
			GetSchema(out table);
			Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			if (table == null)
				return values;
			IComponentData data = UnderlyingDataStore;
			if (data != null)
			{
				foreach (SchemaColumn column in table.Columns)
				{
					if (data.GetValueType(column.Name) == null || data.IsNull(column.Name))
						continue;
					object value = data.GetValue(column.Name);
					if (!IsEmptyValue(value))
						values[column.Name] = value;
				}
			}
			Component parent = Parent as Component;
			if (parent != null)
			{
				SchemaTable parentTable;
				parent.GetSchema(out parentTable);
				// With two linkages to the parent's table (e.g. parent and child license), the side that the
				// parent set on the collection is the filter, not both.
				bool sideChosen = parentTable != null && ParentLinkages.Any(l => values.ContainsKey(l.ChildColumn)
					&& string.Equals(l.ParentTable, parentTable.Name, StringComparison.OrdinalIgnoreCase));
				foreach (DBParentLinkage link in ParentLinkages)
				{
					if (values.ContainsKey(link.ChildColumn) || sideChosen)
						continue;
					if (parentTable != null && !string.Equals(link.ParentTable, parentTable.Name, StringComparison.OrdinalIgnoreCase))
						continue;
					object value = parent.UnderlyingDataStore.GetValue(link.ParentColumn);
					if (value == null || IsEmptyValue(value) || value is int i && i <= 0)
						return null;
					values[link.ChildColumn] = value;
				}
			}
			return values;
		}

		/// <summary>Reads the rows of the child table that have the collection's values.</summary>
		public override Result Load()
		{
			return Load((DBOperativeCollection)null);
		}

		/// <summary>Reads the rows of the child table that meet the criteria (and have the collection's values).</summary>
		public override Result Load(DBOperativeCollection criteria)
		{
			return LoadRows(null, criteria, null, false, true, 0, 0);
		}

		public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where, CDBSchema schema, bool distinct, bool clear)
		{
			return LoadRows(select, where, schema, distinct, clear, 0, 0);
		}

		/// <summary>The same, reading page pageNumber (from 1) of pageSize rows.</summary>
		public virtual Result Load(DBOperativeCollection select, DBOperativeCollection where, CDBSchema schema, bool distinct, bool clear, int pageNumber, int pageSize)
		{
			int offset = pageNumber > 1 && pageSize > 0 ? (pageNumber - 1) * pageSize : 0;
			return LoadRows(select, where, schema, distinct, clear, offset, pageSize);
		}

		private Result LoadRows(DBOperativeCollection select, DBOperativeCollection where, CDBSchema schema, bool distinct, bool clear, int offset, int limit)
		{
			if (_inLoad)
				return Result.Success;
			_inLoad = true;
			try
			{
				SchemaTable table;
				Result result = GetSchema(out table);
				if (table == null)
					return result.IsSuccess ? new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorNoSchema", m_sTableName)) : result;

				Dictionary<string, object> values = FilterValues();
				if (values == null)
					return Result.NoDataFound;

				if (schema == null)
					schema = new CDBSchema(table);
				DBOperativeCollection criteria = new DBOperativeCollection();
				string tableID = string.IsNullOrEmpty(table.CommonID) ? table.Name : table.CommonID;
				foreach (KeyValuePair<string, object> pair in values)
					criteria.Add(new IDOperativeByCommonID(table.ProductFamily, tableID + "." + pair.Key, ComparisonOperator.Equal, pair.Value));
				if (where != null)
				{
					foreach (IDOperative operative in where)
						criteria.Add(operative);
				}
				DBOperativeCollection order = new DBOperativeCollection();
				foreach (DBRef key in KeyColumns)
					order.Add(new IDOperativeByCommonID(table.ProductFamily, tableID + "." + key.ColumnName));

				if (select == null || select.Count == 0)
				{
					select = new DBOperativeCollection();
					select.Add(new IDOperativeByCommonID(table.ProductFamily, tableID));
				}

				DataSource source = new DataSource();
				result = source.Init(schema, GetProvider());
				if (!result.IsSuccess)
					return result;
				source.Distinct = distinct;
				DataSetPager pager;
				result = source.Select(select, criteria, order, offset, limit, out pager);
				if (!result.IsSuccess)
					return result;

				Result made;
				if (clear)
				{
					made = ReplaceItems(pager.Tables[0].DataTable);
				}
				else
				{
					IsLoaded = true;
					_itemsLoaded = true;
					made = AppendItems(pager.Tables[0].DataTable);
				}
				if (!made.IsSuccess)
					return made;
				return _items.Count == 0 ? Result.NoDataFound : Result.Success;
			}
			finally
			{
				_inLoad = false;
			}
		}

		#endregion

		#region Saving

		/// <summary>Saves the items: adds the new ones, updates the changed ones, deletes the removed ones.</summary>
		public override Result Add()
		{
			return Save();
		}

		public override Result Update()
		{
			return Save();
		}

		/// <summary>Deletes every item (and the removed ones) from the database.</summary>
		public override Result Delete()
		{
			const string name = "ComponentCollection_Delete";
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			foreach (IComponent item in _removed.Concat(_items).ToList())
			{
				Component component = item as Component;
				if (component != null && component.IsNew)
					continue;
				result += item.Delete();
				if (!result.IsSuccess)
					break;
			}
			if (!result.IsSuccess)
				return result + RollBackTransaction(name);
			_items.Clear();
			_removed.Clear();
			return CommitTransaction(name);
		}

		private Result Save()
		{
			const string name = "ComponentCollection_Save";
			Result result = BeginTransaction(name);
			if (!result.IsSuccess)
				return result;
			foreach (IComponent item in _removed.ToList())
			{
				result += item.Delete();
				if (!result.IsSuccess)
					break;
			}
			if (result.IsSuccess)
			{
				Dictionary<string, object> values = FilterValues() ?? new Dictionary<string, object>();
				foreach (IComponent item in _items.ToList())
				{
					Component component = item as Component;
					if (component == null)
						continue;
					TakeValues(component, values);
					if (component.IsNew)
						result += item.Add();
					else if (component.UnderlyingDataStore.HasDirty)
						result += item.Update();
					if (!result.IsSuccess)
						break;
				}
			}
			if (!result.IsSuccess)
				return result + RollBackTransaction(name);
			_removed.Clear();
			return CommitTransaction(name);
		}

		/// <summary>An item takes the collection's linked values (its parent's key) where it has none.</summary>
		private void TakeValues(Component item, Dictionary<string, object> values)
		{
			IComponentData data = item.UnderlyingDataStore;
			foreach (DBParentLinkage link in ParentLinkages)
			{
				object value;
				if (!values.TryGetValue(link.ChildColumn, out value) || data.GetValueType(link.ChildColumn) == null)
					continue;
				if (!data.IsNull(link.ChildColumn) && !IsEmptyValue(data.GetValue(link.ChildColumn)))
					continue;
				data.SetValue(link.ChildColumn, value);
				data.SetDirty(link.ChildColumn);
				data.SetNotNull(link.ChildColumn);
			}
		}

		#endregion

		/// <summary>Copies the collection's values and a copy of each item of another collection.</summary>
		public override Result CopyFrom(IComponent source, bool retainState)
		{
			ComponentCollection from = source as ComponentCollection;
			if (from == null || from.GetType() != GetType())
				return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", "source"));
			UnderlyingDataStore.CopyFrom(from.UnderlyingDataStore);
			_items.Clear();
			_removed.Clear();
			Result result = Result.Success;
			foreach (IComponent item in from)
			{
				IComponent copy = ServerApplication.NewComponent(ChildMoniker, null, UserInfo) as IComponent;
				if (copy == null)
					continue;
				result += copy.CopyFrom(item, retainState);
				Component component = copy as Component;
				if (component != null)
					component.Parent = this;
				_items.Add(copy);
			}
			IsLoaded = retainState ? from.IsLoaded : true;
			_itemsLoaded = true;
			return result;
		}

		#region ICollection, IListSource

		void ICollection.CopyTo(Array array, int index)
		{
			EnsureLoaded();
			((ICollection)_items).CopyTo(array, index);
		}

		bool ICollection.IsSynchronized
		{
			get { return false; }
		}

		object ICollection.SyncRoot
		{
			get { return _items; }
		}

		bool IListSource.ContainsListCollection
		{
			get { return false; }
		}

		IList IListSource.GetList()
		{
			EnsureLoaded();
			return _items.ToList();
		}

		#endregion
	}
}
