// Stand-in for the Welririx.Core framework: validation attributes of components.
using System;

namespace Welririx.Core.Validation
{
    /// <summary>Validation runs even where it would otherwise be skipped.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public class ForceValidationAttribute : Attribute
    {
    }

    /// <summary>The component is not saved.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class NonSaveableComponentAttribute : Attribute
    {
    }

    /// <summary>The component is not validated.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class NonValidateComponentAttribute : Attribute
    {
    }

    /// <summary>The component is read only.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class ReadOnlyComponentAttribute : Attribute
    {
    }
}
