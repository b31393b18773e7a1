// Stand-in for the Welririx.Core framework: IComponentCollection, a component that holds the
// components of one child table (ComponentCollection).
using System.Collections;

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

		Result RemoveAt(int index);

		/// <summary>Removes the item whose primary key is the given value.</summary>
		Result RemoveByKey(object key);

		/// <summary>The item whose primary key is the given value, or null.</summary>
		Result FindByKey(object key, ref IComponent item);

		int GetTotalCount();
	}
}
