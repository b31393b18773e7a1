using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.CodeDom.Compiler;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>A generated component base class to manage a collection of LogType components.</summary>
    [GeneratedCode("Example Code Generator 8.4.0.0", "8.4.0.0")]
    public class LogTypeCollectionBase : ComponentCodeCollection, Welririx.CDR.BusinessLicense.ILogTypeCollectionBase
    {
        private LogTypeBase.LogTypeBaseData _logTypeBaseData = new LogTypeBase.LogTypeBaseData();

        /// <summary>The default constructor.</summary>
        public LogTypeCollectionBase()
        {
            this.m_sTableName = "LICLOGTYPE";

            this.KeyColumns.Add(new DBRef(this.m_sTableName, "CODE"));
            SetDefaultValues();
        }

        public LogTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.m_sTableName = "LICLOGTYPE";

            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.BusinessLicense.LogType"; }
        }

        /// <summary>The value of the Code property.</summary>
        public virtual string Code
        {
            get
            {
                return _logTypeBaseData.CODE;
            }

            set
            {
                bool notify = false;
                bool fireChanged = false;

                if (_logTypeBaseData.CODE != value)
                {
                    _logTypeBaseData.SetDirty("CODE");
                    fireChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    notify = true;
                }

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _logTypeBaseData.SetNull("CODE");
                    _logTypeBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _logTypeBaseData.SetNotNull("CODE");
                    _logTypeBaseData.CODE = value;
                }

                if (notify)
                {
                    NotifyParent();
                }

                if (fireChanged)
                {
                    InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
                }
            }
        }

        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _logTypeBaseData;
            }
        }

        public override object GetDataValue(string name)
        {
            object oResult = null;

            switch (name.ToUpper())
            {
                case "CODE":
                    oResult = _logTypeBaseData.CODE;
                    break;
                default:
                    oResult = base.GetDataValue(name);
                    break;
            }

            return oResult;
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return Welririx.CDR.BusinessLicense.LogTypeBase.GetSchemaTable(out oTable);
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return Welririx.CDR.BusinessLicense.LogTypeBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, object value)
        {
            Result oResult = Result.Success;

            switch (name.ToUpper())
            {
                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != _logTypeBaseData.CODE)
                        {
                            _logTypeBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _logTypeBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _logTypeBaseData.CODE);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _logTypeBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _logTypeBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        oResult = new Result(28011L, ResultSeverity.Error,
                                             LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String",
                                                             Convert.ToString(value) }));
                    }
                    break;
                default:
                    oResult = base.SetDataValue(name, value);
                    break;
            }

            return oResult;
        }

        public override void SetDefaultValues()
        {
            _logTypeBaseData.ADDBY = NullDefault.StringDefault;
            _logTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _logTypeBaseData.CODE = NullDefault.StringDefault;
            _logTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _logTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _logTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _logTypeBaseData.MODBY = NullDefault.StringDefault;
            _logTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

            base.SetDefaultValues();
        }
    }
}
