using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.CDR;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// <b>This code has been machine generated. Do not modify!</b>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode( "Contoso Code Generator Rev 8.4.0.0", "8.4.0.0" )]
	public class FeeInspectionTypeLinkCollectionBase : Welririx.Core.Business.LinkComponentCollection, Welririx.CDR.BusinessLicense.IFeeInspectionTypeLinkCollectionBase
	{
		#region Data Members and BizProperties
		private FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData _feeInspectionTypeLinkBaseData = new FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData();



		#region ParentKeys
		/// <summary>
		/// The collection's ParentKeys value FeeType.
		/// </summary>
		public virtual int FeeType
		{
			get
			{
				return _feeInspectionTypeLinkBaseData.APLICFEETYPEKEY;
			}
			set
			{
				bool bChanged = false;
				bool bPropertyWasChanged = false;
				if (_feeInspectionTypeLinkBaseData.APLICFEETYPEKEY != value)
				{
					_feeInspectionTypeLinkBaseData.SetDirty("APLICFEETYPEKEY");
					bPropertyWasChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeInspectionTypeLinkBaseData.SetNull("APLICFEETYPEKEY");
                    _feeInspectionTypeLinkBaseData.APLICFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeInspectionTypeLinkBaseData.SetNotNull("APLICFEETYPEKEY");
					_feeInspectionTypeLinkBaseData.APLICFEETYPEKEY = value;
				}
				if (bChanged)
				{
					base.NotifyParent();
				}
				if (bPropertyWasChanged)
				{
         			InternalOnPropertyChanged("APLICFEETYPEKEY", _feeInspectionTypeLinkBaseData.APLICFEETYPEKEY);
				}
			}
		}
		/// <summary>
		/// The collection's ParentKeys value InspectionType.
		/// </summary>
		public virtual int InspectionType
		{
			get
			{
				return _feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY;
			}
			set
			{
				bool bChanged = false;
				bool bPropertyWasChanged = false;
				if (_feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY != value)
				{
					_feeInspectionTypeLinkBaseData.SetDirty("APLICINSPTYPEKEY");
					bPropertyWasChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_feeInspectionTypeLinkBaseData.SetNull("APLICINSPTYPEKEY");
                    _feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeInspectionTypeLinkBaseData.SetNotNull("APLICINSPTYPEKEY");
					_feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY = value;
				}
				if (bChanged)
				{
					base.NotifyParent();
				}
				if (bPropertyWasChanged)
				{
         			InternalOnPropertyChanged("APLICINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY);
				}
			}
		}
		#endregion
		#endregion

		
		/// <summary>
		/// Gets the name of the SystemLicense.
		/// </summary>
		/// <value>The name of the SystemLicense.</value>
		public override string SystemLicense 
		{
			get 
			{
				return "CDR Licensing";
			}
		}		
		
		/// <summary>
		/// Non-Public property UnderlyingDataStore.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.NonPublic)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return (IComponentData) _feeInspectionTypeLinkBaseData;
			}			
		}
		
		/// <summary>
		/// Get the value from the specified data field.
		/// </summary>
		/// <returns>System.Object - The value of the specified data field.</returns>
		public override object GetDataValue(string name)
		{
			object oReturn = null;
			switch(name.ToUpper())
			{
				case "APLICFEETYPEKEY":
					oReturn = _feeInspectionTypeLinkBaseData.APLICFEETYPEKEY;
					break;
				case "APLICINSPTYPEKEY":
					oReturn = _feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn;
		}
		/// <summary>
		/// Returns the schema table of the underlying (data store) database
		/// </summary>
		/// <param name="oTable">Out variable containing the schema table</param>
		/// <returns>Result Object</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FeeInspectionTypeLinkBase.GetSchemaTable(out oTable);
		}
		/// <summary>
		/// Returns the schema table through the out member oTable
		/// </summary>
		/// <param name="oTable">Out variable containing the schema table</param>
		/// <returns>Result Object</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FeeInspectionTypeLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Constructor for the FeeInspectionTypeLinkCollectionBase class.
		/// </summary>
		public FeeInspectionTypeLinkCollectionBase()
			: base()
		{		
			m_sTableName = @"LICFEEINSPTYPELINK";
			KeyColumns.Add(new DBRef(m_sTableName, @"APLICFEETYPEKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, @"APLICINSPTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICFEETYPEKEY", "APLICFEETYPEKEY", "LICFEETYPE"));
			ParentLinkages.Add(new DBParentLinkage("APLICINSPTYPEKEY", "APLICINSPTYPEKEY","LICINSPTYPE"));
			SetDefaultValues();
			
		}

		/// <summary>
		/// Constructor for the FeeInspectionTypeLinkCollectionBase class.
		/// </summary>
		public FeeInspectionTypeLinkCollectionBase(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
			m_sTableName = @"LICFEEINSPTYPELINK";
			KeyColumns.Add(new DBRef(m_sTableName, @"APLICFEETYPEKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, @"APLICINSPTYPEKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICFEETYPEKEY", "APLICFEETYPEKEY", "LICFEETYPE"));
			ParentLinkages.Add(new DBParentLinkage("APLICINSPTYPEKEY", "APLICINSPTYPEKEY","LICINSPTYPE"));
			SetDefaultValues();			
		}

		#region DataBinding Helpers

		/// <summary>
		/// Set a specific property using the value provided.
		/// </summary>
		/// <param name="name">string - The property to be set.</param>
		/// <param name="value">object - The new value for the property.</param>
		/// <returns><see cref="Result"/></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oReturn = Result.Success;
			switch (name.ToUpper())
			{
				case "APLICFEETYPEKEY":
					if (value is int)
					{
						if ((int)value != _feeInspectionTypeLinkBaseData.APLICFEETYPEKEY)
						{
							_feeInspectionTypeLinkBaseData.SetDirty("APLICFEETYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_feeInspectionTypeLinkBaseData.APLICFEETYPEKEY = (int)value;
							base.NotifyParent();
							InternalOnPropertyChanged("APLICFEETYPEKEY", _feeInspectionTypeLinkBaseData.APLICFEETYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("APLICFEETYPEKEY");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("APLICFEETYPEKEY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APLICINSPTYPEKEY":
					if (value is int)
					{
						if ((int)value != _feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY)
						{
							_feeInspectionTypeLinkBaseData.SetDirty("APLICINSPTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY = (int)value;
							base.NotifyParent();
							InternalOnPropertyChanged("APLICINSPTYPEKEY", _feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_feeInspectionTypeLinkBaseData.SetNull("APLICINSPTYPEKEY");
						}
						else
						{
							_feeInspectionTypeLinkBaseData.SetNotNull("APLICINSPTYPEKEY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oReturn = base.SetDataValue(name, value);
					break;
			}
			return oReturn;
		}

		/// <summary>
		/// Sets the default values that do not support the BizAction.Technical NullValue case.
		/// </summary>
		public override void SetDefaultValues()
		{
			_feeInspectionTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_feeInspectionTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeInspectionTypeLinkBaseData.APLICFEETYPEKEY = NullDefault.IntDefault;
			_feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
			_feeInspectionTypeLinkBaseData.MODBY = NullDefault.StringDefault;
			_feeInspectionTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// Used to get the moniker for the abstracted child class.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.FeeInspectionTypeLink";
			}
		}

		#endregion

	}
}
