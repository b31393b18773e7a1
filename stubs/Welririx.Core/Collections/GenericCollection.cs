// Stand-in for the Welririx.Core framework: GenericCollection<T>, the typed list that the query
// classes (DBOperativeCollection) build on.
using System.Collections.ObjectModel;

namespace Welririx.Core.Collections
{
	public class GenericCollection<T> : Collection<T>
	{
	}
}
