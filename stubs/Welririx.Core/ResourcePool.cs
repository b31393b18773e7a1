// Stand-in for the Welririx.Core framework: ResourcePool, resources kept by key (callers add and look
// them up by string, some passing key and value as object); RelationPool (the foreign key
// relationships) is one.
using System;
using System.Collections;

namespace Welririx.Core
{
	[Serializable]
	public class ResourcePool : Hashtable
	{
	}
}
