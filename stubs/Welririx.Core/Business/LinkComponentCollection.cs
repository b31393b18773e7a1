// Stand-in for the Welririx.Core framework: LinkComponentCollection, the collection of a link table's
// components (LinkComponent); it loads and saves like every ComponentCollection.
using System;
using System.Runtime.Serialization;

namespace Welririx.Core.Business
{
	[Serializable]
	public abstract class LinkComponentCollection : ComponentCollection
	{
		protected LinkComponentCollection()
		{
		}

		protected LinkComponentCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
