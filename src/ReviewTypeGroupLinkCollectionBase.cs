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
	/// ReviewTypeGroupLinkCollectionBase
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewTypeGroupLinkCollectionBase : LinkComponentCollection, IReviewTypeGroupLinkCollectionBase
	{
		#region properties

		private ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData _reviewTypeGroupLinkBaseData = new ReviewTypeGroupLinkBase.ReviewTypeGroupLinkBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// ReviewTypeGroupLinkCollectionBase
		/// </summary>
		public ReviewTypeGroupLinkCollectionBase()
		{
			// Set table name
			m_sTableName = "LICREVTYPEGRPLINK";

			// Get ColumnNames
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));

			// Add Linkages
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APLICREVIEWTYPEKEY", "LICREVIEWTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// ReviewTypeGroupLinkCollectionBase
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public ReviewTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			// Set table name
			m_sTableName = "LICREVTYPEGRPLINK";

			// Get ColumnNames
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));

			// Add Linkages
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("REVTYPE", "APLICREVIEWTYPEKEY", "LICREVIEWTYPE"));

			SetDefaultValues();
		}

		#endregion

		#region IComponentCollection Methods

		/// <summary>
		/// ChildMoniker
		/// </summary>
		protected override string ChildMoniker
		{
            get { return "Welririx.CDR.BusinessLicense.ReviewTypeGroupLink"; }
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
				return _reviewTypeGroupLinkBaseData.FILTERGRP;
			}
			set
			{
				bool bNotify = false;	// notify parents
				bool bIPC = false;		// IPC

				if (_reviewTypeGroupLinkBaseData.FILTERGRP != value)
				{
					_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					bIPC = true;
					// must be validated
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_reviewTypeGroupLinkBaseData.FILTERGRP = value;
				}

				if (bNotify)
				{
					NotifyParent();
				}
				
				if (bIPC)
				{
					InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}

		/// <summary>
		/// ReviewType
		/// </summary>
		public virtual int ReviewType
		{
			get
			{
				return _reviewTypeGroupLinkBaseData.REVTYPE;
			}
			set
			{
				bool bNotify = false;	// notify parents
				bool bIPC = false;		// IPC

				if (_reviewTypeGroupLinkBaseData.REVTYPE != value)
				{
					_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
					bIPC = true;
					// must be validated
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
					_reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;
				}
				else
				{
					_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
					_reviewTypeGroupLinkBaseData.REVTYPE = value;
				}

				if (bNotify)
				{
					NotifyParent();
				}
				
				if (bIPC)
				{
					InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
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
				return _reviewTypeGroupLinkBaseData;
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
					oReturn = _reviewTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "REVTYPE" :
					oReturn = _reviewTypeGroupLinkBaseData.REVTYPE;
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
			return ReviewTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// GetTheSchemaTable
		/// </summary>
		/// <param name="oTable">Schema table</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewTypeGroupLinkBase.GetSchemaTable(out oTable);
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
						if ((int)value != _reviewTypeGroupLinkBaseData.FILTERGRP)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							// must be validated
							this.IsValid = false;
							this.IsLoaded = false;
							_reviewTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _reviewTypeGroupLinkBaseData.FILTERGRP);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof (int).ToString(), Convert.ToString(value)}));
					}
					break;
				case "REVTYPE" :
					if (value is int)
					{
						if ((int)value != _reviewTypeGroupLinkBaseData.REVTYPE)
						{
							_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
							// must be validated
							this.IsValid = false;
							this.IsLoaded = false;
							_reviewTypeGroupLinkBaseData.REVTYPE = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("REVTYPE", _reviewTypeGroupLinkBaseData.REVTYPE);
						}
						if (IsEmptyValue(value))
						{
							_reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
						}
						else
						{
							_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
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
			_reviewTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_reviewTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.REVTYPE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
