// The start: the host's part, and no more. It opens the stand-in server on its database (WELRIRIX_DB), sets up a
// code table through the module's own component, and prints what was stored.
using System;
using Welririx.Core;
using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense.Example
{
    public static class Program
    {
        public static int Main()
        {
            UserInfo user = new UserInfo("example");
            IPriority priority = (IPriority)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Priority", user);
            priority.Code = "HI";
            priority.Description = "High";
            Result result = priority.Add();
            Console.WriteLine("Add priority HI: " + (result.IsSuccess ? "ok" : result.ToString()));

            IPriority loaded = (IPriority)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Priority", user);
            loaded.Code = "HI";
            result = loaded.LoadByKey();
            Console.WriteLine("Loaded: " + loaded.Code + " - " + loaded.Description);
            return result.IsSuccess ? 0 : 1;
        }
    }
}
