// Stand-in for the Welririx.Core framework: attributes the module puts on its components and properties.
using System;

namespace Welririx.Core.Attributes
{
    /// <summary>Marks a property whose column is indexed in the database.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = true)]
    public class IndexedAttribute : Attribute
    {
        public IndexedAttribute(bool isIndexed)
        {
            IsIndexed = isIndexed;
        }

        public bool IsIndexed { get; }
    }

    /// <summary>Marks a code-table component; IsStandardCodeDefinition says whether it is a standard code table.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class CodeDefinitionAttribute : Attribute
    {
        public bool IsStandardCodeDefinition { get; set; }
    }

    /// <summary>Marks a component that may not be deleted.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class NonDeletableComponent : Attribute
    {
    }

    /// <summary>Marks a component or member that is not validated.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public class NoValidationAttribute : Attribute
    {
    }
}
