// Stand-in for the Welririx.Core framework: Moniker, the name of a component class (namespace + class name) and
// the assembly that holds it once ServerApplication.LoadMonikerAssembly has found it.
namespace Welririx.Core.Business
{
    using global::System.Reflection;

    public class Moniker
    {
        public Moniker(string nameSpace, string className)
        {
            Namespace = nameSpace;
            ClassName = className;
        }

        public string Namespace { get; }
        public string ClassName { get; }
        public string FullName { get { return Namespace + "." + ClassName; } }
        public Assembly Assembly { get; set; }
    }
}
