namespace Welririx.CDR.BusinessLicense {
    using System;
    using System.CodeDom.Compiler;
    using Welririx.Core.Business;
    using System.Xml.Serialization;

    public abstract partial class LicenseApplicationBase : Welririx.Core.Business.Component, ILicenseApplicationBase {
        
        public override void SetDefaultValues() {
            _licenseApplicationBaseData.ADDBY=NullDefault.StringDefault;
            _licenseApplicationBaseData.ADDDTTM=NullDefault.DateTimeDefault;
            _licenseApplicationBaseData.ADDRKEY=NullDefault.IntDefault;
            _licenseApplicationBaseData.APKEY=NullDefault.IntDefault;
            _licenseApplicationBaseData.APLICDEFNKEY=NullDefault.IntDefault;
            _licenseApplicationBaseData.APLICKEY=NullDefault.IntDefault;
            _licenseApplicationBaseData.APLICPROCESSSTATEKEY=NullDefault.IntDefault;
            _licenseApplicationBaseData.BLDGFLOOR=NullDefault.IntDefault;
            _licenseApplicationBaseData.BLDGROOM=NullDefault.IntDefault;
            _licenseApplicationBaseData.BUSINESSNAME=NullDefault.StringDefault;
            _licenseApplicationBaseData.CAPACITY=NullDefault.StringDefault;
            _licenseApplicationBaseData.CNTCTKEY=NullDefault.IntDefault;
            _licenseApplicationBaseData.COMMENTS=NullDefault.StringDefault;
            _licenseApplicationBaseData.COMPKEY=NullDefault.IntDefault;
            _licenseApplicationBaseData.DBANAME=NullDefault.StringDefault;
            _licenseApplicationBaseData.EXPDTTM=NullDefault.DateTimeDefault;
            _licenseApplicationBaseData.GRACEEXPDT=NullDefault.DateTimeDefault;
            _licenseApplicationBaseData.INACTVBY=NullDefault.StringDefault;
            _licenseApplicationBaseData.INACTVDTTM=NullDefault.DateTimeDefault;
            _licenseApplicationBaseData.INACTVFLAG=NullDefault.StringDefault;
            _licenseApplicationBaseData.ISSBY=NullDefault.StringDefault;
            _licenseApplicationBaseData.ISSDTTM=NullDefault.DateTimeDefault;
            _licenseApplicationBaseData.LICENSEBY=NullDefault.StringDefault;
            _licenseApplicationBaseData.LICENSECAT=NullDefault.StringDefault;
            _licenseApplicationBaseData.LICENSEDTTM=NullDefault.DateTimeDefault;
            _licenseApplicationBaseData.LICENSENO=NullDefault.StringDefault;
            _licenseApplicationBaseData.LICSTATUS=NullDefault.StringDefault;
            _licenseApplicationBaseData.LINEARFROMFT=0;
            _licenseApplicationBaseData.LINEARFROMM=0;
            _licenseApplicationBaseData.LINEARTOFT=0;
            _licenseApplicationBaseData.LINEARTOM=0;
            _licenseApplicationBaseData.LOC=NullDefault.StringDefault;
            _licenseApplicationBaseData.LSTACTDTTM=NullDefault.DateTimeDefault;
            _licenseApplicationBaseData.LSTRNWBY=NullDefault.StringDefault;
            _licenseApplicationBaseData.LSTRNWDTTM=NullDefault.DateTimeDefault;
            _licenseApplicationBaseData.MODBY=NullDefault.StringDefault;
            _licenseApplicationBaseData.MODDTTM=NullDefault.DateTimeDefault;
            _licenseApplicationBaseData.NEXTRNWDT=NullDefault.DateTimeDefault;
            _licenseApplicationBaseData.PRI=NullDefault.StringDefault;
            _licenseApplicationBaseData.STAT="A";
            _licenseApplicationBaseData.TYPEOFBUS=0;
            base.SetDefaultValues();
        }

        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseApplicationBaseData : ComponentData<LicenseApplicationBaseData> {
            public string ADDBY;
            public DateTime ADDDTTM;
            public int ADDRKEY;
            public int APKEY;
            public int APLICDEFNKEY;
            public int APLICKEY;
            public int APLICPROCESSSTATEKEY;
            public int BLDGFLOOR;
            public int BLDGROOM;
            public string BUSINESSNAME;
            public string CAPACITY;
            public int CNTCTKEY;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public int COMPKEY;
            public string DBANAME;
            public DateTime EXPDTTM;
            public DateTime GRACEEXPDT;
            public string INACTVBY;
            public DateTime INACTVDTTM;
            public string INACTVFLAG;
            public string ISSBY;
            public DateTime ISSDTTM;
            public string LICENSEBY;
            public string LICENSECAT;
            public DateTime LICENSEDTTM;
            public string LICENSENO;
            public string LICSTATUS;
            public double LINEARFROMFT;
            public double LINEARFROMM;
            public double LINEARTOFT;
            public double LINEARTOM;
            public string LOC;
            public DateTime LSTACTDTTM;
            public string LSTRNWBY;
            public DateTime LSTRNWDTTM;
            public string MODBY;
            public DateTime MODDTTM;
            public DateTime NEXTRNWDT;
            public string PRI;
            public string STAT;
            public int TYPEOFBUS;
            public LicenseApplicationBaseData() :
                    base(42) {
            }
            public override int GetColumnIndex(string name) {
                int o = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        o = 0;                        break;
                    case "ADDDTTM":
                        o = 1;                        break;
                    case "ADDRKEY":
                        o = 2;                        break;
                    case "APKEY":
                        o = 3;                        break;
                    case "APLICDEFNKEY":
                        o = 4;                        break;
                    case "APLICKEY":
                        o = 5;                        break;
                    case "APLICPROCESSSTATEKEY":
                        o = 6;                        break;
                    case "BLDGFLOOR":
                        o = 7;                        break;
                    case "BLDGROOM":
                        o = 8;                        break;
                    case "BUSINESSNAME":
                        o = 9;                        break;
                    case "CAPACITY":
                        o = 10;                        break;
                    case "CNTCTKEY":
                        o = 11;                        break;
                    case "COMMENTS":
                        o = 12;                        break;
                    case "COMMENTS_SEARCH":
                        o = 13;                        break;
                    case "COMPKEY":
                        o = 14;                        break;
                    case "DBANAME":
                        o = 15;                        break;
                    case "EXPDTTM":
                        o = 16;                        break;
                    case "GRACEEXPDT":
                        o = 17;                        break;
                    case "INACTVBY":
                        o = 18;                        break;
                    case "INACTVDTTM":
                        o = 19;                        break;
                    case "INACTVFLAG":
                        o = 20;                        break;
                    case "ISSBY":
                        o = 21;                        break;
                    case "ISSDTTM":
                        o = 22;                        break;
                    case "LICENSEBY":
                        o = 23;                        break;
                    case "LICENSECAT":
                        o = 24;                        break;
                    case "LICENSEDTTM":
                        o = 25;                        break;
                    case "LICENSENO":
                        o = 26;                        break;
                    case "LICSTATUS":
                        o = 27;                        break;
                    case "LINEARFROMFT":
                        o = 28;                        break;
                    case "LINEARFROMM":
                        o = 29;                        break;
                    case "LINEARTOFT":
                        o = 30;                        break;
                    case "LINEARTOM":
                        o = 31;                        break;
                    case "LOC":
                        o = 32;                        break;
                    case "LSTACTDTTM":
                        o = 33;                        break;
                    case "LSTRNWBY":
                        o = 34;                        break;
                    case "LSTRNWDTTM":
                        o = 35;                        break;
                    case "MODBY":
                        o = 36;                        break;
                    case "MODDTTM":
                        o = 37;                        break;
                    case "NEXTRNWDT":
                        o = 38;                        break;
                    case "PRI":
                        o = 39;                        break;
                    case "STAT":
                        o = 40;                        break;
                    case "TYPEOFBUS":
                        o = 41;                        break;
                    }
                return o;
            }
            
