using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{

    // Base class for Endorsement

    [GeneratedCode("Example Solutions - Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class EndorsementBase: 
		Welririx.Core.Business.Component, 
		IEndorsementBase
	{
        protected static SchemaTable m_SchemaTable;

        private static object m_SchemaTableSync = new object();

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        [GeneratedCode("Example Solutions - Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class EndorsementBaseData : ComponentData<EndorsementBaseData>
        {
        public System.String ADDBY;
        public System.DateTime ADDDTTM;
        public System.Int32 ADDRKEY;
        public System.Int32 APLICENDRKEY;
        public System.Int32 APLICENDRTYPEKEY;
        public System.Int32 APLICKEY;
        public System.String CMPTRGEN;
        public System.String COMMENTS;
        public System.String COMMENTS_SEARCH;
        public System.Int32 ENDRPROCSTATE;
        public System.String ENDRSTATUS;
        public System.String INACTVBY;
        public System.DateTime INACTVDTTM;
        public System.String INITBY;
        public System.DateTime INITDTTM;
        public System.String ISSBY;
        public System.DateTime ISSDTTM;
        public System.String LOC;
        public System.String MODBY;
        public System.DateTime MODDTTM;
        public System.String XFERBY;
        public System.DateTime XFERDTTM;
        public System.Int32 XFERLICKEY;
        
            public EndorsementBaseData() : 
                    base(23)
            {
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch (name.ToUpper())
                {
                case "ADDBY":
                    iIndex = 0;
                    break;
                case "ADDDTTM":
                    iIndex = 1;
                    break;
                case "ADDRKEY":
                    iIndex = 2;
                    break;
                case "APLICENDRKEY":
                    iIndex = 3;
                    break;
                case "APLICENDRTYPEKEY":
                    iIndex = 4;
                    break;
                case "APLICKEY":
                    iIndex = 5;
                    break;
                case "CMPTRGEN":
                    iIndex = 6;
                    break;
                case "COMMENTS":
                    iIndex = 7;
                    break;
                case "COMMENTS_SEARCH":
                    iIndex = 8;
                    break;
                case "ENDRPROCSTATE":
                    iIndex = 9;
                    break;
                case "ENDRSTATUS":
                    iIndex = 10;
                    break;
                case "INACTVBY":
                    iIndex = 11;
                    break;
                case "INACTVDTTM":
                    iIndex = 12;
                    break;
                case "INITBY":
                    iIndex = 13;
                    break;
                case "INITDTTM":
                    iIndex = 14;
                    break;
                case "ISSBY":
                    iIndex = 15;
                    break;
                case "ISSDTTM":
                    iIndex = 16;
                    break;
                case "LOC":
                    iIndex = 17;
                    break;
                case "MODBY":
                    iIndex = 18;
                    break;
                case "MODDTTM":
                    iIndex = 19;
                    break;
                case "XFERBY":
                    iIndex = 20;
                    break;
                case "XFERDTTM":
                    iIndex = 21;
                    break;
                case "XFERLICKEY":
                    iIndex = 22;
                    break;
                default:
                    iIndex = -1;
                    break;
                }
                return iIndex;
            }

            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
            protected override void Copy(EndorsementBaseData from, EndorsementBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRKEY = from.ADDRKEY;
                to.APLICENDRKEY = from.APLICENDRKEY;
                to.APLICENDRTYPEKEY = from.APLICENDRTYPEKEY;
                to.APLICKEY = from.APLICKEY;
                to.CMPTRGEN = from.CMPTRGEN;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.ENDRPROCSTATE = from.ENDRPROCSTATE;
                to.ENDRSTATUS = from.ENDRSTATUS;
                to.INACTVBY = from.INACTVBY;
                to.INACTVDTTM = from.INACTVDTTM;
                to.INITBY = from.INITBY;
                to.INITDTTM = from.INITDTTM;
                to.ISSBY = from.ISSBY;
                to.ISSDTTM = from.ISSDTTM;
                to.LOC = from.LOC;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.XFERBY = from.XFERBY;
                to.XFERDTTM = from.XFERDTTM;
                to.XFERLICKEY = from.XFERLICKEY;

            }
        }

        private EndorsementBaseData _endorsementBaseData = new EndorsementBaseData();

		/// <summary>
		/// Default constructor for EndorsementBase. 
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage","CA2214:DoNotCallOverridableMethodsInConstructors")]
		public EndorsementBase(): base()
		{
			m_sTableName = "LICENDR";
			
			KeyColumns.Add( new DBRef ( m_sTableName, "APLICENDRKEY" ) );
			
			ParentLinkages.Add( new DBParentLinkage ( "APLICKEY", "APLICKEY", 
				"LICAPPL" ) );
			
			
			SetDefaultValues();

		}


		#region Constructor and Serialization
		
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage","CA2214:DoNotCallOverridableMethodsInConstructors")]
        public EndorsementBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			m_sTableName = "LICENDR";
			
			KeyColumns.Add( new DBRef ( m_sTableName, "APLICENDRKEY" ) );
			
			ParentLinkages.Add( new DBParentLinkage ( "APLICKEY", "APLICKEY", 
				"LICAPPL" ) );
			
			
			SetDefaultValues();
		}

		#endregion Constructor and Serialization

        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _endorsementBaseData;
            }
        }

        public override void SetDefaultValues()
        {
            _endorsementBaseData.ADDBY = NullDefault.StringDefault;
            _endorsementBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _endorsementBaseData.ADDRKEY = NullDefault.IntDefault;
            _endorsementBaseData.APLICENDRKEY = NullDefault.IntDefault;
            _endorsementBaseData.APLICENDRTYPEKEY = NullDefault.IntDefault;
            _endorsementBaseData.APLICKEY = NullDefault.IntDefault;
            _endorsementBaseData.CMPTRGEN = "N";
            _endorsementBaseData.COMMENTS = NullDefault.StringDefault;
            _endorsementBaseData.ENDRPROCSTATE = NullDefault.IntDefault;
            _endorsementBaseData.ENDRSTATUS = "A";
            _endorsementBaseData.INACTVBY = NullDefault.StringDefault;
            _endorsementBaseData.INACTVDTTM = NullDefault.DateTimeDefault;
            _endorsementBaseData.INITBY = NullDefault.StringDefault;
            _endorsementBaseData.INITDTTM = NullDefault.DateTimeDefault;
            _endorsementBaseData.ISSBY = NullDefault.StringDefault;
            _endorsementBaseData.ISSDTTM = NullDefault.DateTimeDefault;
            _endorsementBaseData.LOC = NullDefault.StringDefault;
            _endorsementBaseData.MODBY = NullDefault.StringDefault;
            _endorsementBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _endorsementBaseData.XFERBY = NullDefault.StringDefault;
            _endorsementBaseData.XFERDTTM = NullDefault.DateTimeDefault;
            _endorsementBaseData.XFERLICKEY = NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        #region Validation

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;

            result = base.CheckAllRequired();
            if (IsNull("APLICENDRKEY") && ComponentStatus != ComponentProcessStatus.New)
            {
                result = result.Add(new Result(3624001L, ResultSeverity.ValidationError,
                    LoadLocalString("Component_ErrorRequired", new string[]{"EndorsementKey", "Endorsement"})));
            }
            if (this.EndorsementType != null)
            {
                childResult = ((IComponent)this.EndorsementType).CheckRequiredIDs();
            }
            if (this.EndorsementType == null || ((IComponent)this.EndorsementType).IsNullRec || IsNull("APLICENDRTYPEKEY") || !childResult.IsSuccess)
            {
                result = result.Add(childResult);
                result = result.Add(new Result(3624002L, ResultSeverity.ValidationError,
                    LoadLocalString("Component_ErrorRequired", new string[]{"EndorsementType", "Endorsement"})));
            }
            if (this.LicenseApplication != null)
            {
                childResult = ((IComponent)this.LicenseApplication).CheckRequiredIDs();
            }
            if (this.LicenseApplication == null || ((IComponent)this.LicenseApplication).IsNullRec || IsNull("APLICKEY") || !childResult.IsSuccess)
            {
                result = result.Add(childResult);
                result = result.Add(new Result(3624007L, ResultSeverity.ValidationError,
                    LoadLocalString("Component_ErrorRequired", new string[]{"LicenseApplication", "Endorsement"})));
            }
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result childResult = Result.Success;

            result = base.CheckChildrenInDatabase();

            if (Address != null)
            {
                childResult = ((IComponent)Address).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3624000L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorInvalidRecord", new string[]{"Address"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("ADDRKEY") && !((IComponent)Address).IsEffective && ((IReadOnlyComponent)Address).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorNotEffective", new string[]{"Address"})));
                }
                else
                {
                    Address = Address;
                }
            }
            if (this.EndorsementType != null)
            {
                childResult = ((IComponent)this.EndorsementType).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3624003L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorInvalidRecord", new string[]{"EndorsementType"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("APLICENDRTYPEKEY") && !((IComponent)this.EndorsementType).IsEffective && ((IReadOnlyComponent)this.EndorsementType).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorNotEffective", new string[]{"EndorsementType"})));
                }
                else
                {
                    this.EndorsementType = this.EndorsementType;
                }
            }
            if (InactivatedBy != null)
            {
                childResult = ((IComponent)InactivatedBy).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3624004L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InactivatedBy"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("INACTVBY") && !((IComponent)InactivatedBy).IsEffective && ((IReadOnlyComponent)InactivatedBy).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorNotEffective", new string[]{"InactivatedBy"})));
                }
                else
                {
                    InactivatedBy = InactivatedBy;
                }
            }
            if (InitiatedBy != null)
            {
                childResult = ((IComponent)InitiatedBy).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3624005L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorInvalidRecord", new string[]{"InitiatedBy"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("INITBY") && !((IComponent)InitiatedBy).IsEffective && ((IReadOnlyComponent)InitiatedBy).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorNotEffective", new string[]{"InitiatedBy"})));
                }
                else
                {
                    InitiatedBy = InitiatedBy;
                }
            }
            if (IssuedBy != null)
            {
                childResult = ((IComponent)IssuedBy).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3624006L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorInvalidRecord", new string[]{"IssuedBy"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("ISSBY") && !((IComponent)IssuedBy).IsEffective && ((IReadOnlyComponent)IssuedBy).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorNotEffective", new string[]{"IssuedBy"})));
                }
                else
                {
                    IssuedBy = IssuedBy;
                }
            }
            if (this.LicenseApplication != null)
            {
                childResult = ((IComponent)this.LicenseApplication).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3624008L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseApplication"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("APLICKEY") && !((IComponent)this.LicenseApplication).IsEffective && ((IReadOnlyComponent)this.LicenseApplication).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseApplication"})));
                }
                else
                {
                    this.LicenseApplication = this.LicenseApplication;
                }
            }
            if (ProcessState != null)
            {
                childResult = ((IComponent)ProcessState).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3624009L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorInvalidRecord", new string[]{"ProcessState"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("ENDRPROCSTATE") && !((IComponent)ProcessState).IsEffective && ((IReadOnlyComponent)ProcessState).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorNotEffective", new string[]{"ProcessState"})));
                }
                else
                {
                    ProcessState = ProcessState;
                }
            }
            if (TransferBy != null)
            {
                childResult = ((IComponent)TransferBy).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3624010L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorInvalidRecord", new string[]{"TransferBy"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("XFERBY") && !((IComponent)TransferBy).IsEffective && ((IReadOnlyComponent)TransferBy).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorNotEffective", new string[]{"TransferBy"})));
                }
                else
                {
                    TransferBy = TransferBy;
                }
            }
            if (TransferredToLicense != null)
            {
                childResult = ((IComponent)TransferredToLicense).CheckInDatabase();
                if (!childResult.IsSuccess)
                {
                    result = result.Add(new Result(3624011L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorInvalidRecord", new string[]{"TransferredToLicense"})));
                    result = result.Add(childResult);
                }
                else if (IsDirty("XFERLICKEY") && !((IComponent)TransferredToLicense).IsEffective && ((IReadOnlyComponent)TransferredToLicense).IsLoaded)
                {
                    result = result.Add(new Result(2029L, ResultSeverity.ValidationError,
                        LoadLocalString("Component_ErrorNotEffective", new string[]{"TransferredToLicense"})));
                }
                else
                {
                    TransferredToLicense = TransferredToLicense;
                }
            }
            return result;
        }

        #endregion Validation

        #region Database Relationship Declarations

        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            if (!(oFKRelationships.ContainsKey("FK_LICENDR_ADDRKEY1")))
            {
                // A relationship defines a join between two tables in the database.  It is used when calling
                // Search() methods to pull out values from other tables in the database.

                CRelation relation = new CRelation();
                		    
                relation.Name = "FK_LICENDR_ADDRKEY";
                relation.FromProdFamAndTable = "CDR.BusinessLicense.LICENDR";
                relation.FromKey = "ADDRKEY";
                relation.ToProdFamAndTable = "Property.ADDRESS";
                relation.ToKey = "ADDRKEY";
                relation.CommonID = "Endorsements";

                oFKRelationships.Add("FK_LICENDR_ADDRKEY1", relation);
            }
            if (!(oFKRelationships.ContainsKey("FK_LICENDR_ENDRTYPEKEY1")))
            {
                // A relationship defines a join between two tables in the database.  It is used when calling
                // Search() methods to pull out values from other tables in the database.

                CRelation relation = new CRelation();
                		    
                relation.Name = "FK_LICENDR_ENDRTYPEKEY";
                relation.FromProdFamAndTable = "CDR.BusinessLicense.LICENDR";
                relation.FromKey = "APLICENDRTYPEKEY";
                relation.ToProdFamAndTable = "CDR.BusinessLicense.LICENDRTYPE";
                relation.ToKey = "APLICENDRTYPEKEY";
                relation.CommonID = "Endorsements";

                oFKRelationships.Add("FK_LICENDR_ENDRTYPEKEY1", relation);
            }
            if (!(oFKRelationships.ContainsKey("FK_LICENDR_INACTVBY1")))
            {
                // A relationship defines a join between two tables in the database.  It is used when calling
                // Search() methods to pull out values from other tables in the database.

                CRelation relation = new CRelation();
                		    
                relation.Name = "FK_LICENDR_INACTVBY";
                relation.FromProdFamAndTable = "CDR.BusinessLicense.LICENDR";
                relation.FromKey = "INACTVBY";
                relation.ToProdFamAndTable = "Resources.EMPLOYEE";
                relation.ToKey = "EMPID";
                relation.CommonID = "Endorsements";

                oFKRelationships.Add("FK_LICENDR_INACTVBY1", relation);
            }
            if (!(oFKRelationships.ContainsKey("FK_LICENDR_INITBY1")))
            {
                // A relationship defines a join between two tables in the database.  It is used when calling
                // Search() methods to pull out values from other tables in the database.

                CRelation relation = new CRelation();
                		    
                relation.Name = "FK_LICENDR_INITBY";
                relation.FromProdFamAndTable = "CDR.BusinessLicense.LICENDR";
                relation.FromKey = "INITBY";
                relation.ToProdFamAndTable = "Resources.EMPLOYEE";
                relation.ToKey = "EMPID";
                relation.CommonID = "Endorsements";

                oFKRelationships.Add("FK_LICENDR_INITBY1", relation);
            }
            if (!(oFKRelationships.ContainsKey("FK_LICENDR_ISSBY1")))
            {
                // A relationship defines a join between two tables in the database.  It is used when calling
                // Search() methods to pull out values from other tables in the database.

                CRelation relation = new CRelation();
                		    
                relation.Name = "FK_LICENDR_ISSBY";
                relation.FromProdFamAndTable = "CDR.BusinessLicense.LICENDR";
                relation.FromKey = "ISSBY";
                relation.ToProdFamAndTable = "Resources.EMPLOYEE";
                relation.ToKey = "EMPID";
                relation.CommonID = "Endorsements";

                oFKRelationships.Add("FK_LICENDR_ISSBY1", relation);
            }
            if (!(oFKRelationships.ContainsKey("FK_LICENDR_APLICKEY1")))
            {
                // A relationship defines a join between two tables in the database.  It is used when calling
                // Search() methods to pull out values from other tables in the database.

                CRelation relation = new CRelation();
                		    
                relation.Name = "FK_LICENDR_APLICKEY";
                relation.FromProdFamAndTable = "CDR.BusinessLicense.LICENDR";
                relation.FromKey = "APLICKEY";
                relation.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                relation.ToKey = "APLICKEY";
                relation.CommonID = "Endorsements";

                oFKRelationships.Add("FK_LICENDR_APLICKEY1", relation);
            }
            if (!(oFKRelationships.ContainsKey("FK_LICENDR_PROCSTATEKEY1")))
            {
                // A relationship defines a join between two tables in the database.  It is used when calling
                // Search() methods to pull out values from other tables in the database.

                CRelation relation = new CRelation();
                		    
                relation.Name = "FK_LICENDR_PROCSTATEKEY";
                relation.FromProdFamAndTable = "CDR.BusinessLicense.LICENDR";
                relation.FromKey = "ENDRPROCSTATE";
                relation.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
                relation.ToKey = "APLICPROCESSSTATEKEY";
                relation.CommonID = "Endorsements";

                oFKRelationships.Add("FK_LICENDR_PROCSTATEKEY1", relation);
            }
            if (!(oFKRelationships.ContainsKey("FK_LICENDR_XFERBY1")))
            {
                // A relationship defines a join between two tables in the database.  It is used when calling
                // Search() methods to pull out values from other tables in the database.

                CRelation relation = new CRelation();
                		    
                relation.Name = "FK_LICENDR_XFERBY";
                relation.FromProdFamAndTable = "CDR.BusinessLicense.LICENDR";
                relation.FromKey = "XFERBY";
                relation.ToProdFamAndTable = "Resources.EMPLOYEE";
                relation.ToKey = "EMPID";
                relation.CommonID = "Endorsements";

                oFKRelationships.Add("FK_LICENDR_XFERBY1", relation);
            }
            if (!(oFKRelationships.ContainsKey("FK_LICENDR_XFERLICKEY1")))
            {
                // A relationship defines a join between two tables in the database.  It is used when calling
                // Search() methods to pull out values from other tables in the database.

                CRelation relation = new CRelation();
                		    
                relation.Name = "FK_LICENDR_XFERLICKEY";
                relation.FromProdFamAndTable = "CDR.BusinessLicense.LICENDR";
                relation.FromKey = "XFERLICKEY";
                relation.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
                relation.ToKey = "APLICKEY";
                relation.CommonID = "EndorsementTransferLicenses";

                oFKRelationships.Add("FK_LICENDR_XFERLICKEY1", relation);
            }
            return result;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;

            result = GetSchemaTable(out oTable);
            if (result.IsSuccess)
            {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            
            return result;
        }

        #endregion Database Relationship Declarations

		public override object GetDataValue(string name)
		{
			object oValueToReturn = null;

		    
			switch(name.ToUpper())
			{
		    
			case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.ADDBY;
				break;
				
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.ADDDTTM;
				break;
				
			case "ADDRKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.ADDRKEY;
				break;
				
			case "APLICENDRKEY":
				oValueToReturn = _endorsementBaseData.APLICENDRKEY;
				break;
				
			case "APLICENDRTYPEKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.APLICENDRTYPEKEY;
				break;
				
			case "APLICKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.APLICKEY;
				break;
				
			case "CMPTRGEN":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.CMPTRGEN;
				break;
				
			case "COMMENTS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.COMMENTS;
				break;
				
			case "COMMENTS_SEARCH":
				oValueToReturn = _endorsementBaseData.COMMENTS_SEARCH;
				break;
				
			case "ENDRPROCSTATE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.ENDRPROCSTATE;
				break;
				
			case "ENDRSTATUS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.ENDRSTATUS;
				break;
				
			case "INACTVBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.INACTVBY;
				break;
				
			case "INACTVDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.INACTVDTTM;
				break;
				
			case "INITBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.INITBY;
				break;
				
			case "INITDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.INITDTTM;
				break;
				
			case "ISSBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.ISSBY;
				break;
				
			case "ISSDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.ISSDTTM;
				break;
				
			case "LOC":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.LOC;
				break;
				
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.MODBY;
				break;
				
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.MODDTTM;
				break;
				
			case "XFERBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.XFERBY;
				break;
				
			case "XFERDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.XFERDTTM;
				break;
				
			case "XFERLICKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				oValueToReturn = _endorsementBaseData.XFERLICKEY;
				break;
				
			default:
				oValueToReturn = base.GetDataValue(name);
				break;
		    }

			return oValueToReturn;
		}
		
		/// <summary>
		/// SetDataValue
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch(name.ToUpper())
			{
		    
			case "ADDBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String)
				{
					if ((System.String)value != _endorsementBaseData.ADDBY)
					{
						_endorsementBaseData.SetDirty("ADDBY");
					_endorsementBaseData.ADDBY =(System.String)value;
					
						InternalOnPropertyChanged("ADDBY", _endorsementBaseData.ADDBY);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("ADDBY");
					}
					else
					{
						_endorsementBaseData.SetNotNull("ADDBY");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			
			case "ADDDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _endorsementBaseData.ADDDTTM)
					{
						_endorsementBaseData.SetDirty("ADDDTTM");
					_endorsementBaseData.ADDDTTM =(System.DateTime)value;
					
						InternalOnPropertyChanged("ADDDTTM", _endorsementBaseData.ADDDTTM);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_endorsementBaseData.SetNotNull("ADDDTTM");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			
			case "ADDRKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.Int32)
				{
					if ((System.Int32)value != _endorsementBaseData.ADDRKEY)
					{
						_endorsementBaseData.SetDirty("ADDRKEY");
					_endorsementBaseData.ADDRKEY =(System.Int32)value;
					
						InternalOnPropertyChanged("ADDRKEY", _endorsementBaseData.ADDRKEY);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("ADDRKEY");
					}
					else
					{
						_endorsementBaseData.SetNotNull("ADDRKEY");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
				}
				break;
			
			case "APLICENDRKEY":
				if (value is System.Int32)
				{
					if ((System.Int32)value != _endorsementBaseData.APLICENDRKEY)
					{
						_endorsementBaseData.SetDirty("APLICENDRKEY");
					IsValid = false; IsLoaded = false;_endorsementBaseData.APLICENDRKEY =(System.Int32)value;
					NotifyParent();
					
						InternalOnPropertyChanged("APLICENDRKEY", _endorsementBaseData.APLICENDRKEY);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("APLICENDRKEY");
					}
					else
					{
						_endorsementBaseData.SetNotNull("APLICENDRKEY");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
				}
				break;
			
			case "APLICENDRTYPEKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.Int32)
				{
					if ((System.Int32)value != _endorsementBaseData.APLICENDRTYPEKEY)
					{
						_endorsementBaseData.SetDirty("APLICENDRTYPEKEY");
					_endorsementBaseData.APLICENDRTYPEKEY =(System.Int32)value;
					
						InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementBaseData.APLICENDRTYPEKEY);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("APLICENDRTYPEKEY");
					}
					else
					{
						_endorsementBaseData.SetNotNull("APLICENDRTYPEKEY");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
				}
				break;
			
			case "APLICKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.Int32)
				{
					if ((System.Int32)value != _endorsementBaseData.APLICKEY)
					{
						_endorsementBaseData.SetDirty("APLICKEY");
					_endorsementBaseData.APLICKEY =(System.Int32)value;
					
						InternalOnPropertyChanged("APLICKEY", _endorsementBaseData.APLICKEY);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("APLICKEY");
					}
					else
					{
						_endorsementBaseData.SetNotNull("APLICKEY");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
				}
				break;
			
			case "CMPTRGEN":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String)
				{
					if ((System.String)value != _endorsementBaseData.CMPTRGEN)
					{
						_endorsementBaseData.SetDirty("CMPTRGEN");
					_endorsementBaseData.CMPTRGEN =(System.String)value;
					
						InternalOnPropertyChanged("CMPTRGEN", _endorsementBaseData.CMPTRGEN);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("CMPTRGEN");
					}
					else
					{
						_endorsementBaseData.SetNotNull("CMPTRGEN");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			
			case "COMMENTS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String)
				{
					if ((System.String)value != _endorsementBaseData.COMMENTS)
					{
						_endorsementBaseData.SetDirty("COMMENTS");
					_endorsementBaseData.COMMENTS =(System.String)value;
					
						InternalOnPropertyChanged("COMMENTS", _endorsementBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("COMMENTS");
					}
					else
					{
						_endorsementBaseData.SetNotNull("COMMENTS");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			
			case "COMMENTS_SEARCH":
				if (value is System.String)
				{
					if ((System.String)value != _endorsementBaseData.COMMENTS_SEARCH)
					{
						_endorsementBaseData.SetDirty("COMMENTS_SEARCH");
					_endorsementBaseData.COMMENTS_SEARCH =(System.String)value;
					
						InternalOnPropertyChanged("COMMENTS", _endorsementBaseData.COMMENTS);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("COMMENTS_SEARCH");
					}
					else
					{
						_endorsementBaseData.SetNotNull("COMMENTS_SEARCH");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			
			case "ENDRPROCSTATE":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.Int32)
				{
					if ((System.Int32)value != _endorsementBaseData.ENDRPROCSTATE)
					{
						_endorsementBaseData.SetDirty("ENDRPROCSTATE");
					_endorsementBaseData.ENDRPROCSTATE =(System.Int32)value;
					
						InternalOnPropertyChanged("ENDRPROCSTATE", _endorsementBaseData.ENDRPROCSTATE);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("ENDRPROCSTATE");
					}
					else
					{
						_endorsementBaseData.SetNotNull("ENDRPROCSTATE");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
				}
				break;
			
			case "ENDRSTATUS":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
                if (value is LicenseEndorsementStatus)
                {
                    SetProperty("Status", value);
                }
				else if (value is System.String)
				{
					if ((System.String)value != _endorsementBaseData.ENDRSTATUS)
					{
						_endorsementBaseData.SetDirty("ENDRSTATUS");
					_endorsementBaseData.ENDRSTATUS =(System.String)value;
					
						InternalOnPropertyChanged("ENDRSTATUS", _endorsementBaseData.ENDRSTATUS);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("ENDRSTATUS");
					}
					else
					{
						_endorsementBaseData.SetNotNull("ENDRSTATUS");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			
			case "INACTVBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String)
				{
					if ((System.String)value != _endorsementBaseData.INACTVBY)
					{
						_endorsementBaseData.SetDirty("INACTVBY");
					_endorsementBaseData.INACTVBY =(System.String)value;
					
						InternalOnPropertyChanged("INACTVBY", _endorsementBaseData.INACTVBY);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("INACTVBY");
					}
					else
					{
						_endorsementBaseData.SetNotNull("INACTVBY");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			
			case "INACTVDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _endorsementBaseData.INACTVDTTM)
					{
						_endorsementBaseData.SetDirty("INACTVDTTM");
					_endorsementBaseData.INACTVDTTM =(System.DateTime)value;
					
						InternalOnPropertyChanged("INACTVDTTM", _endorsementBaseData.INACTVDTTM);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("INACTVDTTM");
					}
					else
					{
						_endorsementBaseData.SetNotNull("INACTVDTTM");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			
			case "INITBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String)
				{
					if ((System.String)value != _endorsementBaseData.INITBY)
					{
						_endorsementBaseData.SetDirty("INITBY");
					_endorsementBaseData.INITBY =(System.String)value;
					
						InternalOnPropertyChanged("INITBY", _endorsementBaseData.INITBY);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("INITBY");
					}
					else
					{
						_endorsementBaseData.SetNotNull("INITBY");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			
			case "INITDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _endorsementBaseData.INITDTTM)
					{
						_endorsementBaseData.SetDirty("INITDTTM");
					_endorsementBaseData.INITDTTM =(System.DateTime)value;
					
						InternalOnPropertyChanged("INITDTTM", _endorsementBaseData.INITDTTM);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("INITDTTM");
					}
					else
					{
						_endorsementBaseData.SetNotNull("INITDTTM");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			
			case "ISSBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String)
				{
					if ((System.String)value != _endorsementBaseData.ISSBY)
					{
						_endorsementBaseData.SetDirty("ISSBY");
					_endorsementBaseData.ISSBY =(System.String)value;
					
						InternalOnPropertyChanged("ISSBY", _endorsementBaseData.ISSBY);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("ISSBY");
					}
					else
					{
						_endorsementBaseData.SetNotNull("ISSBY");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			
			case "ISSDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _endorsementBaseData.ISSDTTM)
					{
						_endorsementBaseData.SetDirty("ISSDTTM");
					_endorsementBaseData.ISSDTTM =(System.DateTime)value;
					
						InternalOnPropertyChanged("ISSDTTM", _endorsementBaseData.ISSDTTM);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("ISSDTTM");
					}
					else
					{
						_endorsementBaseData.SetNotNull("ISSDTTM");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			
			case "LOC":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String)
				{
					if ((System.String)value != _endorsementBaseData.LOC)
					{
						_endorsementBaseData.SetDirty("LOC");
					_endorsementBaseData.LOC =(System.String)value;
					
						InternalOnPropertyChanged("LOC", _endorsementBaseData.LOC);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("LOC");
					}
					else
					{
						_endorsementBaseData.SetNotNull("LOC");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			
			case "MODBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String)
				{
					if ((System.String)value != _endorsementBaseData.MODBY)
					{
						_endorsementBaseData.SetDirty("MODBY");
					_endorsementBaseData.MODBY =(System.String)value;
					
						InternalOnPropertyChanged("MODBY", _endorsementBaseData.MODBY);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("MODBY");
					}
					else
					{
						_endorsementBaseData.SetNotNull("MODBY");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			
			case "MODDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _endorsementBaseData.MODDTTM)
					{
						_endorsementBaseData.SetDirty("MODDTTM");
					_endorsementBaseData.MODDTTM =(System.DateTime)value;
					
						InternalOnPropertyChanged("MODDTTM", _endorsementBaseData.MODDTTM);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("MODDTTM");
					}
					else
					{
						_endorsementBaseData.SetNotNull("MODDTTM");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			
			case "XFERBY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.String)
				{
					if ((System.String)value != _endorsementBaseData.XFERBY)
					{
						_endorsementBaseData.SetDirty("XFERBY");
					_endorsementBaseData.XFERBY =(System.String)value;
					
						InternalOnPropertyChanged("XFERBY", _endorsementBaseData.XFERBY);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("XFERBY");
					}
					else
					{
						_endorsementBaseData.SetNotNull("XFERBY");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)}));
				}
				break;
			
			case "XFERDTTM":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.DateTime)
				{
					if ((System.DateTime)value != _endorsementBaseData.XFERDTTM)
					{
						_endorsementBaseData.SetDirty("XFERDTTM");
					_endorsementBaseData.XFERDTTM =(System.DateTime)value;
					
						InternalOnPropertyChanged("XFERDTTM", _endorsementBaseData.XFERDTTM);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("XFERDTTM");
					}
					else
					{
						_endorsementBaseData.SetNotNull("XFERDTTM");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", System.Convert.ToString(value)}));
				}
				break;
			
			case "XFERLICKEY":
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if (value is System.Int32)
				{
					if ((System.Int32)value != _endorsementBaseData.XFERLICKEY)
					{
						_endorsementBaseData.SetDirty("XFERLICKEY");
					_endorsementBaseData.XFERLICKEY =(System.Int32)value;
					
						InternalOnPropertyChanged("XFERLICKEY", _endorsementBaseData.XFERLICKEY);
					}
					if (IsEmptyValue(value))
					{
						_endorsementBaseData.SetNull("XFERLICKEY");
					}
					else
					{
						_endorsementBaseData.SetNotNull("XFERLICKEY");
					}

				}
				else
				{
					result = new Result(28011L,
                                ResultSeverity.Error,
                                LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", System.Convert.ToString(value)}));
				}
				break;
			
			default:
				result = base.SetDataValue(name, value);
				break;
			}
			
			return result;
			
		}

        #region Members for interface IEndorsementBase

        public virtual Welririx.Property.IAddress Address
        {
            get
            {
                if (CanAutoLoad("ADDRKEY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_endorsementBaseData.ADDRKEY == NullDefault.IntDefault)
                {
                    _endorsementBaseData.ADDRKEY = 1;
                    _endorsementBaseData.SetNotNull("ADDRKEY");
                }
                result = GetChild("Welririx.Property.Address", "Address", ref component, true);
                if (result[0].Code == 30)
                {
                    ((Welririx.Property.IAddress)component).AddressKey = _endorsementBaseData.ADDRKEY;
                }
                else if (component != null)
                {
                    _endorsementBaseData.ADDRKEY = ((Welririx.Property.IAddress)component).AddressKey;
                    InternalOnPropertyChanged("ADDRKEY", _endorsementBaseData.ADDRKEY);
                }
                return (Welririx.Property.IAddress)component;
            }
            set
            {
                if (CanAutoLoad("ADDRKEY"))
                {
                    LoadByKey();
                }
                bool triggerPropertyChanged = false;
                if ((value == null && _endorsementBaseData.ADDRKEY != NullDefault.IntDefault)
                    || (value != null && _endorsementBaseData.ADDRKEY != value.AddressKey))
                {
                    _endorsementBaseData.SetDirty("ADDRKEY");
                    triggerPropertyChanged = true;
                }
                if (value == null || value.AddressKey == 0)
                {
                    RemoveChild("Welririx.Property.Address", "Address");
                    _endorsementBaseData.ADDRKEY = 1;
                }
                else
                {
                    SetChild("Welririx.Property.Address", "Address", (IComponent)value);
                    _endorsementBaseData.ADDRKEY = value.AddressKey;
                }
                _endorsementBaseData.SetNotNull("ADDRKEY");
                if (triggerPropertyChanged)
                    InternalOnPropertyChanged("ADDRKEY", _endorsementBaseData.ADDRKEY);
            }
        }

        public virtual System.String Comments
		{
		    get
		    {
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				return _endorsementBaseData.COMMENTS;

		    }
		    set
		    {
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
				bool triggerPropertyChanged = false;
				
				if (_endorsementBaseData.COMMENTS != value)
				{
					_endorsementBaseData.SetDirty("COMMENTS");
				    triggerPropertyChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_endorsementBaseData.SetNull("COMMENTS");
					_endorsementBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_endorsementBaseData.SetNotNull("COMMENTS");
					_endorsementBaseData.COMMENTS = value;
				}
				if (triggerPropertyChanged)
						InternalOnPropertyChanged("COMMENTS", _endorsementBaseData.COMMENTS);
	        }
		}

        /// <summary>
        /// Strong-typed collection of components of type EndorsementActivity related by a FOREIGNKEY relationship.
        /// </summary>
        public virtual IEndorsementActivityCollection EndorsementActivities
        {
            get
            {
                IComponent component;
                Result result = GetChild("Welririx.CDR.BusinessLicense.EndorsementActivityCollection", "EndorsementActivities", out component);
                if (result[0].Code == 30)
                {
                    ((IEndorsementActivityCollectionBase)component).Endorsement = _endorsementBaseData.APLICENDRKEY;
                }
                return (IEndorsementActivityCollection)component;
            }
        }

        public virtual System.Int32 EndorsementKey
		{
		    get
		    {

                return _endorsementBaseData.APLICENDRKEY;

		    }
		    set
		    {
				bool triggerPropertyChanged = false;
				bool hasChanged = false;
				
				if (_endorsementBaseData.APLICENDRKEY != value)
				{
					_endorsementBaseData.SetDirty("APLICENDRKEY");
				    triggerPropertyChanged = true;
				    IsValid = false; IsLoaded = false;
					hasChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_endorsementBaseData.SetNull("APLICENDRKEY");
					_endorsementBaseData.APLICENDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_endorsementBaseData.SetNotNull("APLICENDRKEY");
					_endorsementBaseData.APLICENDRKEY = value;
				}

				if (hasChanged)
					NotifyParent();
				if (triggerPropertyChanged)
						InternalOnPropertyChanged("APLICENDRKEY", _endorsementBaseData.APLICENDRKEY);
	        }
		}

        public virtual IEndorsementType EndorsementType
        {
            get
            {
                if (CanAutoLoad("APLICENDRTYPEKEY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_endorsementBaseData.APLICENDRTYPEKEY == NullDefault.IntDefault)
                {
                    _endorsementBaseData.APLICENDRTYPEKEY = 1;
                    _endorsementBaseData.SetNotNull("APLICENDRTYPEKEY");
                }
                result = GetChild("Welririx.CDR.BusinessLicense.EndorsementType", "EndorsementType", ref component, true);
                if (result[0].Code == 30)
                {
                    ((IEndorsementTypeBase)component).EndorsementTypeKey = _endorsementBaseData.APLICENDRTYPEKEY;
                }
                else if (component != null)
                {
                    _endorsementBaseData.APLICENDRTYPEKEY = ((IEndorsementTypeBase)component).EndorsementTypeKey;
                    InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementBaseData.APLICENDRTYPEKEY);
                }
                return (IEndorsementType)component;
            }
            set
            {
                if (CanAutoLoad("APLICENDRTYPEKEY"))
                {
                    LoadByKey();
                }
                bool triggerPropertyChanged = false;
                if ((value == null && _endorsementBaseData.APLICENDRTYPEKEY != NullDefault.IntDefault)
                    || (value != null && _endorsementBaseData.APLICENDRTYPEKEY != ((IEndorsementTypeBase)value).EndorsementTypeKey))
                {
                    _endorsementBaseData.SetDirty("APLICENDRTYPEKEY");
                    triggerPropertyChanged = true;
                }
                if (value == null || ((IEndorsementTypeBase)value).EndorsementTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.EndorsementType", "EndorsementType");
                    _endorsementBaseData.APLICENDRTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.EndorsementType", "EndorsementType", (IComponent)value);
                    _endorsementBaseData.APLICENDRTYPEKEY = ((IEndorsementTypeBase)value).EndorsementTypeKey;
                }
                _endorsementBaseData.SetNotNull("APLICENDRTYPEKEY");
                if (triggerPropertyChanged)
                    InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementBaseData.APLICENDRTYPEKEY);
            }
        }

        public virtual Welririx.Resources.IEmployee InactivatedBy
        {
            get
            {
                if (CanAutoLoad("INACTVBY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_endorsementBaseData.INACTVBY == NullDefault.StringDefault)
                {
                    _endorsementBaseData.INACTVBY = " ";
                    _endorsementBaseData.SetNotNull("INACTVBY");
                }
                result = GetChild("Welririx.Resources.Employee", "InactivatedBy", ref component, true);
                if (result[0].Code == 30)
                {
                    ((Welririx.Resources.IEmployeeBase)component).EmployeeID = _endorsementBaseData.INACTVBY;
                }
                else if (component != null)
                {
                    _endorsementBaseData.INACTVBY = ((Welririx.Resources.IEmployeeBase)component).EmployeeID;
                    InternalOnPropertyChanged("INACTVBY", _endorsementBaseData.INACTVBY);
                }
                return (Welririx.Resources.IEmployee)component;
            }
            set
            {
                if (CanAutoLoad("INACTVBY"))
                {
                    LoadByKey();
                }
                bool triggerPropertyChanged = false;
                if ((value == null && _endorsementBaseData.INACTVBY != NullDefault.StringDefault)
                    || (value != null && _endorsementBaseData.INACTVBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
                {
                    _endorsementBaseData.SetDirty("INACTVBY");
                    triggerPropertyChanged = true;
                }
                if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "InactivatedBy");
                    _endorsementBaseData.INACTVBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "InactivatedBy", (IComponent)value);
                    _endorsementBaseData.INACTVBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                _endorsementBaseData.SetNotNull("INACTVBY");
                if (triggerPropertyChanged)
                    InternalOnPropertyChanged("INACTVBY", _endorsementBaseData.INACTVBY);
            }
        }

        public virtual System.DateTime InactiveDate
		{
		    get
		    {
				if (CanAutoLoad("INACTVDTTM"))
				{
					LoadByKey();
				}

				return _endorsementBaseData.INACTVDTTM;

		    }
		    set
		    {
				if (CanAutoLoad("INACTVDTTM"))
				{
					LoadByKey();
				}
				bool triggerPropertyChanged = false;
				
				if (_endorsementBaseData.INACTVDTTM != value)
				{
					_endorsementBaseData.SetDirty("INACTVDTTM");
				    triggerPropertyChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_endorsementBaseData.SetNull("INACTVDTTM");
					_endorsementBaseData.INACTVDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_endorsementBaseData.SetNotNull("INACTVDTTM");
					_endorsementBaseData.INACTVDTTM = value;
				}
				if (triggerPropertyChanged)
						InternalOnPropertyChanged("INACTVDTTM", _endorsementBaseData.INACTVDTTM);
	        }
		}

        public virtual Welririx.Resources.IEmployee InitiatedBy
        {
            get
            {
                if (CanAutoLoad("INITBY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_endorsementBaseData.INITBY == NullDefault.StringDefault)
                {
                    _endorsementBaseData.INITBY = " ";
                    _endorsementBaseData.SetNotNull("INITBY");
                }
                result = GetChild("Welririx.Resources.Employee", "InitiatedBy", ref component, true);
                if (result[0].Code == 30)
                {
                    ((Welririx.Resources.IEmployeeBase)component).EmployeeID = _endorsementBaseData.INITBY;
                }
                else if (component != null)
                {
                    _endorsementBaseData.INITBY = ((Welririx.Resources.IEmployeeBase)component).EmployeeID;
                    InternalOnPropertyChanged("INITBY", _endorsementBaseData.INITBY);
                }
                return (Welririx.Resources.IEmployee)component;
            }
            set
            {
                if (CanAutoLoad("INITBY"))
                {
                    LoadByKey();
                }
                bool triggerPropertyChanged = false;
                if ((value == null && _endorsementBaseData.INITBY != NullDefault.StringDefault)
                    || (value != null && _endorsementBaseData.INITBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
                {
                    _endorsementBaseData.SetDirty("INITBY");
                    triggerPropertyChanged = true;
                }
                if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "InitiatedBy");
                    _endorsementBaseData.INITBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "InitiatedBy", (IComponent)value);
                    _endorsementBaseData.INITBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                _endorsementBaseData.SetNotNull("INITBY");
                if (triggerPropertyChanged)
                    InternalOnPropertyChanged("INITBY", _endorsementBaseData.INITBY);
            }
        }

        public virtual System.DateTime InitiatedDateTime
		{
		    get
		    {
				if (CanAutoLoad("INITDTTM"))
				{
					LoadByKey();
				}

				return _endorsementBaseData.INITDTTM;

		    }
		    set
		    {
				if (CanAutoLoad("INITDTTM"))
				{
					LoadByKey();
				}
				bool triggerPropertyChanged = false;
				
				if (_endorsementBaseData.INITDTTM != value)
				{
					_endorsementBaseData.SetDirty("INITDTTM");
				    triggerPropertyChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_endorsementBaseData.SetNull("INITDTTM");
					_endorsementBaseData.INITDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_endorsementBaseData.SetNotNull("INITDTTM");
					_endorsementBaseData.INITDTTM = value;
				}
				if (triggerPropertyChanged)
						InternalOnPropertyChanged("INITDTTM", _endorsementBaseData.INITDTTM);
	        }
		}

		public virtual System.Boolean IsComputerGenerated
		{
		    get
		    {
				if (CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}

				return ((_endorsementBaseData.CMPTRGEN==("Y"))?(true):(false));

		    }
		    set
		    {
				if (CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}
				bool triggerPropertyChanged = false;
				
				if (_endorsementBaseData.CMPTRGEN != ((value==(true))?("Y"):("N")))
				{
					_endorsementBaseData.SetDirty("CMPTRGEN");
				    triggerPropertyChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_endorsementBaseData.SetNull("CMPTRGEN");
					_endorsementBaseData.CMPTRGEN = "N";
				}
				else
				{
					_endorsementBaseData.SetNotNull("CMPTRGEN");
					_endorsementBaseData.CMPTRGEN = ((value==(true))?("Y"):("N"));
				}
				if (triggerPropertyChanged)
						InternalOnPropertyChanged("CMPTRGEN", _endorsementBaseData.CMPTRGEN);
	        }
		}

        public virtual Welririx.Resources.IEmployee IssuedBy
        {
            get
            {
                if (CanAutoLoad("ISSBY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_endorsementBaseData.ISSBY == NullDefault.StringDefault)
                {
                    _endorsementBaseData.ISSBY = " ";
                    _endorsementBaseData.SetNotNull("ISSBY");
                }
                result = GetChild("Welririx.Resources.Employee", "IssuedBy", ref component, true);
                if (result[0].Code == 30)
                {
                    ((Welririx.Resources.IEmployeeBase)component).EmployeeID = _endorsementBaseData.ISSBY;
                }
                else if (component != null)
                {
                    _endorsementBaseData.ISSBY = ((Welririx.Resources.IEmployeeBase)component).EmployeeID;
                    InternalOnPropertyChanged("ISSBY", _endorsementBaseData.ISSBY);
                }
                return (Welririx.Resources.IEmployee)component;
            }
            set
            {
                if (CanAutoLoad("ISSBY"))
                {
                    LoadByKey();
                }
                bool triggerPropertyChanged = false;
                if ((value == null && _endorsementBaseData.ISSBY != NullDefault.StringDefault)
                    || (value != null && _endorsementBaseData.ISSBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
                {
                    _endorsementBaseData.SetDirty("ISSBY");
                    triggerPropertyChanged = true;
                }
                if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "IssuedBy");
                    _endorsementBaseData.ISSBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "IssuedBy", (IComponent)value);
                    _endorsementBaseData.ISSBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                _endorsementBaseData.SetNotNull("ISSBY");
                if (triggerPropertyChanged)
                    InternalOnPropertyChanged("ISSBY", _endorsementBaseData.ISSBY);
            }
        }

        public virtual System.DateTime IssuedDateTime
		{
		    get
		    {
				if (CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}

				return _endorsementBaseData.ISSDTTM;

		    }
		    set
		    {
				if (CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}
				bool triggerPropertyChanged = false;
				
				if (_endorsementBaseData.ISSDTTM != value)
				{
					_endorsementBaseData.SetDirty("ISSDTTM");
				    triggerPropertyChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_endorsementBaseData.SetNull("ISSDTTM");
					_endorsementBaseData.ISSDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_endorsementBaseData.SetNotNull("ISSDTTM");
					_endorsementBaseData.ISSDTTM = value;
				}
				if (triggerPropertyChanged)
						InternalOnPropertyChanged("ISSDTTM", _endorsementBaseData.ISSDTTM);
	        }
		}

        public virtual ILicenseApplication LicenseApplication
        {
            get
            {
                if (CanAutoLoad("APLICKEY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_endorsementBaseData.APLICKEY == NullDefault.IntDefault)
                {
                    _endorsementBaseData.APLICKEY = 1;
                    _endorsementBaseData.SetNotNull("APLICKEY");
                }
                result = GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", ref component, true);
                if (result[0].Code == 30)
                {
                    ((ILicenseApplicationBase)component).LicenseKey = _endorsementBaseData.APLICKEY;
                }
                else if (component != null)
                {
                    _endorsementBaseData.APLICKEY = ((ILicenseApplicationBase)component).LicenseKey;
                    InternalOnPropertyChanged("APLICKEY", _endorsementBaseData.APLICKEY);
                }
                return (ILicenseApplication)component;
            }
            set
            {
                if (CanAutoLoad("APLICKEY"))
                {
                    LoadByKey();
                }
                bool triggerPropertyChanged = false;
                if ((value == null && _endorsementBaseData.APLICKEY != NullDefault.IntDefault)
                    || (value != null && _endorsementBaseData.APLICKEY != ((ILicenseApplicationBase)value).LicenseKey))
                {
                    _endorsementBaseData.SetDirty("APLICKEY");
                    triggerPropertyChanged = true;
                }
                if (value == null || ((ILicenseApplicationBase)value).LicenseKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication");
                    _endorsementBaseData.APLICKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", (IComponent)value);
                    _endorsementBaseData.APLICKEY = ((ILicenseApplicationBase)value).LicenseKey;
                }
                _endorsementBaseData.SetNotNull("APLICKEY");
                if (triggerPropertyChanged)
                    InternalOnPropertyChanged("APLICKEY", _endorsementBaseData.APLICKEY);
            }
        }

        public virtual System.String Location
		{
		    get
		    {
				if (CanAutoLoad("LOC"))
				{
					LoadByKey();
				}

				return _endorsementBaseData.LOC;

		    }
		    set
		    {
				if (CanAutoLoad("LOC"))
				{
					LoadByKey();
				}
				bool triggerPropertyChanged = false;
				
				if (_endorsementBaseData.LOC != value)
				{
					_endorsementBaseData.SetDirty("LOC");
				    triggerPropertyChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_endorsementBaseData.SetNull("LOC");
					_endorsementBaseData.LOC = NullDefault.StringDefault;
				}
				else
				{
					_endorsementBaseData.SetNotNull("LOC");
					_endorsementBaseData.LOC = value;
				}
				if (triggerPropertyChanged)
						InternalOnPropertyChanged("LOC", _endorsementBaseData.LOC);
	        }
		}

        public virtual ILicenseProcessState ProcessState
        {
            get
            {
                if (CanAutoLoad("ENDRPROCSTATE"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_endorsementBaseData.ENDRPROCSTATE == NullDefault.IntDefault)
                {
                    _endorsementBaseData.ENDRPROCSTATE = 1;
                    _endorsementBaseData.SetNotNull("ENDRPROCSTATE");
                }
                result = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState", ref component, true);
                if (result[0].Code == 30)
                {
                    ((ILicenseProcessStateBase)component).ProcessStateKey = _endorsementBaseData.ENDRPROCSTATE;
                }
                else if (component != null)
                {
                    _endorsementBaseData.ENDRPROCSTATE = ((ILicenseProcessStateBase)component).ProcessStateKey;
                    InternalOnPropertyChanged("ENDRPROCSTATE", _endorsementBaseData.ENDRPROCSTATE);
                }
                return (ILicenseProcessState)component;
            }
            set
            {
                if (CanAutoLoad("ENDRPROCSTATE"))
                {
                    LoadByKey();
                }
                bool triggerPropertyChanged = false;
                if ((value == null && _endorsementBaseData.ENDRPROCSTATE != NullDefault.IntDefault)
                    || (value != null && _endorsementBaseData.ENDRPROCSTATE != ((ILicenseProcessStateBase)value).ProcessStateKey))
                {
                    _endorsementBaseData.SetDirty("ENDRPROCSTATE");
                    triggerPropertyChanged = true;
                }
                if (value == null || ((ILicenseProcessStateBase)value).ProcessStateKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState");
                    _endorsementBaseData.ENDRPROCSTATE = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState", (IComponent)value);
                    _endorsementBaseData.ENDRPROCSTATE = ((ILicenseProcessStateBase)value).ProcessStateKey;
                }
                _endorsementBaseData.SetNotNull("ENDRPROCSTATE");
                if (triggerPropertyChanged)
                    InternalOnPropertyChanged("ENDRPROCSTATE", _endorsementBaseData.ENDRPROCSTATE);
            }
        }

        public virtual LicenseEndorsementStatus Status
        {
            get
            {
                if (CanAutoLoad("ENDRSTATUS"))
                {
                    LoadByKey();
                }
                String sStatus = _endorsementBaseData.ENDRSTATUS;
                if (sStatus.Length == 0)
                {
                    return LicenseEndorsementStatus.NullRecord;
                }
                return (LicenseEndorsementStatus) sStatus[0];
            }
            set
            {
                bool triggerPropertyChanged = false;
                if (CanAutoLoad("ENDRSTATUS"))
                { 
                    LoadByKey();
                }
                if (_endorsementBaseData.ENDRSTATUS != ((Char) value).ToString())
                {
                    _endorsementBaseData.SetDirty("ENDRSTATUS");
                    triggerPropertyChanged = true;
                }
                if (value == LicenseEndorsementStatus.NullRecord)
                {
                    _endorsementBaseData.SetNull("ENDRSTATUS");
                    _endorsementBaseData.ENDRSTATUS = NullDefault.StringDefault;
                }
                else
                {
                    _endorsementBaseData.SetNotNull("ENDRSTATUS");
                    _endorsementBaseData.ENDRSTATUS = ((Char) value).ToString();
                }
                if (triggerPropertyChanged)
                {
                    InternalOnPropertyChanged("ENDRSTATUS", _endorsementBaseData.ENDRSTATUS);
                }
            }
        }

        public virtual Welririx.CDR.BusinessLicense.IStatusLogCollection StatusLogs
        {
            get
            {
                IComponent component;
                Result result = GetChild("Welririx.CDR.BusinessLicense.StatusLogCollection", "StatusLogs", out component);
                if (result[0].Code == 30) {
                  (  (IStatusLogCollectionBase)component).Endorsement = _endorsementBaseData.APLICENDRKEY;
                }
                return (IStatusLogCollection) component;
            }
        }

        public virtual Welririx.Resources.IEmployee TransferBy
        {
            get
            {
                if (CanAutoLoad("XFERBY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_endorsementBaseData.XFERBY == NullDefault.StringDefault)
                {
                    _endorsementBaseData.XFERBY = " ";
                    _endorsementBaseData.SetNotNull("XFERBY");
                }
                result = GetChild("Welririx.Resources.Employee", "TransferBy", ref component, true);
                if (result[0].Code == 30)
                {
                    ((Welririx.Resources.IEmployeeBase)component).EmployeeID = _endorsementBaseData.XFERBY;
                }
                else if (component != null)
                {
                    _endorsementBaseData.XFERBY = ((Welririx.Resources.IEmployeeBase)component).EmployeeID;
                    InternalOnPropertyChanged("XFERBY", _endorsementBaseData.XFERBY);
                }
                return (Welririx.Resources.IEmployee)component;
            }
            set
            {
                if (CanAutoLoad("XFERBY"))
                {
                    LoadByKey();
                }
                bool triggerPropertyChanged = false;
                if ((value == null && _endorsementBaseData.XFERBY != NullDefault.StringDefault)
                    || (value != null && _endorsementBaseData.XFERBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
                {
                    _endorsementBaseData.SetDirty("XFERBY");
                    triggerPropertyChanged = true;
                }
                if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "TransferBy");
                    _endorsementBaseData.XFERBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "TransferBy", (IComponent)value);
                    _endorsementBaseData.XFERBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
                }
                _endorsementBaseData.SetNotNull("XFERBY");
                if (triggerPropertyChanged)
                    InternalOnPropertyChanged("XFERBY", _endorsementBaseData.XFERBY);
            }
        }

        public virtual System.DateTime TransferDateTime
		{
		    get
		    {
				if (CanAutoLoad("XFERDTTM"))
				{
					LoadByKey();
				}

				return _endorsementBaseData.XFERDTTM;

		    }
		    set
		    {
				if (CanAutoLoad("XFERDTTM"))
				{
					LoadByKey();
				}
				bool triggerPropertyChanged = false;
				
				if (_endorsementBaseData.XFERDTTM != value)
				{
					_endorsementBaseData.SetDirty("XFERDTTM");
				    triggerPropertyChanged = true;
				}
				
				if (IsEmptyValue(value))
				{
					_endorsementBaseData.SetNull("XFERDTTM");
					_endorsementBaseData.XFERDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_endorsementBaseData.SetNotNull("XFERDTTM");
					_endorsementBaseData.XFERDTTM = value;
				}
				if (triggerPropertyChanged)
						InternalOnPropertyChanged("XFERDTTM", _endorsementBaseData.XFERDTTM);
	        }
		}

        public virtual ILicenseApplication TransferredToLicense
        {
            get
            {
                if (CanAutoLoad("XFERLICKEY"))
                {
                    LoadByKey();
                }
                Result result = null;
                IComponent component = null;
                if (_endorsementBaseData.XFERLICKEY == NullDefault.IntDefault)
                {
                    _endorsementBaseData.XFERLICKEY = 1;
                    _endorsementBaseData.SetNotNull("XFERLICKEY");
                }
                result = GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "TransferredToLicense", ref component, true);
                if (result[0].Code == 30)
                {
                    ((ILicenseApplicationBase)component).LicenseKey = _endorsementBaseData.XFERLICKEY;
                }
                else if (component != null)
                {
                    _endorsementBaseData.XFERLICKEY = ((ILicenseApplicationBase)component).LicenseKey;
                    InternalOnPropertyChanged("XFERLICKEY", _endorsementBaseData.XFERLICKEY);
                }
                return (ILicenseApplication)component;
            }
            set
            {
                if (CanAutoLoad("XFERLICKEY"))
                {
                    LoadByKey();
                }
                bool triggerPropertyChanged = false;
                if ((value == null && _endorsementBaseData.XFERLICKEY != NullDefault.IntDefault)
                    || (value != null && _endorsementBaseData.XFERLICKEY != ((ILicenseApplicationBase)value).LicenseKey))
                {
                    _endorsementBaseData.SetDirty("XFERLICKEY");
                    triggerPropertyChanged = true;
                }
                if (value == null || ((ILicenseApplicationBase)value).LicenseKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "TransferredToLicense");
                    _endorsementBaseData.XFERLICKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "TransferredToLicense", (IComponent)value);
                    _endorsementBaseData.XFERLICKEY = ((ILicenseApplicationBase)value).LicenseKey;
                }
                _endorsementBaseData.SetNotNull("XFERLICKEY");
                if (triggerPropertyChanged)
                    InternalOnPropertyChanged("XFERLICKEY", _endorsementBaseData.XFERLICKEY);
            }
        }

        #endregion Members for interface IEndorsementBase


        /// <summary>
        /// Gets the schema table that describes this component.
        /// </summary>
        public static Result GetSchemaTable (out SchemaTable oTable)
        {
			Result result = Result.Success;


			if (m_SchemaTable == null)
			{
			lock (m_SchemaTableSync)
			{
			if (m_SchemaTable == null)
			{
			    oTable = new SchemaTable();
			    oTable.Name                   		= "LICENDR";
			    oTable.Owner                  		= "CDR_BusinessLicense";
			    oTable.CommonID               		= "Endorsement";
			    oTable.ProductFamily          		= "CDR.BusinessLicense";
			    oTable.HasNullRec             		= true;
				oTable.Moniker            			= "Welririx.CDR.BusinessLicense.Endorsement";
				oTable.TableType           			= TableType.Table;
			    // Columns

			    SchemaColumn oColumn;

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "ADDBY";
			    oColumn.CommonID            ="AddedBy";
			    oColumn.DataType            = "V";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)30;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "";
			    oColumn.HasCheckConstraint  = false;
			    oTable.Columns.Add("ADDBY", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "ADDDTTM";
			    oColumn.CommonID            ="AddedDateTime";
			    oColumn.DataType            = "T";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "GETDATE()";
			    oColumn.HasCheckConstraint  = false;
			    oTable.Columns.Add("ADDDTTM", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "ADDRKEY";
			    oColumn.CommonID            ="Address";
			    oColumn.DataType            = "I";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "1";
			    oColumn.HasCheckConstraint  = false;
			    oColumn.FKey                = "Property.ADDRESS";
			    oColumn.FKeyAsCommonID      = "Property.Address";
			    oColumn.FKeyColName         = "ADDRKEY";
			    oTable.Columns.Add("ADDRKEY", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "COMMENTS";
			    oColumn.CommonID            ="Comments";
			    oColumn.DataType            = "L";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "";
			    oColumn.HasCheckConstraint  = false;
			    oTable.Columns.Add("COMMENTS", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "COMMENTS_SEARCH";
			    oColumn.CommonID            = "Comments";
			    oColumn.DataType            = "V";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)2000;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "";
			    oColumn.HasCheckConstraint  = false;
			    oTable.Columns.Add("COMMENTS_SEARCH", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "APLICENDRKEY";
			    oColumn.CommonID            ="EndorsementKey";
			    oColumn.DataType            = "I";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "";
			    oColumn.HasCheckConstraint  = false;
			    oColumn.Key                 = "PRIMARY";
			    oColumn.RefTable            = "ZEQ_LICENDR";
				oTable.PrimaryKeyColl.Add("APLICENDRKEY");
			    oTable.Columns.Add("APLICENDRKEY", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "APLICENDRTYPEKEY";
			    oColumn.CommonID            ="EndorsementType";
			    oColumn.DataType            = "I";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "1";
			    oColumn.HasCheckConstraint  = false;
			    oColumn.FKey                = "CDR.BusinessLicense.LICENDRTYPE";
			    oColumn.FKeyAsCommonID      = "CDR.BusinessLicense.EndorsementType";
			    oColumn.FKeyColName         = "APLICENDRTYPEKEY";
			    oTable.Columns.Add("APLICENDRTYPEKEY", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "INACTVBY";
			    oColumn.CommonID            ="InactivatedBy";
			    oColumn.DataType            = "V";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)12;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = " ";
			    oColumn.HasCheckConstraint  = false;
			    oColumn.FKey                = "Resources.EMPLOYEE";
			    oColumn.FKeyAsCommonID      = "Resources.Employee";
			    oColumn.FKeyColName         = "EMPID";
			    oTable.Columns.Add("INACTVBY", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "INACTVDTTM";
			    oColumn.CommonID            ="InactiveDate";
			    oColumn.DataType            = "T";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "";
			    oColumn.HasCheckConstraint  = false;
			    oTable.Columns.Add("INACTVDTTM", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "INITBY";
			    oColumn.CommonID            ="InitiatedBy";
			    oColumn.DataType            = "V";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)12;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = " ";
			    oColumn.HasCheckConstraint  = false;
			    oColumn.FKey                = "Resources.EMPLOYEE";
			    oColumn.FKeyAsCommonID      = "Resources.Employee";
			    oColumn.FKeyColName         = "EMPID";
			    oTable.Columns.Add("INITBY", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "INITDTTM";
			    oColumn.CommonID            ="InitiatedDateTime";
			    oColumn.DataType            = "T";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "";
			    oColumn.HasCheckConstraint  = false;
			    oTable.Columns.Add("INITDTTM", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "CMPTRGEN";
			    oColumn.CommonID            ="IsComputerGenerated";
			    oColumn.DataType            = "V";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)1;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "N";
			    oColumn.HasCheckConstraint  = true;
			    oTable.Columns.Add("CMPTRGEN", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "ISSBY";
			    oColumn.CommonID            ="IssuedBy";
			    oColumn.DataType            = "V";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)12;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = " ";
			    oColumn.HasCheckConstraint  = false;
			    oColumn.FKey                = "Resources.EMPLOYEE";
			    oColumn.FKeyAsCommonID      = "Resources.Employee";
			    oColumn.FKeyColName         = "EMPID";
			    oTable.Columns.Add("ISSBY", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "ISSDTTM";
			    oColumn.CommonID            ="IssuedDateTime";
			    oColumn.DataType            = "T";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "";
			    oColumn.HasCheckConstraint  = false;
			    oTable.Columns.Add("ISSDTTM", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "MODBY";
			    oColumn.CommonID            ="LastModifiedBy";
			    oColumn.DataType            = "V";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)30;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "";
			    oColumn.HasCheckConstraint  = false;
			    oTable.Columns.Add("MODBY", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "MODDTTM";
			    oColumn.CommonID            ="LastModifiedDateTime";
			    oColumn.DataType            = "T";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "";
			    oColumn.HasCheckConstraint  = false;
			    oTable.Columns.Add("MODDTTM", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "APLICKEY";
			    oColumn.CommonID            ="LicenseApplication";
			    oColumn.DataType            = "I";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "1";
			    oColumn.HasCheckConstraint  = false;
			    oColumn.FKey                = "CDR.BusinessLicense.LICAPPL";
			    oColumn.FKeyAsCommonID      = "CDR.BusinessLicense.LicenseApplication";
			    oColumn.FKeyColName         = "APLICKEY";
			    oTable.Columns.Add("APLICKEY", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "LOC";
			    oColumn.CommonID            ="Location";
			    oColumn.DataType            = "V";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)300;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "";
			    oColumn.HasCheckConstraint  = false;
			    oTable.Columns.Add("LOC", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "ENDRPROCSTATE";
			    oColumn.CommonID            ="ProcessState";
			    oColumn.DataType            = "I";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "1";
			    oColumn.HasCheckConstraint  = false;
			    oColumn.FKey                = "CDR.BusinessLicense.LICPROCESSSTATE";
			    oColumn.FKeyAsCommonID      = "CDR.BusinessLicense.LicenseProcessState";
			    oColumn.FKeyColName         = "APLICPROCESSSTATEKEY";
			    oTable.Columns.Add("ENDRPROCSTATE", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "ENDRSTATUS";
			    oColumn.CommonID            ="Status";
			    oColumn.DataType            = "V";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)1;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "A";
			    oColumn.HasCheckConstraint  = true;
			    oTable.Columns.Add("ENDRSTATUS", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "XFERBY";
			    oColumn.CommonID            ="TransferBy";
			    oColumn.DataType            = "V";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)12;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = " ";
			    oColumn.HasCheckConstraint  = false;
			    oColumn.FKey                = "Resources.EMPLOYEE";
			    oColumn.FKeyAsCommonID      = "Resources.Employee";
			    oColumn.FKeyColName         = "EMPID";
			    oTable.Columns.Add("XFERBY", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "XFERDTTM";
			    oColumn.CommonID            ="TransferDateTime";
			    oColumn.DataType            = "T";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "";
			    oColumn.HasCheckConstraint  = false;
			    oTable.Columns.Add("XFERDTTM", oColumn);

			    oColumn =  new SchemaColumn();
			    oColumn.Name                = "XFERLICKEY";
			    oColumn.CommonID            ="TransferredToLicense";
			    oColumn.DataType            = "I";
			    oColumn.ParentObject        = oTable;
			    oColumn.Length              = (short)0;
			    oColumn.UseSearchOrder      = (short)0;
			    oColumn.ShowSearchOrder     = (short)0;
			    oColumn.DefaultValue        = "1";
			    oColumn.HasCheckConstraint  = false;
			    oColumn.FKey                = "CDR.BusinessLicense.LICAPPL";
			    oColumn.FKeyAsCommonID      = "CDR.BusinessLicense.LicenseApplication";
			    oColumn.FKeyColName         = "APLICKEY";
			    oTable.Columns.Add("XFERLICKEY", oColumn);
			    m_SchemaTable = oTable;
			}

			}
			}

			oTable = m_SchemaTable;

			return result;

        }

        /// <summary>
        /// Gets a value indicating root name of child collection
        /// This is introduced so that property can be prefixed with name of child collection to avoid name clash
        /// </summary>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {

		    switch(sFKCommonID)
		    {
		    
            case "EndorsementActivities":
                return "CDR.BusinessLicense.EndorsementActivity";
        
            case "StatusLogs":
                return "CDR.BusinessLicense.StatusLog";
        
            default:
                return null;
		    }
        }

    }

}
