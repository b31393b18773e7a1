// Stand-in for the Welririx.Core framework: LinkComponent, the base of components that link two
// tables (a row keyed by the keys of both sides). It persists like any Component.
using System;

namespace Welririx.Core.Business
{
	[Serializable]
	public abstract class LinkComponent : Component
	{
		protected LinkComponent()
		{
		}

		protected LinkComponent(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}
	}
}
