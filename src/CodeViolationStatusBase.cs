using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Exceptions;
using Welririx.Core.Formatter;
using Welririx.Core.I18N;
using Welririx.Core.Util;
using Welririx.Core.Web;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense;
using Welririx.WelririxSecurity.R81;
using Welririx.Reports;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// This is an auto-generated class because the developer have defined the Business Services 
    /// and CodeViolationStatus as a Component under this Business Services. The 
    /// developer is allowed to change or developer their own business logic in the 
    /// CodeViolationStatus Class where we will not modify it after code generation.
    /// <br>
    /// Table: LICCODEVIOLSTATUS the description: <BR /><BR /><TABLE><TR><TH><STRONG>Description</STRONG></TH></TR><TR><TD>Table: {cdr_businesslicense_liccodeviolstatus}<br /> EFFDATE: Date that this code becomes effective. If the current system date is prior to this date, the code cannot be selected.<br /> EXPDATE: Effectiveness expiration date for this code. If the current system date is after this date, the code cannot be selected.<br /> CODE: License Code Violation Status key description<br /> DESCRIPT: License Code Violation Status description</TD></TR></TABLE>
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
    public abstract class CodeViolationStatusBase : Welririx.Core.Business.ComponentCode, ICodeViolationStatusBase
    {
        protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
        private static object m_SchemaTableSync = new object();
        /// <summary>
        /// This member is the reference to its underlying data store which contains the state 
        /// of the component. Since this is an internal class, the users is shielded away from 
        /// using this data store.
        /// </summary>
        CodeViolationStatusBaseData _codeViolationStatusBaseData = new CodeViolationStatusBaseData();

        public CodeViolationStatusBase()
        {
            this.Init("LICCODEVIOLSTATUS", "CodeViolationStatus", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

            _componentCodeData = _codeViolationStatusBaseData;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Constructor required for Serialized classes that implement ISerializable.  Required for .NET remoting
        /// <br>
        /// More details here: http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpguide/html/cpconmakingobjectsremotelyaccessible.asp
        /// </summary>
        /// <param name="info">Gets the SerializationInfo with the data needed to serialize or deserialize the target object.</param>
        /// <param name="context">Describes the source and destination of a given serialized stream and provides an additional caller-defined context.</param>
        public CodeViolationStatusBase(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.Init("LICCODEVIOLSTATUS", "CodeViolationStatus", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

            _componentCodeData = _codeViolationStatusBaseData;
            this.SetDefaultValues();
        }

        /// <summary>
        /// This would return if the record is while current system date is 
        /// within effective and expire date, it is effective. 
        /// Also, the blank effective date and expire date should be considered as effective.
        /// It overrides the IsEffective in business component.
        /// </summary>
        /// <returns>
        /// The effective flag of this component.
        /// <br>
        /// Example: <c>DateTime.Now &gt; this.EffectiveDate and DateTime.Now &lt; this.ExpireDate ? true : false</c>.
        /// </returns>
        public override bool IsEffective
        {
            get
            {
                if ((this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault) || (this.ExpireDate.Date >= System.DateTime.Now.Date))
                {
                    if ((this.EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault) && (this.EffectiveDate.Date > System.DateTime.Now.Date))
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The system license this component belongs to.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }

        /// <summary>
        /// This is the class used to store the data of the component.  The object implements a 
        /// custom Memento pattern (very similar to the Data Transfer Object), where all the 
        /// state data is stored.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor - Example Suite Rev 8.4.0.0", "8.4.0.0")]
        public class CodeViolationStatusBaseData : ComponentCodeData<CodeViolationStatusBaseData>, IComponentCodeData
        {
            public CodeViolationStatusBaseData()
                : base(8)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int index = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "CODE":
                        index = 2;
                        break;
                    case "DESCRIPT":
                        index = 3;
                        break;
                    case "EFFDATE":
                        index = 4;
                        break;
                    case "EXPDATE":
                        index = 5;
                        break;
                    case "MODBY":
                        index = 6;
                        break;
                    case "MODDTTM":
                        index = 7;
                        break;
                }
                return index;
            }

            protected override void Copy(CodeViolationStatusBaseData from, CodeViolationStatusBaseData to)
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

            System.DateTime IComponentCodeData.ADDDTTM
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

            string IComponentCodeData.ADDBY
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

            string IComponentCodeData.MODBY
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

            System.DateTime IComponentCodeData.MODDTTM
            {
                get
                {
                    return base.MODDTTM;

                }
                set
                {
                    base.MODDTTM = value;
                }
            }

            System.DateTime IComponentCodeData.EFFDATE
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

            System.DateTime IComponentCodeData.EXPDATE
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

            string IComponentCodeData.CODE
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

            string IComponentCodeData.DESCRIPT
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

        }

        /// <summary>
        /// Returns the underlying data store that holds the state of this component.
        /// </summary>
        /// <returns>The underlying data store.</returns>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Public)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get
            {
                return _codeViolationStatusBaseData;
            }
        }


        protected override Result CheckAllRequired()
        {
            Result result = Result.Success;

            result = base.CheckAllRequired();
            return result;
        }


        protected override Result CheckChildrenInDatabase()
        {
            Result result = Result.Success;

            result = base.CheckChildrenInDatabase();
            return result;
        }


        /// <summary>
        /// Get the properties values of the underlying databae table. If the component Name/Code is not 
        /// existing in the underlying database table, the component will load the empty record with 
        /// Default values in the schema. The overall implementation logic is depend on the Business 
        /// Component Framework.
        /// </summary>
        /// <param name="name"> The Column Name or Property Name of the underlying database table LICCODEVIOLSTATUS.</param>
        /// <returns>
        /// The return value of the property and the data type is object.
        /// <br>
        /// Example: <c>(string)CodeViolationStatus.GetDataValue(CodeViolationStatus.CODE)</c>.
        /// </returns>
        public override object GetDataValue(string name)
        {
            object value = null;
            switch (name.ToUpper())
            {
                case ("ADDBY"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        value = _codeViolationStatusBaseData.ADDBY;
                        break;
                    }
                case ("ADDDTTM"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        value = _codeViolationStatusBaseData.ADDDTTM;
                        break;
                    }
                case ("CODE"):
                    {
                        value = _codeViolationStatusBaseData.CODE;
                        break;
                    }
                case ("DESCRIPT"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        value = _codeViolationStatusBaseData.DESCRIPT;
                        break;
                    }
                case ("EFFDATE"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        value = _codeViolationStatusBaseData.EFFDATE;
                        break;
                    }
                case ("EXPDATE"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        value = _codeViolationStatusBaseData.EXPDATE;
                        break;
                    }
                case ("MODBY"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        value = _codeViolationStatusBaseData.MODBY;
                        break;
                    }
                case ("MODDTTM"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        value = _codeViolationStatusBaseData.MODDTTM;
                        break;
                    }
                default:
                    value = base.GetDataValue(name);
                    break;
            }

            return value;
        }


        /// <summary>
        /// The table doesn't define any FK relationship.
        /// </summary>
        /// <param name="oFKRelationships">left unchanged</param>
        /// <returns>The status and error information would be return.</returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result result = Result.Success;
            return result;
        }


        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result result = Result.Success;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();

                        oTable.Name = "LICCODEVIOLSTATUS";

                        oTable.Owner = "CDR_BusinessLicense";
                        oTable.CommonID = "CodeViolationStatus";
                        oTable.ProductFamily = "CDR.BusinessLicense";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.CodeViolationStatus";
                        oTable.TableType = Welririx.Core.Data.TableType.Code;
                        SchemaColumn oColumnADDBY = new SchemaColumn();
                        oColumnADDBY.Name = "ADDBY";
                        oColumnADDBY.CommonID = "AddedBy";
                        oColumnADDBY.DataType = "V";
                        oColumnADDBY.ParentObject = oTable;
                        oColumnADDBY.Length = (short)30;
                        oColumnADDBY.UseSearchOrder = (short)0;
                        oColumnADDBY.ShowSearchOrder = (short)0;
                        oColumnADDBY.DefaultValue = "";
                        oColumnADDBY.HasCheckConstraint = false;

                        oTable.Columns.Add("ADDBY", oColumnADDBY);
                        SchemaColumn oColumnADDDTTM = new SchemaColumn();
                        oColumnADDDTTM.Name = "ADDDTTM";
                        oColumnADDDTTM.CommonID = "AddedDateTime";
                        oColumnADDDTTM.DataType = "T";
                        oColumnADDDTTM.ParentObject = oTable;
                        oColumnADDDTTM.Length = (short)0;
                        oColumnADDDTTM.UseSearchOrder = (short)0;
                        oColumnADDDTTM.ShowSearchOrder = (short)0;
                        oColumnADDDTTM.DefaultValue = "GETDATE()";
                        oColumnADDDTTM.HasCheckConstraint = false;

                        oTable.Columns.Add("ADDDTTM", oColumnADDDTTM);
                        SchemaColumn oColumnCODE = new SchemaColumn();
                        oColumnCODE.Name = "CODE";
                        oColumnCODE.CommonID = "Code";
                        oColumnCODE.DataType = "V";
                        oColumnCODE.ParentObject = oTable;
                        oColumnCODE.Length = (short)10;
                        oColumnCODE.UseSearchOrder = (short)1;
                        oColumnCODE.ShowSearchOrder = (short)1;
                        oColumnCODE.DefaultValue = "";
                        oColumnCODE.HasCheckConstraint = false;
                        oColumnCODE.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");

                        oTable.Columns.Add("CODE", oColumnCODE);
                        SchemaColumn oColumnDESCRIPT = new SchemaColumn();
                        oColumnDESCRIPT.Name = "DESCRIPT";
                        oColumnDESCRIPT.CommonID = "Description";
                        oColumnDESCRIPT.DataType = "V";
                        oColumnDESCRIPT.ParentObject = oTable;
                        oColumnDESCRIPT.Length = (short)300;
                        oColumnDESCRIPT.UseSearchOrder = (short)2;
                        oColumnDESCRIPT.ShowSearchOrder = (short)2;
                        oColumnDESCRIPT.DefaultValue = "";
                        oColumnDESCRIPT.HasCheckConstraint = false;

                        oTable.Columns.Add("DESCRIPT", oColumnDESCRIPT);
                        SchemaColumn oColumnEFFDATE = new SchemaColumn();
                        oColumnEFFDATE.Name = "EFFDATE";
                        oColumnEFFDATE.CommonID = "EffectiveDate";
                        oColumnEFFDATE.DataType = "T";
                        oColumnEFFDATE.ParentObject = oTable;
                        oColumnEFFDATE.Length = (short)0;
                        oColumnEFFDATE.UseSearchOrder = (short)0;
                        oColumnEFFDATE.ShowSearchOrder = (short)3;
                        oColumnEFFDATE.DefaultValue = "";
                        oColumnEFFDATE.HasCheckConstraint = false;

                        oTable.Columns.Add("EFFDATE", oColumnEFFDATE);
                        SchemaColumn oColumnEXPDATE = new SchemaColumn();
                        oColumnEXPDATE.Name = "EXPDATE";
                        oColumnEXPDATE.CommonID = "ExpireDate";
                        oColumnEXPDATE.DataType = "T";
                        oColumnEXPDATE.ParentObject = oTable;
                        oColumnEXPDATE.Length = (short)0;
                        oColumnEXPDATE.UseSearchOrder = (short)0;
                        oColumnEXPDATE.ShowSearchOrder = (short)4;
                        oColumnEXPDATE.DefaultValue = "";
                        oColumnEXPDATE.HasCheckConstraint = false;

                        oTable.Columns.Add("EXPDATE", oColumnEXPDATE);
                        SchemaColumn oColumnMODBY = new SchemaColumn();
                        oColumnMODBY.Name = "MODBY";
                        oColumnMODBY.CommonID = "LastModifiedBy";
                        oColumnMODBY.DataType = "V";
                        oColumnMODBY.ParentObject = oTable;
                        oColumnMODBY.Length = (short)30;
                        oColumnMODBY.UseSearchOrder = (short)0;
                        oColumnMODBY.ShowSearchOrder = (short)0;
                        oColumnMODBY.DefaultValue = "";
                        oColumnMODBY.HasCheckConstraint = false;

                        oTable.Columns.Add("MODBY", oColumnMODBY);
                        SchemaColumn oColumnMODDTTM = new SchemaColumn();
                        oColumnMODDTTM.Name = "MODDTTM";
                        oColumnMODDTTM.CommonID = "LastModifiedDateTime";
                        oColumnMODDTTM.DataType = "T";
                        oColumnMODDTTM.ParentObject = oTable;
                        oColumnMODDTTM.Length = (short)0;
                        oColumnMODDTTM.UseSearchOrder = (short)0;
                        oColumnMODDTTM.ShowSearchOrder = (short)0;
                        oColumnMODDTTM.DefaultValue = "";
                        oColumnMODDTTM.HasCheckConstraint = false;

                        oTable.Columns.Add("MODDTTM", oColumnMODDTTM);

                        m_SchemaTable = oTable;
                    }
                }
            }
            oTable = m_SchemaTable;
            return result;
        }


				/// <summary>
				/// Gets Table Name of Child Collection that is linked by FKCommonID
				/// </summary>
				/// <param name="sFKCommonID">FK CommondID Description</param>
				public static string GetTableNameOfChildCollection(string sFKCommonID)
				{
					String ret = null;
					switch(sFKCommonID)
					{
						default:
							break;
					}

					return ret;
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


        /// <summary>
        /// Set the value to the underlying data store. If changed, there would be an event to be fired.
        /// <br>
        /// Example: <c>CodeViolationStatus.SetDataValue(CodeViolationStatus.CODE, sNewCODE);</c>.
        /// </summary>
        /// <param name="name"> The Column Name or Property Name of the underlying database table LICCODEVIOLSTATUS.</param>
        /// <param name="value">The new value of the property and the data type is object.</param>
        /// <br>The status and error information would be return.</br>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case ("ADDBY"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _codeViolationStatusBaseData.ADDBY)
                            {
                                _codeViolationStatusBaseData.SetDirty("ADDBY");
                                _codeViolationStatusBaseData.ADDBY = (string)value;
                                base.InternalOnPropertyChanged("ADDBY", _codeViolationStatusBaseData.ADDBY);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _codeViolationStatusBaseData.SetNull("ADDBY");
                            }
                            else
                            {
                                _codeViolationStatusBaseData.SetNotNull("ADDBY");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case ("ADDDTTM"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _codeViolationStatusBaseData.ADDDTTM)
                            {
                                _codeViolationStatusBaseData.SetDirty("ADDDTTM");
                                _codeViolationStatusBaseData.ADDDTTM = (System.DateTime)value;
                                base.InternalOnPropertyChanged("ADDDTTM", _codeViolationStatusBaseData.ADDDTTM);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _codeViolationStatusBaseData.SetNull("ADDDTTM");
                            }
                            else
                            {
                                _codeViolationStatusBaseData.SetNotNull("ADDDTTM");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                        break;
                    }
                case ("CODE"):
                    {
                        if (value is string)
                        {
                            if ((string)value != _codeViolationStatusBaseData.CODE)
                            {
                                _codeViolationStatusBaseData.SetDirty("CODE");
                                this.IsValid = false;
                                // When PK data is changed, underyling data store must be set as not loaded.
                                this.IsLoaded = false;
                                _codeViolationStatusBaseData.CODE = (string)value;
                                this.NotifyParent();
                                base.InternalOnPropertyChanged("CODE", _codeViolationStatusBaseData.CODE);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _codeViolationStatusBaseData.SetNull("CODE");
                            }
                            else
                            {
                                _codeViolationStatusBaseData.SetNotNull("CODE");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case ("DESCRIPT"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _codeViolationStatusBaseData.DESCRIPT)
                            {
                                _codeViolationStatusBaseData.SetDirty("DESCRIPT");
                                _codeViolationStatusBaseData.DESCRIPT = (string)value;
                                base.InternalOnPropertyChanged("DESCRIPT", _codeViolationStatusBaseData.DESCRIPT);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _codeViolationStatusBaseData.SetNull("DESCRIPT");
                            }
                            else
                            {
                                _codeViolationStatusBaseData.SetNotNull("DESCRIPT");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case ("EFFDATE"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _codeViolationStatusBaseData.EFFDATE)
                            {
                                _codeViolationStatusBaseData.SetDirty("EFFDATE");
                                _codeViolationStatusBaseData.EFFDATE = (System.DateTime)value;
                                base.InternalOnPropertyChanged("EFFDATE", _codeViolationStatusBaseData.EFFDATE);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _codeViolationStatusBaseData.SetNull("EFFDATE");
                            }
                            else
                            {
                                _codeViolationStatusBaseData.SetNotNull("EFFDATE");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                        break;
                    }
                case ("EXPDATE"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _codeViolationStatusBaseData.EXPDATE)
                            {
                                _codeViolationStatusBaseData.SetDirty("EXPDATE");
                                _codeViolationStatusBaseData.EXPDATE = (System.DateTime)value;
                                base.InternalOnPropertyChanged("EXPDATE", _codeViolationStatusBaseData.EXPDATE);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _codeViolationStatusBaseData.SetNull("EXPDATE");
                            }
                            else
                            {
                                _codeViolationStatusBaseData.SetNotNull("EXPDATE");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                        break;
                    }
                case ("MODBY"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        if (value is string)
                        {
                            if ((string)value != _codeViolationStatusBaseData.MODBY)
                            {
                                _codeViolationStatusBaseData.SetDirty("MODBY");
                                _codeViolationStatusBaseData.MODBY = (string)value;
                                base.InternalOnPropertyChanged("MODBY", _codeViolationStatusBaseData.MODBY);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _codeViolationStatusBaseData.SetNull("MODBY");
                            }
                            else
                            {
                                _codeViolationStatusBaseData.SetNotNull("MODBY");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        break;
                    }
                case ("MODDTTM"):
                    {
                        if (this.CanAutoLoad(name)) this.LoadByKey();
                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _codeViolationStatusBaseData.MODDTTM)
                            {
                                _codeViolationStatusBaseData.SetDirty("MODDTTM");
                                _codeViolationStatusBaseData.MODDTTM = (System.DateTime)value;
                                base.InternalOnPropertyChanged("MODDTTM", _codeViolationStatusBaseData.MODDTTM);
                            }
                            if (Component.IsEmptyValue(value))
                            {
                                _codeViolationStatusBaseData.SetNull("MODDTTM");
                            }
                            else
                            {
                                _codeViolationStatusBaseData.SetNotNull("MODDTTM");
                            }
                        }
                        else
                        {
                            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                        break;
                    }
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Set all the property to the defaul values. This is normally invoked by constructor.
        /// </summary>
        public override void SetDefaultValues()
        {
            _codeViolationStatusBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            _codeViolationStatusBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _codeViolationStatusBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
            _codeViolationStatusBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
            _codeViolationStatusBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _codeViolationStatusBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            _codeViolationStatusBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            _codeViolationStatusBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

    }
}
