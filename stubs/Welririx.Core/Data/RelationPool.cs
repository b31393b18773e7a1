// Stand-in for the Welririx.Core framework: RelationPool, the foreign key relationships (CRelation)
// that the generated GetFKRelationships methods collect, keyed by relationship name.
namespace Welririx.Core.Data
{
	public class RelationPool : ResourcePool
	{
	}
}
