// Stand-in for the Welririx.Core framework: the part of Component.Clone that copies the children along.
// A clone also copies the rows of the component's child collections (the collections its class names
// through its static GetTableNameOfChildCollection), and their children in turn. Link rows (LinkComponent)
// are not copied: they join two rows of their own, and the module copies the links it wants. A copied
// row's references (its parent linkages and foreign key columns) to rows copied in the same clone are
// pointed at the copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	using Database = Welririx.Core.Data.Database;

	public abstract partial class Component
	{
		/// <summary>Copies the child rows of the source (whose copy this component is) under this component.</summary>
		private Result CloneChildrenFrom(Component source)
		{
			Dictionary<string, object> copied = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			List<Component> copies = new List<Component>();
			string sourceRow = RowKey(source);
			if (sourceRow == null)
				return Result.Success;
			copied[sourceRow] = PrimaryKey;
			Result result = CloneChildCollections(source, copied, copies);
			// A row copied before the row it refers to is pointed at that copy now.
			foreach (Component copy in copies)
			{
				if (!result.IsSuccess)
					break;
				if (copy.TakeCopiedReferences(copied))
					result += copy.UpdateInternal();
			}
			return result;
		}

		private Result CloneChildCollections(Component source, Dictionary<string, object> copied, List<Component> copies)
		{
			MethodInfo childTable = source.GetType().GetMethod("GetTableNameOfChildCollection", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy,
				null, new[] { typeof(string) }, null);
			if (childTable == null)
				return Result.Success;
			foreach (PropertyInfo property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (property.GetIndexParameters().Length > 0 || !property.CanRead || childTable.Invoke(null, new object[] { property.Name }) == null)
					continue;
				IEnumerable items = property.GetValue(source) as IEnumerable;
				if (!(items is ComponentCollection))
					continue;
				foreach (object item in items.Cast<object>().ToList())
				{
					Component child = item as Component;
					if (child == null || child is LinkComponent)
						continue;
					string row = RowKey(child);
					if (row == null || copied.ContainsKey(row))
						continue;
					Component copy = (Component)Activator.CreateInstance(child.GetType());
					copy.UserInfo = UserInfo;
					Result result = copy.CopyFrom(child, false);
					if (!result.IsSuccess)
						return result;
					copy.UnderlyingDataStore.SetValue(child.KeyColumnNames()[0], NullDefault.IntDefault);
					copy.TakeCopiedReferences(copied);
					result = copy.Add();
					if (!result.IsSuccess)
						return result;
					copied[row] = copy.PrimaryKey;
					copies.Add(copy);
					result = copy.CloneChildCollections(child, copied, copies);
					if (!result.IsSuccess)
						return result;
				}
			}
			return Result.Success;
		}

		/// <summary>"TABLE|key" of a row with a single integer key that is set, else null.</summary>
		private static string RowKey(Component component)
		{
			string[] keys = component.KeyColumnNames();
			if (keys.Length != 1 || component.UnderlyingDataStore.GetValueType(keys[0]) != typeof(int))
				return null;
			object key = component.UnderlyingDataStore.GetValue(keys[0]);
			if (IsNullKeyValue(key))
				return null;
			return RowKey(component.Schema.Name, key);
		}

		private static string RowKey(string table, object key)
		{
			return table.ToUpperInvariant() + "|" + Convert.ToString(Database.ToDb(key), CultureInfo.InvariantCulture);
		}

		/// <summary>Points the columns that refer to a copied row (parent linkages, foreign keys) at its copy;
		/// true when a column changed.</summary>
		private bool TakeCopiedReferences(Dictionary<string, object> copied)
		{
			List<KeyValuePair<string, string>> references = new List<KeyValuePair<string, string>>();
			foreach (DBParentLinkage link in _parentLinkages)
				references.Add(new KeyValuePair<string, string>(link.ChildColumn, link.ParentTable));
			foreach (SchemaColumn column in Schema.Columns)
			{
				if (!string.IsNullOrEmpty(column.FKey))
					references.Add(new KeyValuePair<string, string>(column.Name, column.FKey.Substring(column.FKey.LastIndexOf('.') + 1)));
			}
			bool changed = false;
			IComponentData data = UnderlyingDataStore;
			foreach (KeyValuePair<string, string> reference in references)
			{
				if (data.GetValueType(reference.Key) == null)
					continue;
				object value = data.GetValue(reference.Key);
				object copy;
				if (IsNullKeyValue(value) || !copied.TryGetValue(RowKey(reference.Value, value), out copy) || SameValue(value, copy))
					continue;
				data.SetValue(reference.Key, copy);
				data.SetDirty(reference.Key);
				data.SetNotNull(reference.Key);
				// A child held for the old row is dropped, so it does not give its key back.
				InternalOnPropertyChanged(reference.Key, copy);
				changed = true;
			}
			return changed;
		}
	}
}
