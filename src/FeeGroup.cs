using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Messaging;
using Welririx.Core.Observers;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using System.CodeDom.Compiler;
using Welririx.Core.Collections.Business;
using Welririx.Core.Transaction;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// This class {@link Welririx.CDR.BusinessLicense.FeeGroupBase} is a code table
    /// {@link Welririx.Core.ComponentCode}. A code table is closed domain fixed set of
    /// values that may be displayed in a dropdown list.
    /// </summary>
    [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class FeeGroupBase : Welririx.Core.Business.ComponentCode, IFeeGroupBase
    {
        /// <summary>
        /// Internal use only
        /// </summary>
        protected static SchemaTable m_SchemaTable;

        /// <summary>
        /// The Code Data Property
        /// </summary>
        private FeeGroupBaseData _feeGroupBaseData = new FeeGroupBaseData();

        /// <summary>
        /// Initializes a new instance of the FeeGroupBase class.
        /// </summary>
        public FeeGroupBase()
        {
            Init("LICFEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

            this._componentCodeData = _feeGroupBaseData;
            SetDefaultValues();
        }

        /// <summary>
        /// Internal constructor for serialization/deserialization of the component.
        /// </summary>
        /// <param name="info">The SerializationInfo instance that will be used in the deserialization process.</param>
        /// <param name="context">The StreamingContext that describes the location that this object is being deserialized from.</param>
        public FeeGroupBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):
            base(info, context)
        {
            Init("LICFEEGROUP", "FeeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

            this._componentCodeData = _feeGroupBaseData;
            SetDefaultValues();
        }

        /// <summary>
        /// This method checks whether the FeeGroup is currently in effect. If both the
        /// EffectiveDate and the ExpireDate are set, it determines whether today is in between those 2
        /// dates. If both are not set, it returns true by default. If only one is set: for the initial
        /// EffectiveDate, it checks whether today is later than that date; for the ExpireDate,
        /// whether today is earlier than that date.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                if ((ExpireDate != NullDefault.DateTimeDefault) &&
                    (ExpireDate.Date >= DateTime.Now.Date))
                {
                    if ((EffectiveDate != NullDefault.DateTimeDefault) &&
                        (EffectiveDate.Date <= DateTime.Now.Date))
                        return true;
                    else if (EffectiveDate == NullDefault.DateTimeDefault)
                        return true;
                    else
                        return false;
                }
                else if (ExpireDate == NullDefault.DateTimeDefault)
                {
                    if ((EffectiveDate != NullDefault.DateTimeDefault) &&
                        (EffectiveDate.Date <= DateTime.Now.Date))
                        return true;
                    else if (EffectiveDate == NullDefault.DateTimeDefault)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// System Property returns the name of the product.
        /// </summary>
        public override string SystemLicense
        {
            get { return "CDR Licensing"; }
        }

        /// <summary>
        /// The code data that you need to save in a component for a code table
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Never)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _feeGroupBaseData; }
        }

        /// <summary>
        /// This sees if the error level was high enough to stop processing.
        /// </summary>
        /// <returns>The Result</returns>
        protected override Result CheckAllRequired()
        {
            Result res = Result.Success;

            Result sRet = Result.Success;

            res = base.CheckAllRequired();

            return res;
        }

        /// <summary>
        /// This sees if children were in the database
        /// </summary>
        /// <returns>The Result</returns>
        protected override Result CheckChildrenInDatabase()
        {
            Result res = Result.Success;

            Result sRet = Result.Success;

            res = base.CheckChildrenInDatabase();

            return res;
        }

        /// <summary>
        /// This gets the requested value from the component
        /// </summary>
        /// <param name="name">The name of the data</param>
        /// <returns>Value of the first occurance, if found.</returns>
        public override Object GetDataValue(String name)
        {
            Object retVal = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _feeGroupBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _feeGroupBaseData.ADDDTTM;
                    break;
                case "CODE":
                    retVal = _feeGroupBaseData.CODE;
                    break;
                case "DESCRIPT":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _feeGroupBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _feeGroupBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _feeGroupBaseData.EXPDATE;
                    break;
                case "MODBY":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _feeGroupBaseData.MODBY;
                    break;
                case "MODDTTM":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    retVal = _feeGroupBaseData.MODDTTM;
                    break;
                default:
                    retVal = base.GetDataValue(name);
                    break;
            }
            return retVal;
        }

        /// <param name='oFKRelationships'>
        /// out oFKRelationships  - RelationPool
        /// </param>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            return result;
        }

        /// <param name='oTable'>
        /// out oTable  - SchemaTable
        /// </param>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result res = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        SchemaTable tmpTable;
                        tmpTable = new SchemaTable();
                        tmpTable.Name = "LICFEEGROUP";
                        tmpTable.Owner = "CDR_BusinessLicense";
                        tmpTable.CommonID = "FeeGroup";
                        tmpTable.ProductFamily = "CDR.BusinessLicense";
                        tmpTable.HasNullRec = true;
                        tmpTable.Moniker = "Welririx.CDR.BusinessLicense.FeeGroup";
                        tmpTable.TableType = TableType.Table;
                        SchemaColumn colADDBY = new SchemaColumn();
                        colADDBY.Name = "ADDBY";
                        colADDBY.CommonID = "AddedBy";
                        colADDBY.DataType = "V";
                        colADDBY.ParentObject = tmpTable;
                        colADDBY.Length = (short)(30);
                        colADDBY.UseSearchOrder = (short)(0);
                        colADDBY.ShowSearchOrder = (short)(0);
                        colADDBY.DefaultValue = "";
                        colADDBY.HasCheckConstraint = false;
                        tmpTable.Columns.Add("ADDBY", colADDBY);
                        SchemaColumn colADDDTTM = new SchemaColumn();
                        colADDDTTM.Name = "ADDDTTM";
                        colADDDTTM.CommonID = "AddedDateTime";
                        colADDDTTM.DataType = "T";
                        colADDDTTM.ParentObject = tmpTable;
                        colADDDTTM.Length = (short)(0);
                        colADDDTTM.UseSearchOrder = (short)(0);
                        colADDDTTM.ShowSearchOrder = (short)(0);
                        colADDDTTM.DefaultValue = "GETDATE()";
                        colADDDTTM.HasCheckConstraint = false;
                        tmpTable.Columns.Add("ADDDTTM", colADDDTTM);
                        SchemaColumn colCODE = new SchemaColumn();
                        colCODE.Name = "CODE";
                        colCODE.CommonID = "Code";
                        colCODE.DataType = "V";
                        colCODE.ParentObject = tmpTable;
                        colCODE.Length = (short)(6);
                        colCODE.UseSearchOrder = (short)(1);
                        colCODE.ShowSearchOrder = (short)(1);
                        colCODE.DefaultValue = "";
                        colCODE.HasCheckConstraint = false;
                        colCODE.Key = "PRIMARY";
                        tmpTable.PrimaryKeyColl.Add( "CODE" );
                        tmpTable.Columns.Add("CODE", colCODE);
                        SchemaColumn colDESCRIPT = new SchemaColumn();
                        colDESCRIPT.Name = "DESCRIPT";
                        colDESCRIPT.CommonID = "Description";
                        colDESCRIPT.DataType = "V";
                        colDESCRIPT.ParentObject = tmpTable;
                        colDESCRIPT.Length = (short)(300);
                        colDESCRIPT.UseSearchOrder = (short)(2);
                        colDESCRIPT.ShowSearchOrder = (short)(2);
                        colDESCRIPT.DefaultValue = "";
                        colDESCRIPT.HasCheckConstraint = false;
                        tmpTable.Columns.Add("DESCRIPT", colDESCRIPT);
                        SchemaColumn colEFFDATE = new SchemaColumn();
                        colEFFDATE.Name = "EFFDATE";
                        colEFFDATE.CommonID = "EffectiveDate";
                        colEFFDATE.DataType = "T";
                        colEFFDATE.ParentObject = tmpTable;
                        colEFFDATE.Length = (short)(0);
                        colEFFDATE.UseSearchOrder = (short)(0);
                        colEFFDATE.ShowSearchOrder = (short)(3);
                        colEFFDATE.DefaultValue = "";
                        colEFFDATE.HasCheckConstraint = false;
                        tmpTable.Columns.Add("EFFDATE", colEFFDATE);
                        SchemaColumn colEXPDATE = new SchemaColumn();
                        colEXPDATE.Name = "EXPDATE";
                        colEXPDATE.CommonID = "ExpireDate";
                        colEXPDATE.DataType = "T";
                        colEXPDATE.ParentObject = tmpTable;
                        colEXPDATE.Length = (short)(0);
                        colEXPDATE.UseSearchOrder = (short)(0);
                        colEXPDATE.ShowSearchOrder = (short)(4);
                        colEXPDATE.DefaultValue = "";
                        colEXPDATE.HasCheckConstraint = false;
                        tmpTable.Columns.Add("EXPDATE", colEXPDATE);
                        SchemaColumn colMODBY = new SchemaColumn();
                        colMODBY.Name = "MODBY";
                        colMODBY.CommonID = "LastModifiedBy";
                        colMODBY.DataType = "V";
                        colMODBY.ParentObject = tmpTable;
                        colMODBY.Length = (short)(30);
                        colMODBY.UseSearchOrder = (short)(0);
                        colMODBY.ShowSearchOrder = (short)(0);
                        colMODBY.DefaultValue = "";
                        colMODBY.HasCheckConstraint = false;
                        tmpTable.Columns.Add("MODBY", colMODBY);
                        SchemaColumn colMODDTTM = new SchemaColumn();
                        colMODDTTM.Name = "MODDTTM";
                        colMODDTTM.CommonID = "LastModifiedDateTime";
                        colMODDTTM.DataType = "T";
                        colMODDTTM.ParentObject = tmpTable;
                        colMODDTTM.Length = (short)(0);
                        colMODDTTM.UseSearchOrder = (short)(0);
                        colMODDTTM.ShowSearchOrder = (short)(0);
                        colMODDTTM.DefaultValue = "";
                        colMODDTTM.HasCheckConstraint = false;
                        tmpTable.Columns.Add("MODDTTM", colMODDTTM);
                        m_SchemaTable = tmpTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return res;
        }

        /// <param name='sFKCommonID'>
        /// in sFKCommonID  - String
        /// </param>
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sTable = null;
            return sTable;
        }

        /// <param name='oTable'>
        /// out oTable  - SchemaTable
        /// </param>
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
        /// This sets the requested value in the component
        /// </summary>
        /// <param name="name">The name of the data.  This can have up to two levels, separated by dots (i.e. 'Common.UserID')</param>
        /// <param name="value">The value to the data</param>
        /// <return>Any errors that occurred</return>
        public override Result SetDataValue(String name, Object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        // NOT NULLABLE
                        if ((String)value != _feeGroupBaseData.ADDBY)
                        {
                            _feeGroupBaseData.SetDirty("ADDBY");
                            _feeGroupBaseData.ADDBY = (String)value;
                            base.InternalOnPropertyChanged("ADDBY", _feeGroupBaseData.ADDBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeGroupBaseData.SetNull("ADDBY");
                        }
                        else
                        { 
                            _feeGroupBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "ADDDTTM":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        // NOT NULLABLE
                        if ((DateTime)value != _feeGroupBaseData.ADDDTTM)
                        {
                            _feeGroupBaseData.SetDirty("ADDDTTM");
                            _feeGroupBaseData.ADDDTTM = (DateTime)value;
                            base.InternalOnPropertyChanged("ADDDTTM", _feeGroupBaseData.ADDDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeGroupBaseData.SetNull("ADDDTTM");
                        }
                        else
                        { 
                            _feeGroupBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }
                    break;
                case "CODE":
                    if (value is string)
                    {
                        // NOT NULLABLE
                        if ((String)value != _feeGroupBaseData.CODE)
                        {
                            _feeGroupBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _feeGroupBaseData.CODE = (String)value;
                            NotifyParent();
                            base.InternalOnPropertyChanged("CODE", _feeGroupBaseData.CODE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeGroupBaseData.SetNull("CODE");
                        }
                        else
                        { 
                            _feeGroupBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "DESCRIPT":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        // NOT NULLABLE
                        if ((String)value != _feeGroupBaseData.DESCRIPT)
                        {
                            _feeGroupBaseData.SetDirty("DESCRIPT");
                            _feeGroupBaseData.DESCRIPT = (String)value;
                            base.InternalOnPropertyChanged("DESCRIPT", _feeGroupBaseData.DESCRIPT);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeGroupBaseData.SetNull("DESCRIPT");
                        }
                        else
                        { 
                            _feeGroupBaseData.SetNotNull("DESCRIPT");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "EFFDATE":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        // NOT NULLABLE
                        if ((DateTime)value != _feeGroupBaseData.EFFDATE)
                        {
                            _feeGroupBaseData.SetDirty("EFFDATE");
                            _feeGroupBaseData.EFFDATE = (DateTime)value;
                            base.InternalOnPropertyChanged("EFFDATE", _feeGroupBaseData.EFFDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeGroupBaseData.SetNull("EFFDATE");
                        }
                        else
                        { 
                            _feeGroupBaseData.SetNotNull("EFFDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }
                    break;
                case "EXPDATE":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        // NOT NULLABLE
                        if ((DateTime)value != _feeGroupBaseData.EXPDATE)
                        {
                            _feeGroupBaseData.SetDirty("EXPDATE");
                            _feeGroupBaseData.EXPDATE = (DateTime)value;
                            base.InternalOnPropertyChanged("EXPDATE", _feeGroupBaseData.EXPDATE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeGroupBaseData.SetNull("EXPDATE");
                        }
                        else
                        { 
                            _feeGroupBaseData.SetNotNull("EXPDATE");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }
                    break;
                case "MODBY":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is string)
                    {
                        // NOT NULLABLE
                        if ((String)value != _feeGroupBaseData.MODBY)
                        {
                            _feeGroupBaseData.SetDirty("MODBY");
                            _feeGroupBaseData.MODBY = (String)value;
                            base.InternalOnPropertyChanged("MODBY", _feeGroupBaseData.MODBY);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeGroupBaseData.SetNull("MODBY");
                        }
                        else
                        { 
                            _feeGroupBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
                    }
                    break;
                case "MODDTTM":
                    // LOAD ON DEMAND
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    if (value is DateTime)
                    {
                        // NOT NULLABLE
                        if ((DateTime)value != _feeGroupBaseData.MODDTTM)
                        {
                            _feeGroupBaseData.SetDirty("MODDTTM");
                            _feeGroupBaseData.MODDTTM = (DateTime)value;
                            base.InternalOnPropertyChanged("MODDTTM", _feeGroupBaseData.MODDTTM);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _feeGroupBaseData.SetNull("MODDTTM");
                        }
                        else
                        { 
                            _feeGroupBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                    {
                        result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.DateTime",Convert.ToString(value)));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        } // End of SetDataValue(String name, Object value)

        /// <summary>
        /// Used to means that a value has not been set. It is more efficient than null.
        /// </summary>
        public override void SetDefaultValues()
        {
            _feeGroupBaseData.ADDBY = NullDefault.StringDefault;
            _feeGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _feeGroupBaseData.CODE = NullDefault.StringDefault;
            _feeGroupBaseData.DESCRIPT = NullDefault.StringDefault;
            _feeGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _feeGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _feeGroupBaseData.MODBY = NullDefault.StringDefault;
            _feeGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        /// <summary>
        /// Internal use only
        /// </summary>
        private static object m_SchemaTableSync = new object();


        /// <summary>
        /// This class represents a row in the database table's code portion.
        /// </summary>
        [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
        [System.Serializable]
        public class FeeGroupBaseData : ComponentCodeData<FeeGroupBaseData>, IComponentCodeData
        {
            /// <summary>
            /// Instantiates a new instance of the FeeGroupBaseData class.
            /// </summary>
            public FeeGroupBaseData() : base(8) { }

            /// <summary>
            /// Gets a data element's index within the SchemaTable using the element's name.
            /// </summary>
            /// <param name='name'>Name of the data element.</param>
            /// <return>Index of the data element.</return>
            public override int GetColumnIndex(string name)
            {
                int iRet = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        iRet = 0;
                        break;
                    case "ADDDTTM":
                        iRet = 1;
                        break;
                    case "CODE":
                        iRet = 2;
                        break;
                    case "DESCRIPT":
                        iRet = 3;
                        break;
                    case "EFFDATE":
                        iRet = 4;
                        break;
                    case "EXPDATE":
                        iRet = 5;
                        break;
                    case "MODBY":
                        iRet = 6;
                        break;
                    case "MODDTTM":
                        iRet = 7;
                        break;
                }
                return iRet;
            } // End of GetColumnIndex(string name)
            override protected void Copy(FeeGroupBaseData from, FeeGroupBaseData to)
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
            #region IComponentCodeData Members

            DateTime IComponentCodeData.ADDDTTM
            {
                get
                {
                    return base.ADDDTTM;

                }
                set
                {
                    base.ADDDTTM = value;
                }
            }

            String IComponentCodeData.ADDBY
            {
                get
                {
                    return base.ADDBY;

                }
                set
                {
                    base.ADDBY = value;
                }
            }


            String IComponentCodeData.MODBY
            {
                get
                {
                    return base.MODBY;

                }
                set
                {
                    base.MODBY = value;
                }
            }

            DateTime IComponentCodeData.MODDTTM
            {
                get
                {
                    return base.MODDTTM;

                }
                set
                {
                    base.MODDTTM= value;
                }
            }

            DateTime IComponentCodeData.EFFDATE
            {
                get
                {
                    return base.EFFDATE;

                }
                set
                {
                    base.EFFDATE = value;
                }
            }

            DateTime IComponentCodeData.EXPDATE
            {
                get
                {
                    return base.EXPDATE;

                }
                set
                {
                    base.EXPDATE = value;
                }
            }

             String IComponentCodeData.CODE
            {
                get
                {
                    return base.CODE;

                }
                set
                {
                    base.CODE = value;
                }
            }

             String IComponentCodeData.DESCRIPT
            {
                get
                {
                    return base.DESCRIPT;

                }
                set
                {
                    base.DESCRIPT = value;
                }
            }
            #endregion


        } //End Class FeeGroupBaseData

    } // End of FeeGroupBase Class

    /// <summary>
    /// This class FeeGroup represents the FeeGroup code table component. A code table
    /// is closed domain fixed set of values that may be displayed in a dropdown list.
    /// </summary>
    [System.Serializable]
    public class FeeGroup : FeeGroupBase, IFeeGroup
    {
        /// <summary>
        /// FeeGroup default constructor. 
        /// </summary>
        public FeeGroup() : base() {}
        /// <summary>
        /// Internal constructor for serialization/deserialization of the component.
        /// </summary>
        /// <param name="info">The SerializationInfo instance that will be used in the deserialization process.</param>
        /// <param name="context">The StreamingContext that describes the location that this object is being deserialized from.</param>
        public FeeGroup(System.Runtime.Serialization.SerializationInfo info, StreamingContext context):
            base(info,context)
        {
        }
    
        #region Methods
        ///	<summary>
        ///	This method will call the selectcommand on the table
        ///	</summary>
        /// <name>dsRet</name>
        /// <name>sLicenseTypeKey</name>
        public Result GetFeeGroupsByApplicationType( out DataSet dsRet, String sLicenseTypeKey)
        {
            Result res = Result.Success;
    
            dsRet = null;
            
            string sel = "SELECT DISTINCT FG.CODE, FG.DESCRIPT";
            sel += " FROM CDR_BusinessLicense.LICFEEGROUP FG,";
            sel += " CDR_BusinessLicense.LICFEETYPE T, CDR.FEETYPE F";
            sel += " WHERE (FG.EFFDATE < GETDATE()";
            sel += " OR FG.EFFDATE IS NULL)";
            sel += " AND (FG.EXPDATE > GETDATE()";
            sel += " OR FG.EXPDATE IS NULL)";
            sel += " AND FG.CODE = F.FEEGROUP AND F.FEETYPEKEY = T.FEETYPEKEY";
            sel += " AND T.APLICDEFNKEY = '" + (sLicenseTypeKey ?? "").Replace("'", "''") + "'";
            sel += " ORDER BY FG.CODE";
            
            DataSet dsTemp = null;
            res = Welririx.Core.DataServices.ExecSQL(base.UserInfo.UsersDefaultProvider, sel, null, ref dsTemp);
            if (res.IsSuccess)
            {
                dsRet = dsTemp;
            }
            return res;
        }
        #endregion

	
	
        #region Business Methods
        /// <summary>
        /// This method does adds an individual entity to the database.
        /// </summary>
        public override Result Add()
        {
            Result res = Result.Success;
    
            res = BeginTransaction("A_1066_4091");
            if (res.IsSuccess)
            {
                try
                {
                    res = AddInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction("A_1066_4091");
                    else
                        res += RollBackTransaction("A_1066_4091");
                }
                catch(Exception e)
                {
                    res += RollBackTransaction("A_1066_4091");
                    res += new Result(2031, ResultSeverity.Error, e);
                }
            }
            return res;	
        }
		
        /// <summary>
        /// This method does updates changes in an individual entity to the database.
        /// </summary>
        public override Result Update()
        {
            Result res = Result.Success;
    
            res = BeginTransaction("U_1066_4091");
            if (res.IsSuccess)
            {
                try
                {
                    res = UpdateInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction("U_1066_4091");
                    else
                        res += RollBackTransaction("U_1066_4091");
                }
                catch(Exception e)
                {
                    res += RollBackTransaction("U_1066_4091");
                    res += new Result(2032, ResultSeverity.Error, e);
                }
            }
            return res;	
        }
		
        /// <summary>
        /// This method does removes an individual entity from the database.
        /// </summary>
        public override Result Delete()
        {
            Result res = Result.Success;
    
            res = BeginTransaction("D_1066_4091");
            if (res.IsSuccess)
            {
                try
                {
                    res = DeleteInternal();
                    if (res.IsSuccess)
                        res = CommitTransaction("D_1066_4091");
                    else
                        res += RollBackTransaction("D_1066_4091");
                }
                catch(Exception e)
                {
                    res += RollBackTransaction("D_1066_4091");
                    res += new Result(2033, ResultSeverity.Error, e);
                }
            }
            return res;	
        }
        #endregion
    }
}
