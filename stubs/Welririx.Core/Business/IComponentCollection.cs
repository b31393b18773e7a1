// Stand-in for the Welririx.Core framework: IComponentCollection, a component that holds the
// components of one child table (ComponentCollection).
using System.Collections;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	public interface IComponentCollection : IComponent, IEnumerable
	{
		int Count { get; }

		IComponent this[int index] { get; }

		/// <summary>When false, enumerating and counting cover every loaded item (the stand-in loads all rows).</summary>
		bool AutoPage { get; set; }

		Result Add(IComponent item);

		Result Remove(IComponent item);

		/// <summary>Removes the item whose primary key is the given value.</summary>
		Result RemoveByKey(object key);

		/// <summary>The item whose primary key is the given value, or null.</summary>
		Result FindByKey(object key, ref IComponent item);

		/// <summary>A key for a new item: one above the highest integer key the items hold (at least 1).</summary>
		int NextAvailableKey { get; }

		/// <summary>Reads the rows that the select and criteria name (a null schema: the child table alone);
		/// distinct drops repeated rows; clear replaces the items, else the rows are added to them.</summary>
		Result Load(DBOperativeCollection select, DBOperativeCollection where, CDBSchema schema, bool distinct, bool clear);

		/// <summary>The same, reading page pageNumber (from 1) of pageSize rows.</summary>
		Result Load(DBOperativeCollection select, DBOperativeCollection where, CDBSchema schema, bool distinct, bool clear, int pageNumber, int pageSize);
	}
}
