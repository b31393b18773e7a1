namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Names of the data members (columns) of the FeeGroup component (table LICFEEGROUP).
    /// </summary>
    public static class FeeGroupComponent
    {
        public static class DataMembers
        {
            public const string CODE = "CODE";
        }
    }
}
