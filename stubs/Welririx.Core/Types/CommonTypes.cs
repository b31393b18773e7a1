// Stand-in for the Welririx.Core framework: CommonTypes (the module only names it in a using alias).
namespace Welririx.Core.Types
{
    public static class CommonTypes
    {
    }
}
