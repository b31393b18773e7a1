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
	/// InspectionTypeGroupLinkCollectionBase
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionTypeGroupLinkCollectionBase : LinkComponentCollection, IInspectionTypeGroupLinkCollectionBase
	{
		#region properties

		private InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData _inspectionTypeGroupLinkBaseData = new InspectionTypeGroupLinkBase.InspectionTypeGroupLinkBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// InspectionTypeGroupLinkCollectionBase
		/// </summary>
		public InspectionTypeGroupLinkCollectionBase()
		{
			// Set table name
			m_sTableName = "LICINSPTYPEGRPLINK";

			// Get ColumnNames
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));

			// Add Linkages
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APLICINSPTYPEKEY", "LICINSPTYPE"));

			SetDefaultValues();
		}

		/// <summary>
		/// InspectionTypeGroupLinkCollectionBase
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public InspectionTypeGroupLinkCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			// Set table name
			m_sTableName = "LICINSPTYPEGRPLINK";

			// Get ColumnNames
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "INSPTYPE"));

			// Add Linkages
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("INSPTYPE", "APLICINSPTYPEKEY", "LICINSPTYPE"));

			SetDefaultValues();
		}

		#endregion

		#region IComponentCollection Methods

		/// <summary>
		/// ChildMoniker
		/// </summary>
		protected override string ChildMoniker
		{
            get { return "Welririx.CDR.BusinessLicense.InspectionTypeGroupLink"; }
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
				return _inspectionTypeGroupLinkBaseData.FILTERGRP;
			}
			set
			{
				bool bNotify = false;	// notify parents
				bool bIPC = false;		// IPC

				if (_inspectionTypeGroupLinkBaseData.FILTERGRP != value)
				{
					_inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					bIPC = true;
					// must be validated
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
					_inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					_inspectionTypeGroupLinkBaseData.FILTERGRP = value;
				}

				if (bNotify)
				{
					NotifyParent();
				}
				
				if (bIPC)
				{
					InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}

		/// <summary>
		/// InspectionType
		/// </summary>
		public virtual int InspectionType
		{
			get
			{
				return _inspectionTypeGroupLinkBaseData.INSPTYPE;
			}
			set
			{
				bool bNotify = false;	// notify parents
				bool bIPC = false;		// IPC

				if (_inspectionTypeGroupLinkBaseData.INSPTYPE != value)
				{
					_inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
					bIPC = true;
					// must be validated
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					_inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
					_inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
					_inspectionTypeGroupLinkBaseData.INSPTYPE = value;
				}

				if (bNotify)
				{
					NotifyParent();
				}
				
				if (bIPC)
				{
					InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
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
				return _inspectionTypeGroupLinkBaseData;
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
					oReturn = _inspectionTypeGroupLinkBaseData.FILTERGRP;
					break;
				case "INSPTYPE" :
					oReturn = _inspectionTypeGroupLinkBaseData.INSPTYPE;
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
			return InspectionTypeGroupLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// GetTheSchemaTable
		/// </summary>
		/// <param name="oTable">Schema table</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionTypeGroupLinkBase.GetSchemaTable(out oTable);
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
						if ((int)value != _inspectionTypeGroupLinkBaseData.FILTERGRP)
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("FILTERGRP");
							// must be validated
							this.IsValid = false;
							this.IsLoaded = false;
							_inspectionTypeGroupLinkBaseData.FILTERGRP = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _inspectionTypeGroupLinkBaseData.FILTERGRP);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_inspectionTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					else
					{
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof (int).ToString(), Convert.ToString(value)}));
					}
					break;
				case "INSPTYPE" :
					if (value is int)
					{
						if ((int)value != _inspectionTypeGroupLinkBaseData.INSPTYPE)
						{
							_inspectionTypeGroupLinkBaseData.SetDirty("INSPTYPE");
							// must be validated
							this.IsValid = false;
							this.IsLoaded = false;
							_inspectionTypeGroupLinkBaseData.INSPTYPE = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("INSPTYPE", _inspectionTypeGroupLinkBaseData.INSPTYPE);
						}
						if (IsEmptyValue(value))
						{
							_inspectionTypeGroupLinkBaseData.SetNull("INSPTYPE");
						}
						else
						{
							_inspectionTypeGroupLinkBaseData.SetNotNull("INSPTYPE");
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
			_inspectionTypeGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_inspectionTypeGroupLinkBaseData.INSPTYPE = NullDefault.IntDefault;
			_inspectionTypeGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	}
}
