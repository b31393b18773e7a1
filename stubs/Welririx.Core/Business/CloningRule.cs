// Stand-in for the Welririx.Core framework: CloningRule, what Component.Clone changes in the copy.
// m_oReplacementRules maps "Property.Path" to the value the clone takes there.
using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core.Business
{
    public class CloningRule
    {
        public CloningRule(string root)
        {
            Root = root;
            m_oReplacementRules = new ReplacementRuleCollection();
        }

        /// <summary>The object the rule paths start from ("this").</summary>
        public string Root { get; }

        public ReplacementRuleCollection m_oReplacementRules;
    }

    public class ReplacementRule
    {
        public ReplacementRule(string path, object value, bool cascade)
        {
            Path = path;
            Value = value;
            Cascade = cascade;
        }

        /// <summary>"Property.Property" path, from the rule's root.</summary>
        public string Path { get; }
        public object Value { get; }
        /// <summary>Whether the replacement also applies to the children that are cloned along.</summary>
        public bool Cascade { get; }
    }

    public class ReplacementRuleCollection : IEnumerable<ReplacementRule>
    {
        private readonly List<ReplacementRule> _rules = new List<ReplacementRule>();

        public void Add(string path, object value)
        {
            Add(path, value, true);
        }

        public void Add(string path, object value, bool cascade)
        {
            _rules.RemoveAll(r => r.Path == path);
            _rules.Add(new ReplacementRule(path, value, cascade));
        }

        public int Count { get { return _rules.Count; } }

        public IEnumerator<ReplacementRule> GetEnumerator()
        {
            return _rules.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