            protected override void Copy(LicenseApplicationBaseData from, LicenseApplicationBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRKEY = from.ADDRKEY;
                to.APKEY = from.APKEY;
                to.APLICDEFNKEY = from.APLICDEFNKEY;
                to.APLICKEY = from.APLICKEY;
                to.APLICPROCESSSTATEKEY = from.APLICPROCESSSTATEKEY;
                to.BLDGFLOOR = from.BLDGFLOOR;
                to.BLDGROOM = from.BLDGROOM;
                to.BUSINESSNAME = from.BUSINESSNAME;
                to.CAPACITY = from.CAPACITY;
                to.CNTCTKEY = from.CNTCTKEY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.COMPKEY = from.COMPKEY;
                to.DBANAME = from.DBANAME;
                to.EXPDTTM = from.EXPDTTM;
                to.GRACEEXPDT = from.GRACEEXPDT;
                to.INACTVBY = from.INACTVBY;
                to.INACTVDTTM = from.INACTVDTTM;
                to.INACTVFLAG = from.INACTVFLAG;
                to.ISSBY = from.ISSBY;
                to.ISSDTTM = from.ISSDTTM;
                to.LICENSEBY = from.LICENSEBY;
                to.LICENSECAT = from.LICENSECAT;
                to.LICENSEDTTM = from.LICENSEDTTM;
                to.LICENSENO = from.LICENSENO;
                to.LICSTATUS = from.LICSTATUS;
                to.LINEARFROMFT = from.LINEARFROMFT;
                to.LINEARFROMM = from.LINEARFROMM;
                to.LINEARTOFT = from.LINEARTOFT;
                to.LINEARTOM = from.LINEARTOM;
                to.LOC = from.LOC;
                to.LSTACTDTTM = from.LSTACTDTTM;
                to.LSTRNWBY = from.LSTRNWBY;
                to.LSTRNWDTTM = from.LSTRNWDTTM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NEXTRNWDT = from.NEXTRNWDT;
                to.PRI = from.PRI;
                to.STAT = from.STAT;
                to.TYPEOFBUS = from.TYPEOFBUS;
            }
        }
        
        private static Object m_SchemaTableSync = new Object();
    }
}
