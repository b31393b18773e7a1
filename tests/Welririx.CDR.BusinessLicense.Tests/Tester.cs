using Welririx.Core;
using Welririx.Resources;
using Xunit;

namespace Welririx.CDR.BusinessLicense.Tests
{
    // The tests' user "tester" is the employee TESTER; its EMPLOYEE row is added on first use.
    internal static class Tester
    {
        internal static UserInfo User()
        {
            UserInfo user = new UserInfo("tester") { EmployeeID = "TESTER" };
            IEmployee employee = (IEmployee)ServerApplication.NewComponent("Welririx.Resources.Employee", user);
            employee.EmployeeID = user.EmployeeID;
            if (employee.LoadByKey().IsNoDataFound)
                Assert.True(employee.Add().IsSuccess);
            return user;
        }
    }
}
