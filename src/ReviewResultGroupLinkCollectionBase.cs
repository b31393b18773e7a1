namespace Welririx.CDR.BusinessLicense
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Business.Data;
    using Welririx.Core.Business.Diagnostics;
    using Welririx.Core.Data;
    using Welririx.Core.Services.IO;
    using Welririx.Core.Services.Security;

    /// <summary>
    /// This class represents the <see cref="ReviewResultGroupLinkCollection"/>, and is the collection base for all ReviewResultGroupLink styles.
    /// </summary>
    [GeneratedCode("Contoso Solutions - Contoso Suite Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewResultGroupLinkCollectionBase : LinkComponentCollection, IReviewResultGroupLinkCollectionBase
    {
        #region Declarations
        /// <summary>
        /// This field provides a storage vehicle for the data object underlying this ReviewResultGroupLink Component
        /// </summary>
        private ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData _reviewResultGroupLinkBaseData = new ReviewResultGroupLinkBase.ReviewResultGroupLinkBaseData();
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <remarks>
        /// Called whenever a new ReviewResultGroupLinkCollectionBase is created.
        /// </remarks>
        public ReviewResultGroupLinkCollectionBase() : base()
        {
            m_sTableName = "LICREVRESGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "REVRES"));

            ParentLinkages.Add(new Core.Data.DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
            ParentLinkages.Add(new Core.Data.DBParentLinkage("REVRES", "CODE", "LICREVIEWRESULT"));

            SetDefaultValues();
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The serialization context.</param>
        public ReviewResultGroupLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            m_sTableName = "LICREVRESGRPLINK";
            KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
            KeyColumns.Add(new DBRef(m_sTableName, "REVRES"));

            ParentLinkages.Add(new Core.Data.DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
            ParentLinkages.Add(new Core.Data.DBParentLinkage("REVRES", "CODE", "LICREVIEWRESULT"));

            SetDefaultValues();
        }
        #endregion

        #region Diagnostics
        #endregion

        /// <summary>
        /// This overridden property returns the ChildMoniker used in moniker referencing for supporting Component Archive
        /// framework.
        /// </summary>
        /// <value>
        /// A string representing the ChildMoniker.
        /// </value>
        /// <remarks>
        /// Intended to be called internally by framework.
        /// </remarks>
        protected override string ChildMoniker
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return "Welririx.CDR.BusinessLicense.ReviewResultGroupLink";
            }
        }

        #region Properties
        #region FilterGroup

        /// <summary>
        /// This property provides access to the 'FILTERGRP' database column as a int.
        /// </summary>
        /// <value>
        /// Returns a int.
        /// </value>
        /// <remarks>
        /// When this Component is deleted, this property will still allow access to the property,
        /// but no longer tracks any changes to the property.
        /// </remarks>
        public virtual int FilterGroup
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _reviewResultGroupLinkBaseData.FILTERGRP;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                bool parentNotify = false;
                bool sendEvent = false;
                if (_reviewResultGroupLinkBaseData.FILTERGRP != value)
                {    
                    _reviewResultGroupLinkBaseData.SetDirty("FILTERGRP");
                    sendEvent = true;
                    IsValid = false;
                    IsLoaded = false;
                    parentNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _reviewResultGroupLinkBaseData.SetNull("FILTERGRP");
                    _reviewResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
                }
                else
                {
                    _reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");
                    _reviewResultGroupLinkBaseData.FILTERGRP = value;
                }
                if (parentNotify)
                {
                    NotifyParent();
                }
                if (sendEvent)
                {
                    InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
                }
            }
        }
        #endregion

        #region ReviewResult

        /// <summary>
        /// This property provides access to the 'REVRES' database column as a string.
        /// </summary>
        /// <value>
        /// Returns a string.
        /// </value>
        /// <remarks>
        /// When this Component is deleted, this property will still allow access to the property,
        /// but no longer tracks any changes to the property.
        /// </remarks>
        public virtual string ReviewResult
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _reviewResultGroupLinkBaseData.REVRES;
            }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                bool parentNotify = false;
                bool sendEvent = false;
                if (_reviewResultGroupLinkBaseData.REVRES != value)
                {    
                    _reviewResultGroupLinkBaseData.SetDirty("REVRES");
                    sendEvent = true;
                    IsValid = false;
                    IsLoaded = false;
                    parentNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _reviewResultGroupLinkBaseData.SetNull("REVRES");
                    _reviewResultGroupLinkBaseData.REVRES = NullDefault.StringDefault;
                }
                else
                {
                    _reviewResultGroupLinkBaseData.SetNotNull("REVRES");
                    _reviewResultGroupLinkBaseData.REVRES = value;
                }
                if (parentNotify)
                {
                    NotifyParent();
                }
                if (sendEvent)
                {
                    InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
                }
            }
        }
        #endregion

        #endregion

        #region Component Methods

        /// <summary>
        /// This property returns the underlying SystemLicense for this Component
        /// </summary>
        /// <value>
        /// Returns a string specifying the System.
        /// </value>
        /// <remarks>
        /// This method returns the System Type for this Component
        /// </remarks>
        public override string SystemLicense
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return "CDR Licensing";
            }
        }

        /// <summary>
        /// Get the data object underlying this Component.
        /// </summary>
        /// <value>
        /// Returns an IComponentData.
        /// </value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.PrivateLevel)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            [System.Diagnostics.DebuggerStepThrough]
            get
            {
                return _reviewResultGroupLinkBaseData;
            }
        }

        /// <summary>
        /// GetDataValue locates field information from the ReviewResultGroupLink Component and returns
        /// information based on the field name passed in.
        /// </summary>
        /// <param name="name">
        /// Name of the field to retrieve.
        /// </param>
        /// <returns>
        /// The value found, returned in object form.
        /// </returns>
        public override object GetDataValue(string name)
        {
            object vr = null;

            switch (name.ToUpper())
            {
                case "FILTERGRP" :
                    vr = _reviewResultGroupLinkBaseData.FILTERGRP;
                    break;
                case "REVRES" :
                    vr = _reviewResultGroupLinkBaseData.REVRES;
                    break;
                default:
                    vr = base.GetDataValue(name);
                    break;
            }

            return vr;
        }

        /// <summary>
        /// GetSchemaTable attempts to get the static copy of the SchemaTable.
        /// </summary>
        /// <param name="oTable">
        /// A out parameter that will be populated with the SchemaTable if the static copy
        /// exists, otherwise null.
        /// </param>
        /// <returns>
        /// A <see cref="Result"/> specifying if the Component's static copy of the SchemaTable
        /// is available.
        /// </returns>
        [System.Diagnostics.DebuggerStepThrough()]
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            Result res = ReviewResultGroupLinkBase.GetSchemaTable(out oTable);

            return res;
        }

        /// <summary>
        /// This overridable method gets the static copy of the SchemaTable for this component.
        /// </summary>
        /// <param name="oTable">
        /// A out parameter that will be populated with the SchemaTable if the static copy
        /// exists, otherwise null.
        /// </param>
        /// <returns>
        /// A <see cref="Result"/> specifying if the Component's static copy of the SchemaTable
        /// is available.
        /// </returns>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
            oTable = null;

            Result res = ReviewResultGroupLinkBase.GetSchemaTable(out oTable);

            return res;
        }

        /// <summary>
        /// SetDataValue locates field information from the ReviewResultGroupLink Component and updates
        /// the field with the passed in value.
        /// </summary>
        /// <param name="name">
        /// Name of the field to update.
        /// </param>
        /// <param name="value">
        /// The new value to store in the field.
        /// </param>
        /// <returns>
        /// The <see cref="Result"/> of the operation.
        /// </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result res = Result.Success;

            switch (name.ToUpper())
            {
                case "FILTERGRP" :
                {
                    if (value is int)
                    {
                        if (((int)value) !=_reviewResultGroupLinkBaseData.FILTERGRP)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("FILTERGRP");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewResultGroupLinkBaseData.FILTERGRP = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("FILTERGRP", _reviewResultGroupLinkBaseData.FILTERGRP);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("FILTERGRP");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("FILTERGRP");
                        }
                    }
                    else
                    {
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
                    }
                    break;
                }
                case "REVRES" :
                {
                    if (value is string)
                    {
                        if (((string)value) !=_reviewResultGroupLinkBaseData.REVRES)
                        {
                            _reviewResultGroupLinkBaseData.SetDirty("REVRES");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewResultGroupLinkBaseData.REVRES = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged("REVRES", _reviewResultGroupLinkBaseData.REVRES);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            _reviewResultGroupLinkBaseData.SetNull("REVRES");
                        }
                        else
                        {
                            _reviewResultGroupLinkBaseData.SetNotNull("REVRES");
                        }
                    }
                    else
                    {
                        res = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
                    }
                    break;
                }
                default:
                {
                    res = base.SetDataValue(name, value);
                    break;
                }
            }

            return res;
        }

        /// <summary>
        /// Resets the values of the Component.
        /// </summary>
        /// <remarks>
        /// SetDefaultValues is used as a means to reset or initialize field values of a Component.
        /// Can be called externally to reset the Component in the framework.
        /// </remarks>
        public override void SetDefaultValues()
        {
            _reviewResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
            _reviewResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
            _reviewResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
            _reviewResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _reviewResultGroupLinkBaseData.REVRES = NullDefault.StringDefault;

            base.SetDefaultValues();
        }
        #endregion

        #region Serialization

        #endregion

        #region Client Extensions

        #endregion
    }
}
