// Stand-in for the Welririx.Core framework: IAccessUser, a user of the access-control system (the signed-in
// user's UserInfo, or an AccessUser record such as a supervisor).
namespace Welririx.Core.AccessControl
{
    public interface IAccessUserBase
    {
        int UserKey { get; set; }
        string UserName { get; set; }
        Welririx.Resources.IEmployee Employee { get; set; }
    }

    public interface IAccessUser : IAccessUserBase
    {
        bool IsEffective { get; }
        Welririx.Core.Result CheckInDatabase();
    }
}
