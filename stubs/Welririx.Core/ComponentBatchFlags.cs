// Stand-in for the Welririx.Core framework: ComponentBatchFlags, what a component skips when it is saved as part of
// a batch of changes (a component's BatchFlags).
namespace Welririx.Core
{
    using global::System;

    [Flags]
    public enum ComponentBatchFlags
    {
        None = 0,
        /// <summary>The component's children are not saved with it.</summary>
        SkipChildren = 1,
        /// <summary>The component's children are not checked in the database before it is saved.</summary>
        SkipCheckChildren = 2
    }
}
