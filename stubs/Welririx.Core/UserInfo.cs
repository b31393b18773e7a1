// Stand-in for the Welririx.Core framework: UserInfo, the user a component works for.
// Licence and purchase queries (HasPurchasedServerLicense, HasLicense) always answer false: nothing turns them on.
// Access rights are those granted to this user object (GrantAccess); a right covers the paths below it.
namespace Welririx.Core
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using Welririx.Core.AccessControl;

    public partial class UserInfo : IAccessUser
    {
        private readonly HashSet<string> _rights = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public UserInfo(string userName)
        {
            UserName = userName ?? string.Empty;
            UserKey = Business.NullDefault.IntDefault;
        }

        public int UserKey { get; set; }

        public string UserName { get; set; }

        /// <summary>The id of the user's employee record.</summary>
        public string EmployeeID { get; set; } = Business.NullDefault.StringDefault;

        /// <summary>The user's stored employee ("Welririx.Resources.Employee" loaded by the user's EmployeeID).</summary>
        public Welririx.Resources.IEmployee Employee
        {
            get { return NewEmployee(EmployeeID, this); }
            set { EmployeeID = value != null ? value.EmployeeID : Business.NullDefault.StringDefault; }
        }

        internal static Welririx.Resources.IEmployee NewEmployee(string employeeId, UserInfo user)
        {
            Welririx.Resources.IEmployee employee = ServerApplication.NewComponent("Welririx.Resources.Employee", null, user) as Welririx.Resources.IEmployee;
            if (employee != null && !string.IsNullOrEmpty(employeeId))
            {
                employee.EmployeeID = employeeId;
                employee.LoadByKey();
            }
            return employee;
        }

        /// <summary>The user's database provider.</summary>
        public Data.CDBProvider UsersDefaultProvider
        {
            get { return new Data.CDBProvider(); }
        }

        /// <summary>The user's database provider.</summary>
        public Data.CDBProvider GetProvider()
        {
            return UsersDefaultProvider;
        }

        /// <summary>A signed-in user is effective.</summary>
        public bool IsEffective { get { return true; } }

        /// <summary>Success when the user has a name; the stand-in server keeps no separate user table.</summary>
        public Result CheckInDatabase()
        {
            return string.IsNullOrWhiteSpace(UserName)
                ? new Result((long)ResultCode.ErrorInvalidRecord, ResultSeverity.Error, "User has no name")
                : Result.Success;
        }

        /// <summary>Loads the user (batch tasks call it before they work as the task's user).</summary>
        public Result Load()
        {
            return CheckInDatabase();
        }

        /// <summary>Always false: no server licence is ever purchased on this stand-in.</summary>
        public bool HasPurchasedServerLicense(string productName)
        {
            return false;
        }

        /// <summary>Always false: no licence is ever held on this stand-in.</summary>
        public bool HasLicense(string productName)
        {
            return false;
        }

        /// <summary>Grants the user an access right ("CDR/Business License/...", or a product name).</summary>
        public void GrantAccess(string right)
        {
            if (!string.IsNullOrWhiteSpace(right)) _rights.Add(right.Trim().TrimEnd('/'));
        }

        /// <summary>Whether the user holds the right (or a right above it in the path).</summary>
        public bool HasAccess(string right)
        {
            if (string.IsNullOrWhiteSpace(right)) return false;
            string path = right.Trim().TrimEnd('/');
            while (true)
            {
                if (_rights.Contains(path)) return true;
                int slash = path.LastIndexOf('/');
                if (slash <= 0) return false;
                path = path.Substring(0, slash);
            }
        }

        /// <summary>Whether the user holds every one of the rights.</summary>
        public bool HaveAccRight(params string[] rights)
        {
            return rights != null && rights.Length > 0 && rights.All(HasAccess);
        }

        public override string ToString()
        {
            return UserName;
        }
    }
}
