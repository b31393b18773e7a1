// Stand-in for the Welririx.Core framework: ExpressionEvaluator (the module only names it in a using alias).
namespace Welririx.Core
{
    public static class ExpressionEvaluator
    {
    }
}
