using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Core = Welririx.Core;
using Data = Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Represents a record in the database.
    /// This is generated base class that will be overwritten.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LicenseReviewAssignmentBase : Core.Business.Component, ILicenseReviewAssignmentBase
    {
        private LicenseReviewAssignmentBaseData m_LicenseReviewAssignmentBaseData = new LicenseReviewAssignmentBaseData();

        /// <summary>
        /// The constructor.
        /// </summary>
        public LicenseReviewAssignmentBase()
            : base()
        {
            m_sTableName = "LICRVWASSIGNMENT";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNAREA"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNGROUP"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "LICTYPEKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "REVIEWTYPEKEY"));
            SetDefaultValues();
        }

        /// <summary>
        /// The constructor to use when deserializing a remoted object.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public LicenseReviewAssignmentBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "LICRVWASSIGNMENT";
            this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNAREA"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ASSGNGROUP"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "LICTYPEKEY"));
            this.IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "REVIEWTYPEKEY"));
            SetDefaultValues();

        }

        #region Public Properties
        /// <summary>
        /// Get and set the AssignmentArea
        ///</summary>
        public virtual string AssignmentArea
        {
            get
            {
                if (CanAutoLoad("ASSGNAREA"))
                    LoadByKey();
                return m_LicenseReviewAssignmentBaseData.ASSGNAREA;
            }
            set
            {
                if (CanAutoLoad("ASSGNAREA"))
                    LoadByKey();
                bool bNotify = false;
                if (m_LicenseReviewAssignmentBaseData.ASSGNAREA != value)
                {
                    m_LicenseReviewAssignmentBaseData.SetDirty("ASSGNAREA");
                    bNotify = true;
                    IsValid = false;
                    if (Core.Business.Component.IsEmptyValue(value))
                    {
                        this.AssignmentKey = Core.Business.NullDefault.IntDefault;
                    }
                }
                if (Core.Business.Component.IsEmptyValue(value))
                {
                    m_LicenseReviewAssignmentBaseData.SetNull("ASSGNAREA");
                    m_LicenseReviewAssignmentBaseData.ASSGNAREA = Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    m_LicenseReviewAssignmentBaseData.SetNotNull("ASSGNAREA");
                    m_LicenseReviewAssignmentBaseData.ASSGNAREA = value;
                }
                if (bNotify)
                    InternalOnPropertyChanged("ASSGNAREA", m_LicenseReviewAssignmentBaseData.ASSGNAREA);
            }
        }

        /// <summary>
        /// Get and set the AssignmentGroup
        ///</summary>
        public virtual CDR.BusinessLicense.ILicenseReviewAssignmentGroup AssignmentGroup
        {
            get
            {
                if (CanAutoLoad("ASSGNGROUP"))
                    LoadByKey();
                Core.Result oResult = null;
                Core.Business.IComponent oChild = null;

                if (this.m_LicenseReviewAssignmentBaseData.ASSGNGROUP == Core.Business.NullDefault.IntDefault)
                {
                    m_LicenseReviewAssignmentBaseData.ASSGNGROUP = 1;
                    m_LicenseReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
                }
                oResult = base.GetChild("Welririx.CDR.BusinessLicense.LicenseReviewAssignmentGroup", "AssignmentGroup", ref oChild, true);

                if (oResult[0].Code == 30)  // missing record
                {
                    ((ILicenseReviewAssignmentGroupBase)(ILicenseReviewAssignmentGroup)oChild).AssignmentGroupKey = m_LicenseReviewAssignmentBaseData.ASSGNGROUP;
                }
                else if (oChild != null)
                {
                    m_LicenseReviewAssignmentBaseData.ASSGNGROUP = ((ILicenseReviewAssignmentGroupBase)(ILicenseReviewAssignmentGroup)oChild).AssignmentGroupKey;
                    InternalOnPropertyChanged("ASSGNGROUP", this.m_LicenseReviewAssignmentBaseData.ASSGNGROUP);
                }
                return (ILicenseReviewAssignmentGroup)(object)oChild;
            }
            set
            { 
                if (CanAutoLoad("ASSGNGROUP"))
                    LoadByKey();
                bool bNotify = false;
                if(((value == null) && (m_LicenseReviewAssignmentBaseData.ASSGNGROUP != Core.Business.NullDefault.IntDefault)) || (value != null && m_LicenseReviewAssignmentBaseData.ASSGNGROUP != ((ILicenseReviewAssignmentGroupBase)value).AssignmentGroupKey)) 
                { 
                    m_LicenseReviewAssignmentBaseData.SetDirty("ASSGNGROUP"); 
                    bNotify = true; 
                    IsValid = false;
                    if (Core.Business.Component.IsEmptyValue(value))
                    {
                        this.AssignmentKey = Core.Business.NullDefault.IntDefault;
                    }
               }
                if (value == null || ((ILicenseReviewAssignmentGroupBase)value).AssignmentGroupKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseReviewAssignmentGroup", "AssignmentGroup");
                    m_LicenseReviewAssignmentBaseData.ASSGNGROUP = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseReviewAssignmentGroup", "AssignmentGroup", value);
                    m_LicenseReviewAssignmentBaseData.ASSGNGROUP = ((ILicenseReviewAssignmentGroupBase)value).AssignmentGroupKey; 
                }
                m_LicenseReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
                if (bNotify) 
                    InternalOnPropertyChanged("ASSGNGROUP", m_LicenseReviewAssignmentBaseData.ASSGNGROUP);            
            }
        }

        /// <summary>
        /// Get and set the AssignmentKey
        ///</summary>
        public virtual int AssignmentKey
        {
            get
            {
                return m_LicenseReviewAssignmentBaseData.ASSGNKEY;
            }
            set
            {
                bool bNotify = false;
                bool bNotifyParent = false;
                if (m_LicenseReviewAssignmentBaseData.ASSGNKEY != value)
                {
                    m_LicenseReviewAssignmentBaseData.SetDirty("ASSGNKEY");
                    bNotifyParent = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotify = true;
               }
                if (Core.Business.Component.IsEmptyValue(value))
                {
                    m_LicenseReviewAssignmentBaseData.SetNull("ASSGNKEY");
                    m_LicenseReviewAssignmentBaseData.ASSGNKEY = Core.Business.NullDefault.IntDefault;
                }
                else
                {
                    m_LicenseReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
                    m_LicenseReviewAssignmentBaseData.ASSGNKEY = value;
                }
                if (bNotify) 
                    NotifyParent();
                if (bNotifyParent) 
                    InternalOnPropertyChanged("ASSGNKEY", m_LicenseReviewAssignmentBaseData.ASSGNKEY);            
            }
        }

        /// <summary>
        /// Get and set the LicenseType
        ///</summary>
        public virtual CDR.BusinessLicense.ILicenseType LicenseType
        {
            get
            {
                if (CanAutoLoad("LICTYPEKEY"))
                    LoadByKey();
                Core.Result oResult = null;
                Core.Business.IComponent oChild = null;

                if (this.m_LicenseReviewAssignmentBaseData.LICTYPEKEY == Core.Business.NullDefault.IntDefault)
                {
                    m_LicenseReviewAssignmentBaseData.LICTYPEKEY = 1;
                    m_LicenseReviewAssignmentBaseData.SetNotNull("LICTYPEKEY");
                }
                oResult = base.GetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", ref oChild, true);

                if (oResult[0].Code == 30)  // missing record
                {
                    ((ILicenseTypeBase)(ILicenseType)oChild).LicenseTypeKey = m_LicenseReviewAssignmentBaseData.LICTYPEKEY;
                }
                else if (oChild != null)
                {
                    m_LicenseReviewAssignmentBaseData.LICTYPEKEY = ((ILicenseTypeBase)(ILicenseType)oChild).LicenseTypeKey;
                    InternalOnPropertyChanged("LICTYPEKEY", this.m_LicenseReviewAssignmentBaseData.LICTYPEKEY);
                }
                return (ILicenseType)(object)oChild;
            }
            set
            { 
                if (CanAutoLoad("LICTYPEKEY"))
                    LoadByKey();
                bool bNotify = false;
                if(((value == null) && (m_LicenseReviewAssignmentBaseData.LICTYPEKEY != Core.Business.NullDefault.IntDefault)) || (value != null && m_LicenseReviewAssignmentBaseData.LICTYPEKEY != ((ILicenseTypeBase)value).LicenseTypeKey)) 
                { 
                    m_LicenseReviewAssignmentBaseData.SetDirty("LICTYPEKEY"); 
                    bNotify = true; 
                    IsValid = false;
                    if (Core.Business.Component.IsEmptyValue(value))
                    {
                        this.AssignmentKey = Core.Business.NullDefault.IntDefault;
                    }
               }
                if (value == null || ((ILicenseTypeBase)value).LicenseTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType");
                    m_LicenseReviewAssignmentBaseData.LICTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", value);
                    m_LicenseReviewAssignmentBaseData.LICTYPEKEY = ((ILicenseTypeBase)value).LicenseTypeKey; 
                }
                m_LicenseReviewAssignmentBaseData.SetNotNull("LICTYPEKEY");
                if (bNotify) 
                    InternalOnPropertyChanged("LICTYPEKEY", m_LicenseReviewAssignmentBaseData.LICTYPEKEY);            
            }
        }

        /// <summary>
        /// Get and set the Reviewer
        ///</summary>
        public virtual Welririx.Resources.IEmployee Reviewer
        {
            get
            {
                if (CanAutoLoad("REVIEWER"))
                    LoadByKey();
                Core.Result oResult = null;
                Core.Business.IComponent oChild = null;

                if (this.m_LicenseReviewAssignmentBaseData.REVIEWER == Core.Business.NullDefault.StringDefault)
                {
                    m_LicenseReviewAssignmentBaseData.REVIEWER = " ";
                    m_LicenseReviewAssignmentBaseData.SetNotNull("REVIEWER");
                }
                oResult = base.GetChild("Welririx.Resources.Employee", "Reviewer", ref oChild, true);

                if (oResult[0].Code == 30)  // missing record
                {
                    ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oChild).EmployeeID = m_LicenseReviewAssignmentBaseData.REVIEWER;
                }
                else if (oChild != null)
                {
                    m_LicenseReviewAssignmentBaseData.REVIEWER = ((Welririx.Resources.IEmployeeBase)(Welririx.Resources.IEmployee)oChild).EmployeeID;
                    InternalOnPropertyChanged("REVIEWER", this.m_LicenseReviewAssignmentBaseData.REVIEWER);
                }
                return (Welririx.Resources.IEmployee)(object)oChild;
            }
            set
            { 
                if (CanAutoLoad("REVIEWER"))
                    LoadByKey();
                bool bNotify = false;
                if(((value == null) && (m_LicenseReviewAssignmentBaseData.REVIEWER != Core.Business.NullDefault.StringDefault)) || (value != null && m_LicenseReviewAssignmentBaseData.REVIEWER != ((Welririx.Resources.IEmployeeBase)value).EmployeeID)) 
                { 
                    m_LicenseReviewAssignmentBaseData.SetDirty("REVIEWER"); 
                    bNotify = true; 
               }
                if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee", "Reviewer");
                    m_LicenseReviewAssignmentBaseData.REVIEWER = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "Reviewer", value);
                    m_LicenseReviewAssignmentBaseData.REVIEWER = ((Welririx.Resources.IEmployeeBase)value).EmployeeID; 
                }
                m_LicenseReviewAssignmentBaseData.SetNotNull("REVIEWER");
                if (bNotify) 
                    InternalOnPropertyChanged("REVIEWER", m_LicenseReviewAssignmentBaseData.REVIEWER);            
            }
        }

        /// <summary>
        /// Get and set the ReviewType
        ///</summary>
        public virtual CDR.BusinessLicense.IReviewType ReviewType
        {
            get
            {
                if (CanAutoLoad("REVIEWTYPEKEY"))
                    LoadByKey();
                Core.Result oResult = null;
                Core.Business.IComponent oChild = null;

                if (this.m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY == Core.Business.NullDefault.IntDefault)
                {
                    m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY = 1;
                    m_LicenseReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
                }
                oResult = base.GetChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", ref oChild, true);

                if (oResult[0].Code == 30)  // missing record
                {
                    ((IReviewTypeBase)(IReviewType)oChild).ReviewTypeKey = m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY;
                }
                else if (oChild != null)
                {
                    m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY = ((IReviewTypeBase)(IReviewType)oChild).ReviewTypeKey;
                    InternalOnPropertyChanged("REVIEWTYPEKEY", this.m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY);
                }
                return (IReviewType)(object)oChild;
            }
            set
            { 
                if (CanAutoLoad("REVIEWTYPEKEY"))
                    LoadByKey();
                bool bNotify = false;
                if(((value == null) && (m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY != Core.Business.NullDefault.IntDefault)) || (value != null && m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey)) 
                { 
                    m_LicenseReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY"); 
                    bNotify = true; 
                    IsValid = false;
                    if (Core.Business.Component.IsEmptyValue(value))
                    {
                        this.AssignmentKey = Core.Business.NullDefault.IntDefault;
                    }
               }
                if (value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType");
                    m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", value);
                    m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey; 
                }
                m_LicenseReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
                if (bNotify) 
                    InternalOnPropertyChanged("REVIEWTYPEKEY", m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY);            
            }
        }


        /// <summary>
        /// The friendly name of the system that this class belongs to.
        /// Used as part of a fully qualified license reference.
        /// </summary>
        override public string SystemLicense
        {
            get { return "CDR Licensing"; }
        }
        /// <summary>
        /// Let the customer deal with the persistance object
        /// </summary>
        [Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Low)]
        override public Core.Business.IComponentData UnderlyingDataStore
        {
            get { return m_LicenseReviewAssignmentBaseData; }
        }


        #endregion // Public Properties

        #region Protected Methods
        protected override Core.Result CheckAllRequired()
        {
            Core.Result oResult = Core.Result.Success;
            Core.Result oChildResult = Core.Result.Success;
            //call base method
            oResult = base.CheckAllRequired();

            //perform require field checking
            if (IsNull("ASSGNAREA"))
            {
                oResult = oResult.Add(new Core.Result(4142000, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentArea", "LicenseReviewAssignment")));
            }
            if (AssignmentGroup != null)
            {
                oChildResult = AssignmentGroup.CheckRequiredIDs();
            }
            if (AssignmentGroup == null || AssignmentGroup.IsNullRec || IsNull("ASSGNGROUP") || !oChildResult.IsSuccess)
            {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Core.Result(4142001, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentGroup", "LicenseReviewAssignment")));
            }
            if (IsNull("ASSGNKEY") && ComponentStatus != Core.Data.ComponentProcessStatus.Removing)
            {
                oResult = oResult.Add(new Core.Result(4142003, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "AssignmentKey", "LicenseReviewAssignment")));
            }
            if (LicenseType != null)
            {
                oChildResult = LicenseType.CheckRequiredIDs();
            }
            if (LicenseType == null || LicenseType.IsNullRec || IsNull("LICTYPEKEY") || !oChildResult.IsSuccess)
            {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Core.Result(4142004, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "LicenseType", "LicenseReviewAssignment")));
            }
            if (Reviewer != null)
            {
                oChildResult = Reviewer.CheckRequiredIDs();
            }
            if (Reviewer == null || Reviewer.IsNullRec || IsNull("REVIEWER") || !oChildResult.IsSuccess)
            {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Core.Result(4142006, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Reviewer", "LicenseReviewAssignment")));
            }
            if (ReviewType != null)
            {
                oChildResult = ReviewType.CheckRequiredIDs();
            }
            if (ReviewType == null || ReviewType.IsNullRec || IsNull("REVIEWTYPEKEY") || !oChildResult.IsSuccess)
            {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add(new Core.Result(4142008, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewType", "LicenseReviewAssignment")));
            }
            return oResult ;
        }
        protected override Core.Result CheckChildrenInDatabase()
        {
            Core.Result oResult = Core.Result.Success;
            Core.Result oChildResult = Core.Result.Success;
            //call base method so all children are checked.
            oResult = base.CheckChildrenInDatabase();
            if (AssignmentGroup != null)
            {
                //ask child if it is in the database, and if not, then give me result
                oChildResult = AssignmentGroup.CheckInDatabase();
                //handle any result from the db check
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Core.Result(4142002, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssignmentGroup")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("ASSGNGROUP") && !AssignmentGroup.IsEffective && AssignmentGroup.IsLoaded)
                {
                    oResult = oResult.Add(new Core.Result(2029, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssignmentGroup")));
                }
                else
                {
                    //if everything is going well, and the child is loaded, then touch the child again so it is included in the save process.
                    AssignmentGroup = AssignmentGroup;
                }
            }
            if (LicenseType != null)
            {
                //ask child if it is in the database, and if not, then give me result
                oChildResult = LicenseType.CheckInDatabase();
                //handle any result from the db check
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Core.Result(4142005, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "LicenseType")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("LICTYPEKEY") && !LicenseType.IsEffective && LicenseType.IsLoaded)
                {
                    oResult = oResult.Add(new Core.Result(2029, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LicenseType")));
                }
                else
                {
                    //if everything is going well, and the child is loaded, then touch the child again so it is included in the save process.
                    LicenseType = LicenseType;
                }
            }
            if (Reviewer != null)
            {
                //ask child if it is in the database, and if not, then give me result
                oChildResult = Reviewer.CheckInDatabase();
                //handle any result from the db check
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Core.Result(4142007, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Reviewer")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("REVIEWER") && !Reviewer.IsEffective && Reviewer.IsLoaded)
                {
                    oResult = oResult.Add(new Core.Result(2029, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Reviewer")));
                }
                else
                {
                    //if everything is going well, and the child is loaded, then touch the child again so it is included in the save process.
                    Reviewer = Reviewer;
                }
            }
            if (ReviewType != null)
            {
                //ask child if it is in the database, and if not, then give me result
                oChildResult = ReviewType.CheckInDatabase();
                //handle any result from the db check
                if (!oChildResult.IsSuccess)
                {
                    oResult = oResult.Add(new Core.Result(4142009, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
                    oResult = oResult.Add(oChildResult);
                }
                else if (IsDirty("REVIEWTYPEKEY") && !ReviewType.IsEffective && ReviewType.IsLoaded)
                {
                    oResult = oResult.Add(new Core.Result(2029, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
                }
                else
                {
                    //if everything is going well, and the child is loaded, then touch the child again so it is included in the save process.
                    ReviewType = ReviewType;
                }
            }
            return oResult ;
        }
        #endregion // Protected Methods

        /// <summary>
        /// Allows the client to read data in a generic manner.
        /// </summary>
        /// <param name="name">The name of the data item to find.</param>
        /// <returns>object containing the data extracted.</returns>
        override public object GetDataValue(string name)
        {
            object oReturnValue = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    oReturnValue = m_LicenseReviewAssignmentBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    oReturnValue = m_LicenseReviewAssignmentBaseData.ADDDTTM;
                    break;
                case "ASSGNAREA":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    oReturnValue = m_LicenseReviewAssignmentBaseData.ASSGNAREA;
                    break;
                case "ASSGNGROUP":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    oReturnValue = m_LicenseReviewAssignmentBaseData.ASSGNGROUP;
                    break;
                case "ASSGNKEY":
                    oReturnValue = m_LicenseReviewAssignmentBaseData.ASSGNKEY;
                    break;
                case "LICTYPEKEY":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    oReturnValue = m_LicenseReviewAssignmentBaseData.LICTYPEKEY;
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    oReturnValue = m_LicenseReviewAssignmentBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    oReturnValue = m_LicenseReviewAssignmentBaseData.MODDTTM;
                    break;
                case "REVIEWER":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    oReturnValue = m_LicenseReviewAssignmentBaseData.REVIEWER;
                    break;
                case "REVIEWTYPEKEY":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    oReturnValue = m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY;
                    break;
default:
                    oReturnValue = base.GetDataValue(name);
                    break;
            }
            return oReturnValue;
        }

        /// <summary>
        /// This method is called when the relationships for the class are being
        /// assembled. Through it you provide all known foreign key relationships
        /// for this class with other classes or database components.
        /// </summary>
        /// <param name="oFKRelationships">Referenced to a collection for all 
        /// database relationships for this class.</param>
        /// <returns> Standard Result Object</returns>
        public static Core.Result GetFKRelationships(ref Core.Data.RelationPool oFKRelationships)
{
            Core.Result oResult = Core.Result.Success;
            if (!oFKRelationships.ContainsKey("FK_BLDGASSGN_ASSGNGROUP1"))
                oFKRelationships.Add(
                    "FK_BLDGASSGN_ASSGNGROUP1",
                    new Core.Data.CRelation()
                            {
                                          Name="FK_BLDGASSGN_ASSGNGROUP",            
                FromProdFamAndTable="CDR.BusinessLicense.LICRVWASSIGNMENT",
                FromKey="ASSGNGROUP",
                ToProdFamAndTable="CDR.BusinessLicense.LICRVWASSGNGRP",
                ToKey="ASSGNGRPKEY",
                CommonID="LICAssignmentAssgnGroup"
            
                            }
                );
            if (!oFKRelationships.ContainsKey("FK_BLDGASSGN_BLDGTYPEKEY1"))
                oFKRelationships.Add(
                    "FK_BLDGASSGN_BLDGTYPEKEY1",
                    new Core.Data.CRelation()
                            {
                                          Name="FK_BLDGASSGN_BLDGTYPEKEY",            
                FromProdFamAndTable="CDR.BusinessLicense.LICRVWASSIGNMENT",
                FromKey="LICTYPEKEY",
                ToProdFamAndTable="CDR.BusinessLicense.LICTYPE",
                ToKey="APLICDEFNKEY",
                CommonID="LicenseAssignmentCaseType"
            
                            }
                );
            if (!oFKRelationships.ContainsKey("FK_LICASSGN_REVIEWER1"))
                oFKRelationships.Add(
                    "FK_LICASSGN_REVIEWER1",
                    new Core.Data.CRelation()
                            {
                                          Name="FK_LICASSGN_REVIEWER",            
                FromProdFamAndTable="CDR.BusinessLicense.LICRVWASSIGNMENT",
                FromKey="REVIEWER",
                ToProdFamAndTable="Resources.EMPLOYEE",
                ToKey="EMPID",
                CommonID="LicenseAssignmentReviewer"
            
                            }
                );
            if (!oFKRelationships.ContainsKey("FK_LICASSGN_RVWTYPEKEY1"))
                oFKRelationships.Add(
                    "FK_LICASSGN_RVWTYPEKEY1",
                    new Core.Data.CRelation()
                            {
                                          Name="FK_LICASSGN_RVWTYPEKEY",            
                FromProdFamAndTable="CDR.BusinessLicense.LICRVWASSIGNMENT",
                FromKey="REVIEWTYPEKEY",
                ToProdFamAndTable="CDR.BusinessLicense.LICREVIEWTYPE",
                ToKey="APLICREVIEWTYPEKEY",
                CommonID="LicenseAssignmentInspType"
            
                            }
                );
            return oResult ;
        }

        /// <summary>
        /// This method gets the appropriate Metadata table that defines all the
        /// database columns
        /// </summary>
        /// <param name="oTable">Argument that returns the SchemaTable object.</param>
        /// <returns> Standard Result Object</returns>
        public static Core.Result GetSchemaTable(out Core.Data.SchemaTable oTable)
        {
    Core.Result oResult = Core.Result.Success;
    if(m_SchemaTable == null)
    {
lock(m_SchemaTableSync)
{
if(m_SchemaTable == null)
{
oTable = new Core.Data.SchemaTable();
                oTable.Name ="LICRVWASSIGNMENT";
                oTable.Owner ="CDR_BusinessLicense";
                oTable.CommonID ="LicenseReviewAssignment";
                oTable.ProductFamily ="CDR.BusinessLicense";
                oTable.HasNullRec =true;
                oTable.Moniker ="Welririx.CDR.BusinessLicense.LicenseReviewAssignment";
                oTable.TableType =Core.Data.TableType.Permanent;


Welririx.Core.Data.SchemaColumn oCol;
oCol =new Welririx.Core.Data.SchemaColumn();
                oCol.Name ="ADDBY";
                oCol.CommonID ="AddedBy";
                oCol.DataType ="V";
                oCol.ParentObject =oTable;
                oCol.Length =(short)30;
                oCol.UseSearchOrder =(short)0;
                oCol.ShowSearchOrder =(short)0;
                oCol.DefaultValue ="";
                oCol.HasCheckConstraint =false;
                oTable.Columns.Add("ADDBY", oCol);
oCol =new Welririx.Core.Data.SchemaColumn();
                oCol.Name ="ADDDTTM";
                oCol.CommonID ="AddedDateTime";
                oCol.DataType ="T";
                oCol.ParentObject =oTable;
                oCol.Length =(short)0;
                oCol.UseSearchOrder =(short)0;
                oCol.ShowSearchOrder =(short)0;
                oCol.DefaultValue ="GETDATE()";
                oCol.HasCheckConstraint =false;
                oTable.Columns.Add("ADDDTTM", oCol);
oCol =new Welririx.Core.Data.SchemaColumn();
                oCol.Name ="ASSGNAREA";
                oCol.CommonID ="AssignmentArea";
                oCol.DataType ="V";
                oCol.ParentObject =oTable;
                oCol.Length =(short)30;
                oCol.UseSearchOrder =(short)0;
                oCol.ShowSearchOrder =(short)0;
                oCol.DefaultValue ="";
                oCol.HasCheckConstraint =false;
                oCol.Key ="UNIQUE";
                oTable.UniqueConstraintColl.Add("AssignmentArea");
                oTable.Columns.Add("ASSGNAREA", oCol);
oCol =new Welririx.Core.Data.SchemaColumn();
                oCol.Name ="ASSGNGROUP";
                oCol.CommonID ="AssignmentGroup";
                oCol.DataType ="I";
                oCol.ParentObject =oTable;
                oCol.Length =(short)0;
                oCol.UseSearchOrder =(short)0;
                oCol.ShowSearchOrder =(short)0;
                oCol.DefaultValue ="1";
                oCol.HasCheckConstraint =false;
                oCol.FKey ="CDR.BusinessLicense.LICRVWASSGNGRP";
                oCol.FKeyAsCommonID ="CDR.BusinessLicense.LicenseReviewAssignmentGroup";
                oCol.FKeyColName ="ASSGNGRPKEY";
                oCol.Key ="UNIQUE";
                oTable.UniqueConstraintColl.Add("AssignmentGroup");
                oTable.Columns.Add("ASSGNGROUP", oCol);
oCol =new Welririx.Core.Data.SchemaColumn();
                oCol.Name ="ASSGNKEY";
                oCol.CommonID ="AssignmentKey";
                oCol.DataType ="I";
                oCol.ParentObject =oTable;
                oCol.Length =(short)0;
                oCol.UseSearchOrder =(short)0;
                oCol.ShowSearchOrder =(short)0;
                oCol.DefaultValue ="";
                oCol.HasCheckConstraint =false;
                oCol.Key ="PRIMARY";
                oCol.RefTable="ZEQ_LICRVWASSIGNMENT";
                oTable.PrimaryKeyColl.Add("ASSGNKEY");
                oTable.Columns.Add("ASSGNKEY", oCol);
oCol =new Welririx.Core.Data.SchemaColumn();
                oCol.Name ="MODBY";
                oCol.CommonID ="LastModifiedBy";
                oCol.DataType ="V";
                oCol.ParentObject =oTable;
                oCol.Length =(short)30;
                oCol.UseSearchOrder =(short)0;
                oCol.ShowSearchOrder =(short)0;
                oCol.DefaultValue ="";
                oCol.HasCheckConstraint =false;
                oTable.Columns.Add("MODBY", oCol);
oCol =new Welririx.Core.Data.SchemaColumn();
                oCol.Name ="MODDTTM";
                oCol.CommonID ="LastModifiedDateTime";
                oCol.DataType ="T";
                oCol.ParentObject =oTable;
                oCol.Length =(short)0;
                oCol.UseSearchOrder =(short)0;
                oCol.ShowSearchOrder =(short)0;
                oCol.DefaultValue ="";
                oCol.HasCheckConstraint =false;
                oTable.Columns.Add("MODDTTM", oCol);
oCol =new Welririx.Core.Data.SchemaColumn();
                oCol.Name ="LICTYPEKEY";
                oCol.CommonID ="LicenseType";
                oCol.DataType ="I";
                oCol.ParentObject =oTable;
                oCol.Length =(short)0;
                oCol.UseSearchOrder =(short)0;
                oCol.ShowSearchOrder =(short)0;
                oCol.DefaultValue ="1";
                oCol.HasCheckConstraint =false;
                oCol.FKey ="CDR.BusinessLicense.LICTYPE";
                oCol.FKeyAsCommonID ="CDR.BusinessLicense.LicenseType";
                oCol.FKeyColName ="APLICDEFNKEY";
                oCol.Key ="UNIQUE";
                oTable.UniqueConstraintColl.Add("LicenseType");
                oTable.Columns.Add("LICTYPEKEY", oCol);
oCol =new Welririx.Core.Data.SchemaColumn();
                oCol.Name ="REVIEWER";
                oCol.CommonID ="Reviewer";
                oCol.DataType ="V";
                oCol.ParentObject =oTable;
                oCol.Length =(short)12;
                oCol.UseSearchOrder =(short)0;
                oCol.ShowSearchOrder =(short)0;
                oCol.DefaultValue =" ";
                oCol.HasCheckConstraint =false;
                oCol.FKey ="Resources.EMPLOYEE";
                oCol.FKeyAsCommonID ="Resources.Employee";
                oCol.FKeyColName ="EMPID";
                oTable.Columns.Add("REVIEWER", oCol);
oCol =new Welririx.Core.Data.SchemaColumn();
                oCol.Name ="REVIEWTYPEKEY";
                oCol.CommonID ="ReviewType";
                oCol.DataType ="I";
                oCol.ParentObject =oTable;
                oCol.Length =(short)0;
                oCol.UseSearchOrder =(short)0;
                oCol.ShowSearchOrder =(short)0;
                oCol.DefaultValue ="1";
                oCol.HasCheckConstraint =false;
                oCol.FKey ="CDR.BusinessLicense.LICREVIEWTYPE";
                oCol.FKeyAsCommonID ="CDR.BusinessLicense.ReviewType";
                oCol.FKeyColName ="APLICREVIEWTYPEKEY";
                oCol.Key ="UNIQUE";
                oTable.UniqueConstraintColl.Add("ReviewType");
                oTable.Columns.Add("REVIEWTYPEKEY", oCol);

m_SchemaTable = oTable;
}
}}
        oTable = m_SchemaTable;
        return oResult;

}
        /// <summary>
        /// This method gets the table name based on the FKey of a child collection
        /// </summary>
        /// <param name="sFKCommonID">string of the common id to get the table name.</param>
        /// <returns>string of the table name</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sTable = null;
            return sTable;
        }


        /// <summary>
        /// This method gets the appropriate Metadata table that defines all the
        /// database columns
        /// </summary>
        /// <param name="oTable">Argument that returns the SchemaTable object.</param>
        /// <returns> Standard Result Object</returns>
        override protected Core.Result GetTheSchemaTable(out Core.Data.SchemaTable oTable)
        {
            Core.Result oResult = Core.Result.Success;
            oTable = null;
            oResult = GetSchemaTable(out oTable);
            if (oResult.IsSuccess)
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            return oResult;
        }


        /// <summary>
        /// Allows the client to write data in a generic manner.
        /// </summary>
        /// <param name="name">The name of the data item to set.</param>
        /// <param name="value">object containing the data that is to be set.</param>
        /// <returns> Standard Result Object</returns>
        override public Core.Result SetDataValue(string name, object value)
        {
            
            Core.Result oResult = Core.Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != m_LicenseReviewAssignmentBaseData.ADDBY)
                        {
                            m_LicenseReviewAssignmentBaseData.SetDirty("ADDBY");
                            m_LicenseReviewAssignmentBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", m_LicenseReviewAssignmentBaseData.ADDBY);
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            m_LicenseReviewAssignmentBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            m_LicenseReviewAssignmentBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        oResult = new Core.Result(28011, Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_LicenseReviewAssignmentBaseData.ADDDTTM)
                        {
                            m_LicenseReviewAssignmentBaseData.SetDirty("ADDDTTM");
                            m_LicenseReviewAssignmentBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", m_LicenseReviewAssignmentBaseData.ADDDTTM);
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            m_LicenseReviewAssignmentBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            m_LicenseReviewAssignmentBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Core.Result(28011, Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "ASSGNAREA":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != m_LicenseReviewAssignmentBaseData.ASSGNAREA)
                        {
                            m_LicenseReviewAssignmentBaseData.SetDirty("ASSGNAREA");
                            IsValid = false;
                            m_LicenseReviewAssignmentBaseData.ASSGNAREA = (string)value;
                            InternalOnPropertyChanged("ASSGNAREA", m_LicenseReviewAssignmentBaseData.ASSGNAREA);
                            if (Core.Business.Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSGNKEY", Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            m_LicenseReviewAssignmentBaseData.SetNull("ASSGNAREA");
                        }
                        else
                        {
                            m_LicenseReviewAssignmentBaseData.SetNotNull("ASSGNAREA");
                        }
                    }
                    else
                    {
                        oResult = new Core.Result(28011, Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "ASSGNGROUP":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != m_LicenseReviewAssignmentBaseData.ASSGNGROUP)
                        {
                            m_LicenseReviewAssignmentBaseData.SetDirty("ASSGNGROUP");
                            IsValid = false;
                            m_LicenseReviewAssignmentBaseData.ASSGNGROUP = (int)value;
                            InternalOnPropertyChanged("ASSGNGROUP", m_LicenseReviewAssignmentBaseData.ASSGNGROUP);
                            if (Core.Business.Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSGNKEY", Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            m_LicenseReviewAssignmentBaseData.SetNull("ASSGNGROUP");
                        }
                        else
                        {
                            m_LicenseReviewAssignmentBaseData.SetNotNull("ASSGNGROUP");
                        }
                    }
                    else
                    {
                        oResult = new Core.Result(28011, Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "ASSGNKEY":
                    if (value is int)
                    {
                        if ((int)value != m_LicenseReviewAssignmentBaseData.ASSGNKEY)
                        {
                            m_LicenseReviewAssignmentBaseData.SetDirty("ASSGNKEY");
                            IsValid = false;
                            IsLoaded = false;
                            m_LicenseReviewAssignmentBaseData.ASSGNKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("ASSGNKEY", m_LicenseReviewAssignmentBaseData.ASSGNKEY);
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            m_LicenseReviewAssignmentBaseData.SetNull("ASSGNKEY");
                        }
                        else
                        {
                            m_LicenseReviewAssignmentBaseData.SetNotNull("ASSGNKEY");
                        }
                    }
                    else
                    {
                        oResult = new Core.Result(28011, Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "LICTYPEKEY":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != m_LicenseReviewAssignmentBaseData.LICTYPEKEY)
                        {
                            m_LicenseReviewAssignmentBaseData.SetDirty("LICTYPEKEY");
                            IsValid = false;
                            m_LicenseReviewAssignmentBaseData.LICTYPEKEY = (int)value;
                            InternalOnPropertyChanged("LICTYPEKEY", m_LicenseReviewAssignmentBaseData.LICTYPEKEY);
                            if (Core.Business.Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSGNKEY", Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            m_LicenseReviewAssignmentBaseData.SetNull("LICTYPEKEY");
                        }
                        else
                        {
                            m_LicenseReviewAssignmentBaseData.SetNotNull("LICTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Core.Result(28011, Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != m_LicenseReviewAssignmentBaseData.MODBY)
                        {
                            m_LicenseReviewAssignmentBaseData.SetDirty("MODBY");
                            m_LicenseReviewAssignmentBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", m_LicenseReviewAssignmentBaseData.MODBY);
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            m_LicenseReviewAssignmentBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            m_LicenseReviewAssignmentBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        oResult = new Core.Result(28011, Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    if (value is DateTime)
                    {
                        if ((DateTime)value != m_LicenseReviewAssignmentBaseData.MODDTTM)
                        {
                            m_LicenseReviewAssignmentBaseData.SetDirty("MODDTTM");
                            m_LicenseReviewAssignmentBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", m_LicenseReviewAssignmentBaseData.MODDTTM);
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            m_LicenseReviewAssignmentBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            m_LicenseReviewAssignmentBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        oResult = new Core.Result(28011, Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;
                case "REVIEWER":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != m_LicenseReviewAssignmentBaseData.REVIEWER)
                        {
                            m_LicenseReviewAssignmentBaseData.SetDirty("REVIEWER");
                            m_LicenseReviewAssignmentBaseData.REVIEWER = (string)value;
                            InternalOnPropertyChanged("REVIEWER", m_LicenseReviewAssignmentBaseData.REVIEWER);
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            m_LicenseReviewAssignmentBaseData.SetNull("REVIEWER");
                        }
                        else
                        {
                            m_LicenseReviewAssignmentBaseData.SetNotNull("REVIEWER");
                        }
                    }
                    else
                    {
                        oResult = new Core.Result(28011, Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case "REVIEWTYPEKEY":
                    if(CanAutoLoad(name))
                    LoadByKey();
                    if (value is int)
                    {
                        if ((int)value != m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY)
                        {
                            m_LicenseReviewAssignmentBaseData.SetDirty("REVIEWTYPEKEY");
                            IsValid = false;
                            m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY = (int)value;
                            InternalOnPropertyChanged("REVIEWTYPEKEY", m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY);
                            if (Core.Business.Component.IsEmptyValue(value))
                            {
                                SetDataValue("ASSGNKEY", Core.Business.NullDefault.IntDefault);
                            }
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                        {
                            m_LicenseReviewAssignmentBaseData.SetNull("REVIEWTYPEKEY");
                        }
                        else
                        {
                            m_LicenseReviewAssignmentBaseData.SetNotNull("REVIEWTYPEKEY");
                        }
                    }
                    else
                    {
                        oResult = new Core.Result(28011, Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }
            return oResult;
        }

        /// <summary>
        /// Sets the default values of the member variables
        /// </summary>
        override public void SetDefaultValues()
        {
            m_LicenseReviewAssignmentBaseData.ADDBY = Core.Business.NullDefault.StringDefault;
            m_LicenseReviewAssignmentBaseData.ADDDTTM = Core.Business.NullDefault.DateTimeDefault;
            m_LicenseReviewAssignmentBaseData.ASSGNAREA = Core.Business.NullDefault.StringDefault;
            m_LicenseReviewAssignmentBaseData.ASSGNGROUP = Core.Business.NullDefault.IntDefault;
            m_LicenseReviewAssignmentBaseData.ASSGNKEY = Core.Business.NullDefault.IntDefault;
            m_LicenseReviewAssignmentBaseData.LICTYPEKEY = Core.Business.NullDefault.IntDefault;
            m_LicenseReviewAssignmentBaseData.MODBY = Core.Business.NullDefault.StringDefault;
            m_LicenseReviewAssignmentBaseData.MODDTTM = Core.Business.NullDefault.DateTimeDefault;
            m_LicenseReviewAssignmentBaseData.REVIEWER = Core.Business.NullDefault.StringDefault;
            m_LicenseReviewAssignmentBaseData.REVIEWTYPEKEY = Core.Business.NullDefault.IntDefault;
            base.SetDefaultValues();
        }

        protected static Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseReviewAssignmentBaseData : Core.Business.ComponentData<LicenseReviewAssignmentBaseData>
        {
            #region Generated Methods 

            /// <summary>
            /// Used to get the column index. Needed when component uses column collection.
            /// </summary>
            /// <param name="name">The name of the column.</param>
            /// <returns>The column index.</returns>
            public override int GetColumnIndex(string name)
            {
int iReturnValue = -1;
string uName = name.ToUpper();
switch (uName)
{
            case "ADDBY":
                    iReturnValue = 0;
                    break;
            case "ADDDTTM":
                    iReturnValue = 1;
                    break;
            case "ASSGNAREA":
                    iReturnValue = 2;
                    break;
            case "ASSGNGROUP":
                    iReturnValue = 3;
                    break;
            case "ASSGNKEY":
                    iReturnValue = 4;
                    break;
            case "LICTYPEKEY":
                    iReturnValue = 5;
                    break;
            case "MODBY":
                    iReturnValue = 6;
                    break;
            case "MODDTTM":
                    iReturnValue = 7;
                    break;
            case "REVIEWER":
                    iReturnValue = 8;
                    break;
            case "REVIEWTYPEKEY":
                    iReturnValue = 9;
                    break;
                    default:
                        break;
}
                    return iReturnValue;
            }

            /// <summary>
            /// Used by the internal copy method that is called from Copy or Clone.
            /// Each class will overload this and copy the sub class fields.
            /// </summary>
            /// <param name="from">Source of copy</param>
            /// <param name="to">Target of copy</param>
            protected override void Copy(LicenseReviewAssignmentBase.LicenseReviewAssignmentBaseData from, LicenseReviewAssignmentBase.LicenseReviewAssignmentBaseData to)
            {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.ASSGNAREA = from.ASSGNAREA;
            to.ASSGNGROUP = from.ASSGNGROUP;
            to.ASSGNKEY = from.ASSGNKEY;
            to.LICTYPEKEY = from.LICTYPEKEY;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
            to.REVIEWER = from.REVIEWER;
            to.REVIEWTYPEKEY = from.REVIEWTYPEKEY;
            }
            #endregion Generated Methods

            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string ASSGNAREA;
            public int ASSGNGROUP;
            public int ASSGNKEY;
            public int LICTYPEKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string REVIEWER;
            public int REVIEWTYPEKEY;
#region Constructors
            public LicenseReviewAssignmentBaseData() : base(10) {}
#endregion
    }
    }
}
