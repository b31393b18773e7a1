// Stand-in for the Welririx.Core framework: AccessUser ("Welririx.Core.AccessControl.AccessUser"), a user record
// in table CORE_ACCESSCONTROL.ZACCUSR keyed by USRKEY (e.g. the supervisor of an approval).
namespace Welririx.Core.AccessControl
{
    using global::System;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    [Serializable]
    public class AccessUser : Component, IAccessUser
    {
        [Serializable]
        public class AccessUserData : ComponentData<AccessUserData>
        {
            public int USRKEY;
            public string USERNAME;
            public string EMPID;
        }

        private static readonly SchemaTable s_schema = StandInSchema.Build("CORE_ACCESSCONTROL", "ZACCUSR", "AccessUser",
            "Welririx.Core.AccessControl.AccessUser", "USRKEY:UserKey:I", "USERNAME:UserName:V", "EMPID:EmployeeID:V");

        private readonly AccessUserData _data = new AccessUserData();

        public AccessUser()
        {
            m_sTableName = "ZACCUSR";
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore { get { return _data; } }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            oTable = s_schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            return GetSchemaTable(out oTable);
        }

        public override void SetDefaultValues()
        {
            _data.USRKEY = NullDefault.IntDefault;
            _data.USERNAME = NullDefault.StringDefault;
            _data.EMPID = NullDefault.StringDefault;
        }

        public int UserKey
        {
            get { return _data.USRKEY; }
            set { SetDataValue("USRKEY", value); }
        }

        public string UserName
        {
            get { return (string)GetDataValue("USERNAME"); }
            set { SetDataValue("USERNAME", value); }
        }

        /// <summary>The user's employee ("Welririx.Resources.Employee", by EMPID).</summary>
        public Welririx.Resources.IEmployee Employee
        {
            get { return UserInfo.NewEmployee((string)GetDataValue("EMPID"), UserInfo); }
            set { SetDataValue("EMPID", value != null ? value.EmployeeID : NullDefault.StringDefault); }
        }
    }
}
