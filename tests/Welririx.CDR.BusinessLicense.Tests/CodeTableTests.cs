using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR.BusinessLicense;
using Xunit;

namespace Welririx.CDR.BusinessLicense.Tests
{
    // J1: a code table is added, updated, loaded and deleted through the stand-in host and its database.
    public class CodeTableTests
    {
        [Fact]
        public void PriorityAddUpdateDelete()
        {
            UserInfo user = new UserInfo("tester");
            IPriority priority = (IPriority)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Priority", user);
            priority.Code = "HI";
            priority.Description = "High";
            Assert.True(priority.Add().IsSuccess);

            IPriority loaded = (IPriority)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Priority", user);
            loaded.Code = "HI";
            Assert.True(loaded.LoadByKey().IsSuccess);
            Assert.Equal("High", loaded.Description);

            loaded.Description = "Higher";
            Assert.True(loaded.Update().IsSuccess);
            IPriority again = (IPriority)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Priority", user);
            again.Code = "HI";
            again.LoadByKey();
            Assert.Equal("Higher", again.Description);

            Assert.True(again.Delete().IsSuccess);
            IPriority gone = (IPriority)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Priority", user);
            gone.Code = "HI";
            Assert.False(gone.LoadByKey().IsSuccess && !gone.LoadByKey().IsNoDataFound);
        }
    }
}
