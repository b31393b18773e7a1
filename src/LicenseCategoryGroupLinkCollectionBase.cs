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
	/// LicenseCategoryGroupLinkCollectionBase
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseCategoryGroupLinkCollectionBase : LinkComponentCollection, ILicenseCategoryGroupLinkCollectionBase
	{
		#region properties

		private LicenseCategoryGroupLinkBase.LicenseCategoryGroupLinkBaseData _licenseCategoryGroupLinkBaseData = new LicenseCategoryGroupLinkBase.LicenseCategoryGroupLinkBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// LicenseCategoryGroupLinkCollectionBase
		/// </summary>
		public LicenseCategoryGroupLinkCollectionBase()
		{
			// Set table name
			m_sTableName = "LICLICCATGRPLINK";

			// Get ColumnNames
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "LICENSECATEGORY"));

			// Add Linkages
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("LICENSECATEGORY", "CODE", "LICCAT"));

			SetDefaultValues();
		}

		/// <summary>
		/// LicenseCategoryGroupLinkCollectionBase
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public LicenseCategoryGroupLinkCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			// Set table name
			m_sTableName = "LICLICCATGRPLINK";

			// Get ColumnNames
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "LICENSECATEGORY"));

			// Add Linkages
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("LICENSECATEGORY", "CODE", "LICCAT"));

			SetDefaultValues();
		}

		#endregion

		#region IComponentCollection Methods

		/// <summary>
		/// ChildMoniker
		/// </summary>
		protected override string ChildMoniker
		{
            get { return "Welririx.CDR.BusinessLicense.LicenseCategoryGroupLink"; }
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
				return _licenseCategoryGroupLinkBaseData.FILTERGRP;
			}
			set
			{
				bool bNotify = false;	// notify parents
				bool bIPC = false;		// IPC

				if (_licenseCategoryGroupLinkBaseData.FILTERGRP != value)
				{
					_licenseCategoryGroupLinkBaseData.SetDirty("FILTERGRP");
					bIPC = true;
					// must be validated
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_licenseCategoryGroupLinkBaseData.SetNull("FILTERGRP");
					_licenseCategoryGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_licenseCategoryGroupLinkBaseData.SetNotNull("FILTERGRP");
					_licenseCategoryGroupLinkBaseData.FILTERGRP = value;
				}

				if (bNotify)
				{
					NotifyParent();
				}
				
				if (bIPC)
				{
					InternalOnPropertyChanged("FILTERGRP", _licenseCategoryGroupLinkBaseData.FILTERGRP);
				}
			}
		}

		/// <summary>
		/// LicenseCategory
		/// </summary>
		public virtual string LicenseCategory
		{
			get
			{
				return _licenseCategoryGroupLinkBaseData.LICENSECATEGORY;
			}
			set
			{
				bool bNotify = false;	// notify parents
				bool bIPC = false;		// IPC

				if (_licenseCategoryGroupLinkBaseData.LICENSECATEGORY != value)
				{
					_licenseCategoryGroupLinkBaseData.SetDirty("LICENSECATEGORY");
					bIPC = true;
					// must be validated
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_licenseCategoryGroupLinkBaseData.SetNull("LICENSECATEGORY");
					_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = NullDefault.StringDefault;
				}
				else
				{
					_licenseCategoryGroupLinkBaseData.SetNotNull("LICENSECATEGORY");
					_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = value;
				}

				if (bNotify)
				{
					NotifyParent();
				}
				
				if (bIPC)
				{
					InternalOnPropertyChanged("LICENSECATEGORY", _licenseCategoryGroupLinkBaseData.LICENSECATEGORY);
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
				return _licenseCategoryGroupLinkBaseData;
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
					oReturn = _licenseCategoryGroupLinkBaseData.FILTERGRP;
					break;
				case "LICENSECATEGORY" :
					oReturn = _licenseCategoryGroupLinkBaseData.LICENSECATEGORY;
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
			return LicenseCategoryGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// GetTheSchemaTable
		/// </summary>
		/// <param name="oTable">Schema table</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LicenseCategoryGroupLinkBase.GetSchemaTable(out oTable);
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
						if ((int)value != _licenseCategoryGroupLinkBaseData.FILTERGRP)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("FILTERGRP");
							// must be validated
							this.IsValid = false;
							this.IsLoaded = false;
							_licenseCategoryGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _licenseCategoryGroupLinkBaseData.FILTERGRP);
						}
						if (IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof (int).ToString(), Convert.ToString(value)}));
					}
					break;
				case "LICENSECATEGORY" :
					if (value is string)
					{
						if ((string)value != _licenseCategoryGroupLinkBaseData.LICENSECATEGORY)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("LICENSECATEGORY");
							// must be validated
							this.IsValid = false;
							this.IsLoaded = false;
							_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("LICENSECATEGORY", _licenseCategoryGroupLinkBaseData.LICENSECATEGORY);
						}
						if (IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("LICENSECATEGORY");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("LICENSECATEGORY");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof (string).ToString(), Convert.ToString(value)}));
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
			_licenseCategoryGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_licenseCategoryGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseCategoryGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = NullDefault.StringDefault;
			_licenseCategoryGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_licenseCategoryGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
