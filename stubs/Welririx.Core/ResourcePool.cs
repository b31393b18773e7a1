// Stand-in for the Welririx.Core framework: ResourcePool, a pool of named resources. The generated
// GetFKRelationships methods read and fill a RelationPool through it ((ResourcePool)pool): the view writes
// through to the pool it was made from.
namespace Welririx.Core
{
    using global::System.Collections.Generic;
    using Welririx.Core.Data;

    public class ResourcePool
    {
        private readonly IDictionary<string, CRelation> _items;

        public ResourcePool()
            : this(new Dictionary<string, CRelation>())
        {
        }

        private ResourcePool(IDictionary<string, CRelation> items)
        {
            _items = items;
        }

        public bool ContainsKey(string name)
        {
            return _items.ContainsKey(name);
        }

        public void Add(string name, CRelation relation)
        {
            _items.Add(name, relation);
        }

        public static explicit operator ResourcePool(RelationPool pool)
        {
            return pool == null ? null : new ResourcePool(pool);
        }
    }
}
