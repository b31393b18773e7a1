// Stand-in for the Welririx.Core framework: CastUtility (the generated InspectionBase creates one in its child
// properties and calls nothing on it).
namespace Welririx.Core.Utilities
{
    public class CastUtility
    {
    }
}
