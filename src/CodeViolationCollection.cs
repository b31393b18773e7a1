using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Logging;
using Welririx.Core.Application;
using Welririx.Core.Business;
using Welririx.Core.Security;
using Welririx.Core.Security.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.SqlClient;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Rules;
using Welririx.Core.Rules.Bindings;

using Welririx.CDR.BusinessLicense;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
    /// Represents a collection of ICodeViolation instances.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CodeViolationCollectionBase : Welririx.Core.Business.LinkComponentCollection, ICodeViolationCollectionBase
	{
        #region Data

		/// <summary>
        /// The underlying data store.
		/// </summary>
        private CodeViolationBase.CodeViolationBaseData _codeViolationBaseData = new CodeViolationBase.CodeViolationBaseData();			
		#endregion

        #region CodeViolationCollectionBase Constructors

		/// <summary>
        /// Creates a new CodeViolationCollectionBase instance.
		/// </summary>
		public CodeViolationCollectionBase() : base()
		{
			m_sTableName = "LICCODEVIOL";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
		}

		/// <summary>
        /// Initializes a new CodeViolationCollectionBase instance with serialized data.
		/// </summary>
		/// <param name="info">The SerializationInfo instance containing serialized data.</param>
		/// <param name="context">The StreamingContext instance containing serialized data.</param>
		public CodeViolationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICCODEVIOL";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            this.SetDefaultValues();
		}

		#endregion

        #region CodeViolationCollectionBase Internal Properties

		/// <summary>
        /// Gets a String representing the child type of this collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.CodeViolation";
			}
		}
		#endregion

        #region Persistent properties

        /// <summary>
        /// Gets or sets the Code property.
        /// </summary>
		public virtual string Code
		{
			get { return _codeViolationBaseData.CODE; }
			set
			{
                bool bFireParentChange = false;
                bool bValueChanged = false;

				// Only fire change events if the value has changed
				if (_codeViolationBaseData.CODE != value)
				{
                    _codeViolationBaseData.SetDirty("CODE");
                    bValueChanged = true;

                    this.IsValid = false;
                    this.IsLoaded = false;
                    bFireParentChange = true;
                }
                
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _codeViolationBaseData.SetNull("CODE");
                    _codeViolationBaseData.CODE = (string)Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _codeViolationBaseData.SetNotNull("CODE");
                    _codeViolationBaseData.CODE = value;
                }
                
                if (bFireParentChange)
                {
                    base.NotifyParent();
                }

                if (bValueChanged)
                {
                    base.InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);
                }
			}			
		}
		
        /// <summary>
        /// Gets or sets the "code violation group" business reference.
        /// </summary>
        /// <remarks>Supported Property Choices: <br/><br/><b>CODEVIOLGROUP</b> (CodeViolationGroup|String)<br/><b>L</b> (DescriptionCodeViolationGroup|String)<br/><i>where ComponentType=Welririx.CDR.BusinessLicense.CodeViolationGroup</i></remarks>
		public virtual string CodeViolationGroup
		{
			get
			{
				if (base.CanAutoLoad("CODEVIOLGROUP")) { this.LoadByKey(); }
                return _codeViolationBaseData.CODEVIOLGROUP;
			}
			set
			{
				if (base.CanAutoLoad("CODEVIOLGROUP")) { this.LoadByKey(); }
				bool bValueChanged = false;
				
				// Only fire change events if the value has changed
				if (_codeViolationBaseData.CODEVIOLGROUP != value)
				{
                    _codeViolationBaseData.SetDirty("CODEVIOLGROUP");
                    bValueChanged = true;
				}

                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    _codeViolationBaseData.SetNull("CODEVIOLGROUP");
                    _codeViolationBaseData.CODEVIOLGROUP = (string)Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    _codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
                    _codeViolationBaseData.CODEVIOLGROUP = value;
                }

                if (bValueChanged)
                {
                    base.InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
                }
			}			
		}		
		#endregion

        #region Implementation of IComponent

        /// <summary>
        /// Gets the SystemLicense that this instance belongs to.
        /// </summary>
        /// <value>"CDR Licensing"</value>
		public override string SystemLicense 
		{ 
			get 
			{
				return "CDR Licensing"; 
			} 
		}

        /// <summary>
        /// Gets a pointer to the underlying data storage for the component.
        /// </summary>
        /// <remarks>
        /// You may cast this value to the concrete data storage type.  This property is not intended
        /// to be used directly by code, rather it is a pointer for tools that need to access
        /// the underlying data elements.
        /// </remarks>
        [ClientVisibility(ClientVisibility.VisibilityLevel.DevOnly)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore
        {
            get { return _codeViolationBaseData; }
        }

        /// <summary>
		/// Returns the value in the specified field.
		/// </summary>
		/// <param name="name">The key corresponding to the field you want the value from.</param>
		/// <returns>
		///Object containing the value, or null if there is an invalid parameter.
		///</returns>
		public override object GetDataValue(string name)
		{
			object val = null;
			
			switch (name.ToUpper())
			{
				case "CODE":
                    val = _codeViolationBaseData.CODE;
					break;
				case "CODEVIOLGROUP":
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
                    val = _codeViolationBaseData.CODEVIOLGROUP;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			
			return val;
		}

        /// <summary>
        /// Retrieves the SchemaTable instance for this component.
        /// </summary>
        /// <param name="oTable">An output SchemaTable.</param>
        /// <returns>A Result indicating the success of the operation, and if not successful - the reason.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return CodeViolationBase.GetSchemaTable(out oTable);
        }

        /// <summary>
		/// Retrieves the SchemaTable instance for this component. This is a helper method
        /// which allows overriding classes access to the underlying schema info.
		/// </summary>
        /// <param name="oTable">An output SchemaTable.</param>
		/// <returns>A Result indicating the success of the operation, and if not successful - the reason.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            oTable = null;
			return CodeViolationBase.GetSchemaTable(out oTable);
		}
        
		/// <summary>
		/// Stores the value in the specified field.
		/// </summary>
		/// <param name="name">The key corresponding to the field you want to store a value into.</param>
		/// <param name="value">The value to be stored.</param>
		/// <returns>
		///Result.Success if successful, or Result instance with details if there is an error.
		///</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result r = Result.Success;
			
			switch (name.ToUpper())
			{
				case "CODE":
				{
					if (value is string)
					{
                        if ((string)value != _codeViolationBaseData.CODE)
                        {
                            _codeViolationBaseData.SetDirty("CODE");
                            this.IsValid = false;
                            this.IsLoaded = false;
                            _codeViolationBaseData.CODE = (string)value;
                            base.NotifyParent();
                            base.InternalOnPropertyChanged("CODE", _codeViolationBaseData.CODE);
                        }		
						
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _codeViolationBaseData.SetNull("CODE");
                        }
                        else
                        {
                            _codeViolationBaseData.SetNotNull("CODE");
                        }
					}
					else
					{
						r = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				}
				case "CODEVIOLGROUP":
				{
                    if (this.CanAutoLoad(name)) { this.LoadByKey(); }
					if (value is string)
					{
                        if ((string)value != _codeViolationBaseData.CODEVIOLGROUP)
                        {
                            _codeViolationBaseData.SetDirty("CODEVIOLGROUP");
                            _codeViolationBaseData.CODEVIOLGROUP = (string)value;
                            base.InternalOnPropertyChanged("CODEVIOLGROUP", _codeViolationBaseData.CODEVIOLGROUP);
                        }

                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            _codeViolationBaseData.SetNull("CODEVIOLGROUP");
                        }
                        else
                        {
                            _codeViolationBaseData.SetNotNull("CODEVIOLGROUP");
                        }
					}
					else
					{
						r = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}

					break;
				}
				default:
				{
					r = base.SetDataValue(name, value);
					break;
				}
			}
			return r;		
		}

        /// <summary>
        /// Sets all properties to their default values.
        /// </summary>
        /// <remarks>
        /// This method should not be called, as it is part of the framework architecture.  Calling this method may
        /// have undesirable effects on the system.
        /// </remarks>
		public override void SetDefaultValues()
		{
            _codeViolationBaseData.ADDBY = (string)Welririx.Core.Business.NullDefault.StringDefault;
            _codeViolationBaseData.ADDDTTM = (DateTime)Welririx.Core.Business.NullDefault.DateTimeDefault;
            _codeViolationBaseData.BOOKYEAR = (string)Welririx.Core.Business.NullDefault.StringDefault;
            _codeViolationBaseData.CODE = (string)Welririx.Core.Business.NullDefault.StringDefault;
            _codeViolationBaseData.CODESECTION = (string)Welririx.Core.Business.NullDefault.StringDefault;
            _codeViolationBaseData.CODETEXT = (string)Welririx.Core.Business.NullDefault.StringDefault;
            _codeViolationBaseData.CODEVIOLGROUP = (string)Welririx.Core.Business.NullDefault.StringDefault;
            _codeViolationBaseData.DESCRIPT = (string)Welririx.Core.Business.NullDefault.StringDefault;
            _codeViolationBaseData.EFFDATE = (DateTime)Welririx.Core.Business.NullDefault.DateTimeDefault;
            _codeViolationBaseData.EXPDATE = (DateTime)Welririx.Core.Business.NullDefault.DateTimeDefault;
            _codeViolationBaseData.MODBY = (string)Welririx.Core.Business.NullDefault.StringDefault;
            _codeViolationBaseData.MODDTTM = (DateTime)Welririx.Core.Business.NullDefault.DateTimeDefault;
            _codeViolationBaseData.STDGROUP = (string)Welririx.Core.Business.NullDefault.StringDefault;
            
            base.SetDefaultValues();
		}
		#endregion
    }

	/// <summary>
    /// Represents a collection of CodeViolation instances.
	/// </summary>
    [Serializable]
	public class CodeViolationCollection : CodeViolationCollectionBase, ICodeViolationCollection
	{
		/// <summary>
        /// Creates a new CodeViolationCollection instance.
		/// </summary>
		public CodeViolationCollection() : base()
		{
		}

		/// <summary>
        /// Initializes a new CodeViolationCollection instance with serialized data.
		/// </summary>
		/// <param name="info">The SerializationInfo instance containing serialized data.</param>
		/// <param name="context">The StreamingContext instance containing serialized data.</param>
		public CodeViolationCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
