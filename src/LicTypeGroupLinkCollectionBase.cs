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
	/// LicTypeGroupLinkCollectionBase
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LicTypeGroupLinkCollectionBase : LinkComponentCollection, ILicTypeGroupLinkCollectionBase
	{
		#region properties

		private LicTypeGroupLinkBase.LicTypeGroupLinkBaseData _licTypeGroupLinkBaseData = new LicTypeGroupLinkBase.LicTypeGroupLinkBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// LicTypeGroupLinkCollectionBase
		/// </summary>
		public LicTypeGroupLinkCollectionBase()
		{
			// Set table name
			m_sTableName = "LICLICTYPEGRPLINK";

			// Get ColumnNames
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "LICTYPEKEY"));

			// Add Linkages
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("LICTYPEKEY", "APLICDEFNKEY", "LICTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// LicTypeGroupLinkCollectionBase
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public LicTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			// Set table name
			m_sTableName = "LICLICTYPEGRPLINK";

			// Get ColumnNames
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "LICTYPEKEY"));

			// Add Linkages
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("LICTYPEKEY", "APLICDEFNKEY", "LICTYPE"));

			SetDefaultValues();
		}

		#endregion

		#region IComponentCollection Methods

		/// <summary>
		/// ChildMoniker
		/// </summary>
		protected override string ChildMoniker
		{
            get { return "Welririx.CDR.BusinessLicense.LicTypeGroupLink"; }
		}

		#endregion

		#region Business Methods

		/// <summary>
		/// FilterGroup
		/// </summary>
		public virtual int FilterGroup
		{
			get
			{
				return _licTypeGroupLinkBaseData.FILTERGRP;
			}
			set
			{
				bool bNotify = false;	// notify parents
				bool bIPC = false;		// IPC

				if (_licTypeGroupLinkBaseData.FILTERGRP != value)
				{
					_licTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					bIPC = true;
					// must be validated
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_licTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_licTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_licTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_licTypeGroupLinkBaseData.FILTERGRP = value;
				}

				if (bNotify)
				{
					NotifyParent();
				}
				
				if (bIPC)
				{
					InternalOnPropertyChanged("FILTERGRP", _licTypeGroupLinkBaseData.FILTERGRP);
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
				return _licTypeGroupLinkBaseData.LICTYPEKEY;
			}
			set
			{
				bool bNotify = false;	// notify parents
				bool bIPC = false;		// IPC

				if (_licTypeGroupLinkBaseData.LICTYPEKEY != value)
				{
					_licTypeGroupLinkBaseData.SetDirty("LICTYPEKEY");
					bIPC = true;
					// must be validated
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_licTypeGroupLinkBaseData.SetNull("LICTYPEKEY");
					_licTypeGroupLinkBaseData.LICTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_licTypeGroupLinkBaseData.SetNotNull("LICTYPEKEY");
					_licTypeGroupLinkBaseData.LICTYPEKEY = value;
				}

				if (bNotify)
				{
					NotifyParent();
				}
				
				if (bIPC)
				{
					InternalOnPropertyChanged("LICTYPEKEY", _licTypeGroupLinkBaseData.LICTYPEKEY);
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
				return _licTypeGroupLinkBaseData;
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
				case "FILTERGRP" :
					oReturn = _licTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "LICTYPEKEY" :
					oReturn = _licTypeGroupLinkBaseData.LICTYPEKEY;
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
			return LicTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// GetTheSchemaTable
		/// </summary>
		/// <param name="oTable">Schema table</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LicTypeGroupLinkBase.GetSchemaTable(out oTable);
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
				case "FILTERGRP" :
					if (value is int)
					{
						if ((int)value != _licTypeGroupLinkBaseData.FILTERGRP)
						{
							_licTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							// must be validated
							this.IsValid = false;
							this.IsLoaded = false;
							_licTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _licTypeGroupLinkBaseData.FILTERGRP);
						}
						if (IsEmptyValue(value))
						{
							_licTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_licTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof (int).ToString(), Convert.ToString(value)}));
					}
					break;
				case "LICTYPEKEY" :
					if (value is int)
					{
						if ((int)value != _licTypeGroupLinkBaseData.LICTYPEKEY)
						{
							_licTypeGroupLinkBaseData.SetDirty("LICTYPEKEY");
							// must be validated
							this.IsValid = false;
							this.IsLoaded = false;
							_licTypeGroupLinkBaseData.LICTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("LICTYPEKEY", _licTypeGroupLinkBaseData.LICTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_licTypeGroupLinkBaseData.SetNull("LICTYPEKEY");
						}
						else
						{
							_licTypeGroupLinkBaseData.SetNotNull("LICTYPEKEY");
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
			_licTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_licTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_licTypeGroupLinkBaseData.LICTYPEKEY = NullDefault.IntDefault;
			_licTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_licTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
