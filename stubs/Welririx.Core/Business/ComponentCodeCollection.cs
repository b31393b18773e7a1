// Stand-in for the Welririx.Core framework: ComponentCodeCollection, the collection of a code table's
// components (ComponentCode); it loads and saves like every ComponentCollection.
using System;
using System.Runtime.Serialization;

namespace Welririx.Core.Business
{
	[Serializable]
	public abstract class ComponentCodeCollection : ComponentCollection
	{
		protected ComponentCodeCollection()
		{
		}

		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
