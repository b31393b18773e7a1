using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Logging;
using Welririx.Core.QueryManagement;
using Welririx.Core.Serialize;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;


namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// ILinkable extension of ReviewTypeCodeViolationGroupCollection
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewTypeCodeViolationGroupCollectionBase : LinkComponentCollection, IReviewTypeCodeViolationGroupCollectionBase
	{
		private ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData _reviewTypeCodeViolationGroupBaseData = new ReviewTypeCodeViolationGroupBase.ReviewTypeCodeViolationGroupBaseData();

		#region Constructors

		/// <summary>
		/// default constructor - initializes base class properties
		/// </summary>
		public ReviewTypeCodeViolationGroupCollectionBase() : base()
		{
			m_sTableName = "LICREVIEWTYPECODEVIOLGRP";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "LICREVTYPECODEVIOLGRPKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICREVIEWTYPEKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor. Enables remoting
		/// </summary>
		public ReviewTypeCodeViolationGroupCollectionBase(SerializationInfo info, StreamingContext context)  : base(info, context)
		{
			m_sTableName = "LICREVIEWTYPECODEVIOLGRP";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "LICREVTYPECODEVIOLGRPKEY"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICREVIEWTYPEKEY"));
			SetDefaultValues();
		}

		#endregion
	
		#region backing store resolution

		/// <summary>
		/// Returns RmClass moniker for this collection. Used by backing store.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.ReviewTypeCodeViolationGroup";
			}
		}

		#endregion
	
		#region base property accessors

		/// <summary>
		/// CodeViolationGroup property. 
		/// </summary>
		public virtual string CodeViolationGroup
		{
			get
			{
				if(CanAutoLoad("CODEVIOLGRP"))
					LoadByKey();
				return _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
			}

			set
			{
				if(CanAutoLoad("CODEVIOLGRP"))
					LoadByKey();
				bool blnNotify = false;

				if (_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != value)
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
					blnNotify = true;
					IsValid = false;

					if(Component.IsEmptyValue(value))
						ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;

				}

				if (Component.IsEmptyValue(value))
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
					_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
				}
				else
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
					_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = value;
				}
				if(blnNotify == true)
					InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
			}
		}

		/// <summary>
		/// ReviewType property. 
		/// </summary>
		public virtual int ReviewType
		{
			get
			{
				if(CanAutoLoad("APLICREVIEWTYPEKEY"))
					LoadByKey();
				return _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY;
			}

			set
			{
				if(CanAutoLoad("APLICREVIEWTYPEKEY"))
					LoadByKey();
				bool blnNotify = false;

				if (_reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY != value)
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("APLICREVIEWTYPEKEY");
					blnNotify = true;
					IsValid = false;

					if(Component.IsEmptyValue(value))
						ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;

				}

				if (Component.IsEmptyValue(value))
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("APLICREVIEWTYPEKEY");
					_reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("APLICREVIEWTYPEKEY");
					_reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY = value;
				}
				if(blnNotify == true)
					InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY);
			}
		}

		/// <summary>
		/// ReviewTypeCodeViolationGroupKey property. 
		/// </summary>
		public virtual int ReviewTypeCodeViolationGroupKey
		{
			get
			{
				return _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY;
			}
			set
			{
				bool blnNotifyParent = false;				
				bool blnNotify = false;
				if (_reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY != value)
				{
					_reviewTypeCodeViolationGroupBaseData.SetDirty("LICREVTYPECODEVIOLGRPKEY");
					blnNotify = true;
					IsValid = false;
					IsLoaded = false;
					blnNotifyParent = true;
				}

				if(Component.IsEmptyValue(value))
				{
					_reviewTypeCodeViolationGroupBaseData.SetNull("LICREVTYPECODEVIOLGRPKEY");
					_reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeCodeViolationGroupBaseData.SetNotNull("LICREVTYPECODEVIOLGRPKEY");
					_reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY = value;
				}
				if(blnNotifyParent)
					NotifyParent();
				if(blnNotify == true)
					InternalOnPropertyChanged("LICREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY);
			}
		}
        #endregion

		#region Convenient Enumeration properties

        /// <summary>
        /// SystemLicense property.
        /// </summary>
        public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}
		#endregion

		#region ComponentProperty Methods and Properties

		/// <summary>
		/// The property looked up via reflection in the recurse method for the Component Audit. The Audit will use the Component Keys - set as NonDisplayable.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.ClientRequired)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewTypeCodeViolationGroupBaseData;
			}
		}

		/// <summary>
		/// Retrieve a class property by name
		/// </summary>
		/// <param name="name">The string name of the property to retrieve value for.</param>
		/// <returns>Returns the value of the named property.</returns>
		public override object GetDataValue(string name)
		{
			object val = null;
			switch(name.ToUpper())
			{
				case "APLICREVIEWTYPEKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					val = _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY;
					break;

				case "CODEVIOLGRP":
					if(CanAutoLoad(name))
						LoadByKey();
					val = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
					break;

				case "LICREVTYPECODEVIOLGRPKEY":
					val = _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY;
					break;

				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}

        /// <summary>
        /// Returns the Schema Table by this type without called GetSchemaTableNoConnect. Specialized for ReviewTypeCodeViolationGroupCollection.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Returns the Schema Table by this type without called GetSchemaTableNoConnect.
        /// </summary>
        /// <param name="oTable"></param>
        /// <returns></returns>
    	protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Sets a class property by name with value and returns Result
        /// </summary>
        /// <param name="name">The string name of the property to set value for.</param>
        /// <param name="value">An object of value to set property to.</param>
        /// <returns>Result indicating the success of the operation.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result r = Result.Success;
			switch(name.ToUpper())
			{
				case "APLICREVIEWTYPEKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int)
					{
						if ((int)value != _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("APLICREVIEWTYPEKEY");
							IsValid = false;
							_reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY = (int) value;
							InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY);
							if(Component.IsEmptyValue(value))
								SetDataValue("LICREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("APLICREVIEWTYPEKEY");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("APLICREVIEWTYPEKEY");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "CODEVIOLGRP":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is string)
					{
						if ((string)value != _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
							IsValid = false;
							_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string) value;
							InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
							if(Component.IsEmptyValue(value))
								SetDataValue("LICREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "LICREVTYPECODEVIOLGRPKEY":
					if(value is int)
					{
						if ((int)value != _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY)
						{
							_reviewTypeCodeViolationGroupBaseData.SetDirty("LICREVTYPECODEVIOLGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("LICREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewTypeCodeViolationGroupBaseData.SetNull("LICREVTYPECODEVIOLGRPKEY");
						}
						else
						{
							_reviewTypeCodeViolationGroupBaseData.SetNotNull("LICREVTYPECODEVIOLGRPKEY");
						}
					}
					else
					{
						r = new Result(28011, ResultSeverity.error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
		
				default:
					r = base.SetDataValue(name, value);
					break;
			}			
			return r;
        }		
		#endregion

		/// <summary>
		/// Set all properties to the database default value
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
			_reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
			_reviewTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

	}

}
