#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR.BusinessLicense.LocalString;

#endregion Using Directives

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Defines the ConditionApprovalBase Type.  This type provides default implementation for
    /// the ConditionApproval Business Type.
    /// </summary>
    /// <remarks>
    /// This is a base code file and is subject to change.  It is recommended that
    /// inheritance be employed when customizing this Type.  Rather than modifying this code base
    /// it is recommended that this class be extended by the ConditionApproval class.
    /// </remarks>
    [
        GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0"),
    ]
    public abstract class ConditionApprovalBase : ComponentCode, IConditionApprovalBase
    {
        #region Private Declarations

        /// <summary>
        /// The cached schema of the LICCONDAPPROVAL table.
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// Guards the creation of the cached schema.
        /// </summary>
        private static object m_SchemaTableSync = new object();

        /// <summary>
        /// The structure that holds the current instances values.
        /// </summary>
        private ConditionApprovalBaseData _conditionApprovalBaseData = new ConditionApprovalBaseData();
        #endregion

        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="ConditionApprovalBase"/>Type.
        /// </summary>
        public ConditionApprovalBase()
        {
            Init("LICCONDAPPROVAL", "ConditionApproval", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _conditionApprovalBaseData;
            SetDefaultValues();        
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ConditionApprovalBase"/> Type from
        /// serialized data.
        /// </summary>
        /// <param name="info">Structure holding data in serialized form.</param>
        /// <param name="context">Structure indicating the destination of a particular
        /// serialized stream.</param>
        public ConditionApprovalBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Init("LICCONDAPPROVAL", "ConditionApproval", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _conditionApprovalBaseData;
            SetDefaultValues();
        }

        #endregion
        #region Data Accessor

        /// <summary>
        /// Gets a value indicating whether this instance of ConditionApproval is effective.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if ((ExpireDate != NullDefault.DateTimeDefault) && ((ExpireDate.Date < DateTime.Now.Date)))
                    return false;
                if (EffectiveDate != NullDefault.DateTimeDefault)
                    return EffectiveDate.Date <= DateTime.Now.Date;
                return true;
            }
        }

        public override string SystemLicense { get { return "CDR Licensing"; } }


        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _conditionApprovalBaseData; }
        }
        #endregion

        #region Overrides

        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;
            Result localResult = Result.Success;
            result = base.CheckAllRequired();
            return result;
        }

        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;
            Result localResult = Result.Success;
            result = base.CheckChildrenInDatabase();
            return result;
        }
        /// <summary>
        /// Gets the value stored in a particular column of the LICCONDAPPROVAL table for this record.
        /// </summary>
        /// <param name="name">Name of the column to retrieve.</param>
        /// <returns>Value stored in the column specified in the method's argument.</returns>
        public override object GetDataValue(string name)
        {
            object obj = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    obj = _conditionApprovalBaseData.ADDBY;
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    obj = _conditionApprovalBaseData.ADDDTTM;
                    break;

                case "CODE":
                    obj = _conditionApprovalBaseData.CODE;
                    break;

                case "DESCRIPT":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    obj = _conditionApprovalBaseData.DESCRIPT;
                    break;

                case "EFFDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    obj = _conditionApprovalBaseData.EFFDATE;
                    break;

                case "EXPDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    obj = _conditionApprovalBaseData.EXPDATE;
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    obj = _conditionApprovalBaseData.MODBY;
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    obj = _conditionApprovalBaseData.MODDTTM;
                    break;

                default:
                    obj = base.GetDataValue(name);
                    break;
            }

            return obj;
        }


        /// <summary>
        /// Gets defined relationships that LICCONDAPPROVAL has with other tables in the system.
        /// </summary>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;

            // No relationships

            return result;
        }

        /// <summary>
        /// Gets schema details for the LICCONDAPPROVAL table.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable==null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable==null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "LICCONDAPPROVAL";
                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "ConditionApproval";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.ConditionApproval";
                        oTable.TableType = (TableType.SYSCONFIG | TableType.BASEDATA | TableType.LOOKUPTABLE);
                        
                        SchemaColumn oADDBY = new SchemaColumn();
                        oADDBY.Name = "ADDBY";
                        oADDBY.CommonID = "AddedBy";
                        oADDBY.DataType = "V";
                        oADDBY.ParentObject = oTable;
                        oADDBY.Length = 30;
                        oADDBY.UseSearchOrder = 0;
                        oADDBY.ShowSearchOrder = 0;
                        oADDBY.DefaultValue = "";
                        oADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oADDBY);
                        SchemaColumn oADDDTTM = new SchemaColumn();
                        oADDDTTM.Name = "ADDDTTM";
                        oADDDTTM.CommonID = "AddedDateTime";
                        oADDDTTM.DataType = "T";
                        oADDDTTM.ParentObject = oTable;
                        oADDDTTM.Length = 0;
                        oADDDTTM.UseSearchOrder = 0;
                        oADDDTTM.ShowSearchOrder = 0;
                        oADDDTTM.DefaultValue = "GETDATE()";
                        oADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oADDDTTM);
                        SchemaColumn oCODE = new SchemaColumn();
                        oCODE.Name = "CODE";
                        oCODE.CommonID = "Code";
                        oCODE.DataType = "V";
                        oCODE.ParentObject = oTable;
                        oCODE.Length = 10;
                        oCODE.UseSearchOrder = 1;
                        oCODE.ShowSearchOrder = 1;
                        oCODE.DefaultValue = "";
                        oCODE.HasCheckConstraint = false;
                        oCODE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", oCODE);
                        SchemaColumn oDESCRIPT = new SchemaColumn();
                        oDESCRIPT.Name = "DESCRIPT";
                        oDESCRIPT.CommonID = "Description";
                        oDESCRIPT.DataType = "V";
                        oDESCRIPT.ParentObject = oTable;
                        oDESCRIPT.Length = 300;
                        oDESCRIPT.UseSearchOrder = 2;
                        oDESCRIPT.ShowSearchOrder = 2;
                        oDESCRIPT.DefaultValue = "";
                        oDESCRIPT.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", oDESCRIPT);
                        SchemaColumn oEFFDATE = new SchemaColumn();
                        oEFFDATE.Name = "EFFDATE";
                        oEFFDATE.CommonID = "EffectiveDate";
                        oEFFDATE.DataType = "T";
                        oEFFDATE.ParentObject = oTable;
                        oEFFDATE.Length = 0;
                        oEFFDATE.UseSearchOrder = 0;
                        oEFFDATE.ShowSearchOrder = 3;
                        oEFFDATE.DefaultValue = "";
                        oEFFDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", oEFFDATE);
                        SchemaColumn oEXPDATE = new SchemaColumn();
                        oEXPDATE.Name = "EXPDATE";
                        oEXPDATE.CommonID = "ExpireDate";
                        oEXPDATE.DataType = "T";
                        oEXPDATE.ParentObject = oTable;
                        oEXPDATE.Length = 0;
                        oEXPDATE.UseSearchOrder = 0;
                        oEXPDATE.ShowSearchOrder = 4;
                        oEXPDATE.DefaultValue = "";
                        oEXPDATE.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", oEXPDATE);
                        SchemaColumn oMODBY = new SchemaColumn();
                        oMODBY.Name = "MODBY";
                        oMODBY.CommonID = "LastModifiedBy";
                        oMODBY.DataType = "V";
                        oMODBY.ParentObject = oTable;
                        oMODBY.Length = 30;
                        oMODBY.UseSearchOrder = 0;
                        oMODBY.ShowSearchOrder = 0;
                        oMODBY.DefaultValue = "";
                        oMODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oMODBY);
                        SchemaColumn oMODDTTM = new SchemaColumn();
                        oMODDTTM.Name = "MODDTTM";
                        oMODDTTM.CommonID = "LastModifiedDateTime";
                        oMODDTTM.DataType = "T";
                        oMODDTTM.ParentObject = oTable;
                        oMODDTTM.Length = 0;
                        oMODDTTM.UseSearchOrder = 0;
                        oMODDTTM.ShowSearchOrder = 0;
                        oMODDTTM.DefaultValue = "";
                        oMODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oMODDTTM);
                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }

 
        /// <summary>
        /// For a given collection name return the name of the table that children are
        /// persisted in.
        /// </summary>
        /// <param name="sFKCommonID">The collection name as provided by Config files.</param>
        /// <returns>The name of the table.</returns>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string retString = String.Empty;

            switch (sFKCommonID)
            {
                default:
                    retString = null;
                    break;
            }

            return retString;
        }

        /// <summary>
        /// Loads schema details from the data store for this
        /// instance of LICCONDAPPROVAL.
        /// </summary>
        /// <param name="oTable">The schema details corresponding to the LICCONDAPPROVAL table and the columns of interest.</param>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;
            oTable = null;

            result = GetSchemaTable(out oTable);

            if (result.IsSuccess)
            {
                result = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return result;
        }

        /// <summary>
        /// Sets a value in a particular column to a given setting.
        /// </summary>
        /// <param name="name">The name of the column to change.</param>
        /// <param name="value">The desired value for the column.</param>
        /// <returns>A Result class indicating success or the particular failure.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result  = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if ((value is string) || (value == null))
                    {
                        if ((string)value != _conditionApprovalBaseData.ADDBY)
                        {
                            _conditionApprovalBaseData.SetDirty("ADDBY");
                            _conditionApprovalBaseData.ADDBY = (string)value;
                            InternalOnPropertyChanged("ADDBY", _conditionApprovalBaseData.ADDBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _conditionApprovalBaseData.ADDDTTM)
                        {
                            _conditionApprovalBaseData.SetDirty("ADDDTTM");
                            _conditionApprovalBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _conditionApprovalBaseData.ADDDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "CODE":
                    if ((value is string) || (value == null))
                    {
                        if ((string)value != _conditionApprovalBaseData.CODE)
                        {
                            _conditionApprovalBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _conditionApprovalBaseData.CODE = (string)value;

                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _conditionApprovalBaseData.CODE);
                        }

                        if (IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "DESCRIPT":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if ((value is string) || (value == null))
                    {
                        if ((string)value != _conditionApprovalBaseData.DESCRIPT)
                        {
                            _conditionApprovalBaseData.SetDirty("DESCRIPT");
                            _conditionApprovalBaseData.DESCRIPT = (string)value;
                            InternalOnPropertyChanged("DESCRIPT", _conditionApprovalBaseData.DESCRIPT);
                        }

                        if (IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("DESCRIPT");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "EFFDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _conditionApprovalBaseData.EFFDATE)
                        {
                            _conditionApprovalBaseData.SetDirty("EFFDATE");
                            _conditionApprovalBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _conditionApprovalBaseData.EFFDATE);
                        }

                        if (IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("EFFDATE");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "EXPDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _conditionApprovalBaseData.EXPDATE)
                        {
                            _conditionApprovalBaseData.SetDirty("EXPDATE");
                            _conditionApprovalBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _conditionApprovalBaseData.EXPDATE);
                        }

                        if (IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("EXPDATE");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if ((value is string) || (value == null))
                    {
                        if ((string)value != _conditionApprovalBaseData.MODBY)
                        {
                            _conditionApprovalBaseData.SetDirty("MODBY");
                            _conditionApprovalBaseData.MODBY = (string)value;
                            InternalOnPropertyChanged("MODBY", _conditionApprovalBaseData.MODBY);
                        }

                        if (IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;

                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();

                    if (value is DateTime)
                    {
                        if ((DateTime)value != _conditionApprovalBaseData.MODDTTM)
                        {
                            _conditionApprovalBaseData.SetDirty("MODDTTM");
                            _conditionApprovalBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _conditionApprovalBaseData.MODDTTM);
                        }

                        if (IsEmptyValue(value))
                        {
                            _conditionApprovalBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _conditionApprovalBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error,
                            LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    }
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets all fields to their default value.
        /// </summary>
        public override void SetDefaultValues()
        {
            _conditionApprovalBaseData.ADDBY = NullDefault.StringDefault;
            _conditionApprovalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _conditionApprovalBaseData.CODE = NullDefault.StringDefault;
            _conditionApprovalBaseData.DESCRIPT = NullDefault.StringDefault;
            _conditionApprovalBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _conditionApprovalBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _conditionApprovalBaseData.MODBY = NullDefault.StringDefault;
            _conditionApprovalBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }
        #endregion

        #region Data Structure

        /// <summary>
        /// The ConditionApprovalBaseData structure holds the data for this component.
        /// </summary>
        [Serializable]
        [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ConditionApprovalBaseData : ComponentCodeData<ConditionApprovalBaseData>, IComponentCodeData
        {
            public ConditionApprovalBaseData() : base(8)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int columnIndex = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        columnIndex = 0;
                        break;

                    case "ADDDTTM":
                        columnIndex = 1;
                        break;

                    case "CODE":
                        columnIndex = 2;
                        break;

                    case "DESCRIPT":
                        columnIndex = 3;
                        break;

                    case "EFFDATE":
                        columnIndex = 4;
                        break;

                    case "EXPDATE":
                        columnIndex = 5;
                        break;

                    case "MODBY":
                        columnIndex = 6;
                        break;

                    case "MODDTTM":
                        columnIndex = 7;
                        break;
                }
                return columnIndex;
            }

            protected override void Copy(ConditionApprovalBaseData from, ConditionApprovalBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }

            #region ComponentCode Fields

            #region IComponentCodeData Members

            DateTime IComponentCodeData.ADDDTTM
            {
                get { return this.ADDDTTM; }
                set { this.ADDDTTM = value; }
            }

            string IComponentCodeData.ADDBY
            {
                get { return this.ADDBY; }
                set { this.ADDBY = value; }
            }

            string IComponentCodeData.MODBY
            {
                get { return this.MODBY; }
                set { this.MODBY = value; }
            }

            DateTime IComponentCodeData.MODDTTM
            {
                get { return this.MODDTTM; }
                set { this.MODDTTM = value; }
            }

            DateTime IComponentCodeData.EFFDATE
            {
                get { return this.EFFDATE; }
                set { this.EFFDATE = value; }
            }

            DateTime IComponentCodeData.EXPDATE
            {
                get { return this.EXPDATE; }
                set { this.EXPDATE = value; }
            }

            string IComponentCodeData.CODE
            {
                get { return this.CODE; }
                set { this.CODE = value; }
            }

            string IComponentCodeData.DESCRIPT
            {
                get { return this.DESCRIPT; }
                set { this.DESCRIPT = value; }
            }

            #endregion IComponentCodeData Members
            #endregion ComponentCode Fields
        }

        #endregion

    }
}
