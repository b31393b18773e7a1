// Stand-in for the Welririx.Core framework: RelationPool, the foreign key relationships that the
// generated GetFKRelationships methods collect, keyed by relationship name.
using System.Collections.Generic;

namespace Welririx.Core.Data
{
	public class RelationPool : Dictionary<string, CRelation>
	{
	}
}
