using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Coding;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Diagnostics;
using Welririx.Core.Security;
using Welririx.Core.Packaging;
using Welririx.Core.Utilities;
namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// LicenseTypeCatLinkCollectionBase
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseTypeCatLinkCollectionBase : LinkComponentCollection, ILicenseTypeCatLinkCollectionBase
	{
		#region properties

		private LicenseTypeCatLinkBase.LicenseTypeCatLinkBaseData _licenseTypeCatLinkBaseData = new LicenseTypeCatLinkBase.LicenseTypeCatLinkBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// LicenseTypeCatLinkCollectionBase
		/// </summary>
		public LicenseTypeCatLinkCollectionBase()
		{
			// Set table name
			m_sTableName = "LICTYPECATLINK";

			// Get ColumnNames
			this.KeyColumns.Add(new DBRef(m_sTableName, "LICCAT"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "LICTYPE"));

			// Add Linkages
			this.ParentLinkages.Add(new DBParentLinkage("LICTYPE", "APLICDEFNKEY", "LICTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// LicenseTypeCatLinkCollectionBase
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public LicenseTypeCatLinkCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			// Set table name
			m_sTableName = "LICTYPECATLINK";

			// Get ColumnNames
			this.KeyColumns.Add(new DBRef(m_sTableName, "LICCAT"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "LICTYPE"));

			// Add Linkages
			this.ParentLinkages.Add(new DBParentLinkage("LICTYPE", "APLICDEFNKEY", "LICTYPE"));

			SetDefaultValues();
		}

		#endregion

		#region IComponentCollection Methods

		/// <summary>
		/// ChildMoniker
		/// </summary>
		protected override string ChildMoniker
		{
            get { return "Welririx.CDR.BusinessLicense.LicenseTypeCatLink"; }
		}

		#endregion

		#region Business Methods

		/// <summary>
		/// LicenseCategory
		/// </summary>
		public virtual string LicenseCategory
		{
			get
			{
				return _licenseTypeCatLinkBaseData.LICCAT;
			}
			set
			{
				bool bNotify = false;	// notify parents
				bool bIPC = false;		// IPC

				if (_licenseTypeCatLinkBaseData.LICCAT != value)
				{
					_licenseTypeCatLinkBaseData.SetDirty("LICCAT");
					bIPC = true;
					// must be validated
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_licenseTypeCatLinkBaseData.SetNull("LICCAT");
					_licenseTypeCatLinkBaseData.LICCAT = NullDefault.StringDefault;
				}
				else
				{
					_licenseTypeCatLinkBaseData.SetNotNull("LICCAT");
					_licenseTypeCatLinkBaseData.LICCAT = value;
				}

				if (bNotify)
				{
					NotifyParent();
				}
				
				if (bIPC)
				{
					InternalOnPropertyChanged("LICCAT", _licenseTypeCatLinkBaseData.LICCAT);
				}
			}
		}

		/// <summary>
		/// LicenseType
		/// </summary>
		public virtual int LicenseType
		{
			get
			{
				return _licenseTypeCatLinkBaseData.LICTYPE;
			}
			set
			{
				bool bNotify = false;	// notify parents
				bool bIPC = false;		// IPC

				if (_licenseTypeCatLinkBaseData.LICTYPE != value)
				{
					_licenseTypeCatLinkBaseData.SetDirty("LICTYPE");
					bIPC = true;
					// must be validated
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_licenseTypeCatLinkBaseData.SetNull("LICTYPE");
					_licenseTypeCatLinkBaseData.LICTYPE = NullDefault.IntDefault;
				}
				else
				{
					_licenseTypeCatLinkBaseData.SetNotNull("LICTYPE");
					_licenseTypeCatLinkBaseData.LICTYPE = value;
				}

				if (bNotify)
				{
					NotifyParent();
				}
				
				if (bIPC)
				{
					InternalOnPropertyChanged("LICTYPE", _licenseTypeCatLinkBaseData.LICTYPE);
				}
			}
		}

		/// <summary>
		/// SystemLicense
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}

		/// <summary>
		/// UnderlyingDataStore
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _licenseTypeCatLinkBaseData;
			}
		}
		/// <summary>
		/// Returns the value by name from the underlying data store.
		/// </summary>
		/// <param name="name">Property name</param>
		/// <returns>Object - The value returned by name or null</returns>
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch(name.ToUpper())
			{
				case "LICCAT" :
					oReturn = _licenseTypeCatLinkBaseData.LICCAT;
					break;
				case "LICTYPE" :
					oReturn = _licenseTypeCatLinkBaseData.LICTYPE;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

		/// <summary>
		/// GetSchemaTable
		/// </summary>
		/// <param name="oTable">oTable</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LicenseTypeCatLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// GetTheSchemaTable
		/// </summary>
		/// <param name="oTable">Schema table</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LicenseTypeCatLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set values
		/// </summary>
		/// <param name="name">Name</param>
		/// <param name="value">Value</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "LICCAT" :
					if (value is string)
					{
						if ((string)value != _licenseTypeCatLinkBaseData.LICCAT)
						{
							_licenseTypeCatLinkBaseData.SetDirty("LICCAT");
							// must be validated
							this.IsValid = false;
							this.IsLoaded = false;
							_licenseTypeCatLinkBaseData.LICCAT = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("LICCAT", _licenseTypeCatLinkBaseData.LICCAT);
						}
						if (IsEmptyValue(value))
						{
							_licenseTypeCatLinkBaseData.SetNull("LICCAT");
						}
						else
						{
							_licenseTypeCatLinkBaseData.SetNotNull("LICCAT");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof (string).ToString(), Convert.ToString(value)}));
					}
					break;
				case "LICTYPE" :
					if (value is int)
					{
						if ((int)value != _licenseTypeCatLinkBaseData.LICTYPE)
						{
							_licenseTypeCatLinkBaseData.SetDirty("LICTYPE");
							// must be validated
							this.IsValid = false;
							this.IsLoaded = false;
							_licenseTypeCatLinkBaseData.LICTYPE = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("LICTYPE", _licenseTypeCatLinkBaseData.LICTYPE);
						}
						if (IsEmptyValue(value))
						{
							_licenseTypeCatLinkBaseData.SetNull("LICTYPE");
						}
						else
						{
							_licenseTypeCatLinkBaseData.SetNotNull("LICTYPE");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof (int).ToString(), Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
				break;
			}
			return oResult;
		}

		/// <summary>
		/// SetDefaultValues
		/// </summary>
		public override void SetDefaultValues()
		{
			_licenseTypeCatLinkBaseData.ADDBY = NullDefault.StringDefault;
			_licenseTypeCatLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseTypeCatLinkBaseData.LICCAT = NullDefault.StringDefault;
			_licenseTypeCatLinkBaseData.LICTYPE = NullDefault.IntDefault;
			_licenseTypeCatLinkBaseData.MODBY = NullDefault.StringDefault;
			_licenseTypeCatLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
