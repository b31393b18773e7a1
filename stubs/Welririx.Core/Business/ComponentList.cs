// Stand-in for the Welririx.Core framework: ComponentList, a list of components kept by an ID
// (a fee key, a payment key...); enumerating it gives DictionaryEntry items (Key: the ID, Value: the
// component), in the order they were added.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Welririx.Core.Business
{
	[Serializable]
	public class ComponentList : IEnumerable
	{
		private readonly List<DictionaryEntry> _entries = new List<DictionaryEntry>();

		public ComponentList()
		{
		}

		public ComponentList(UserInfo userInfo)
		{
			UserInfo = userInfo;
		}

		public UserInfo UserInfo { get; set; }

		public int Count
		{
			get { return _entries.Count; }
		}

		/// <summary>Adds the component under its primary key (or, with none, its position).</summary>
		public Result Add(IComponent item)
		{
			object key = item == null ? null : item.PrimaryKey;
			string id = key == null ? _entries.Count.ToString(CultureInfo.InvariantCulture) : Convert.ToString(key, CultureInfo.InvariantCulture);
			return Add(item, id);
		}

		/// <summary>Adds the component under the ID; an ID that is in the list already is refused (the first stays).</summary>
		public Result Add(IComponent item, string id)
		{
			if (item == null)
				return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, "No component given for ID " + id + ".");
			if (_entries.Any(e => string.Equals((string)e.Key, id, StringComparison.OrdinalIgnoreCase)))
				return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, "The list holds ID " + id + " already.");
			_entries.Add(new DictionaryEntry(id, item));
			return Result.Success;
		}

		/// <summary>The component of that ID, or null.</summary>
		public IComponent GetByID(string id)
		{
			foreach (DictionaryEntry entry in _entries)
			{
				if (string.Equals((string)entry.Key, id, StringComparison.OrdinalIgnoreCase))
					return (IComponent)entry.Value;
			}
			return null;
		}

		public void Clear()
		{
			_entries.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return _entries.ToList().GetEnumerator();
		}
	}
}
