using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using ALDAVEX_BusinessLicense.Golf;
using Welririx.Golf;
using ALDAVEX_BusinessLicense.CS_Data;
namespace Welririx.CDR.BusinessLicense
{
/// <summary>EmployeeCapacity</summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Northwind Code Generator Rev 8.4.0.0","8.4.0.0")]
	public  class EmployeeCapacityCollectionBase : ComponentCodeCollection, IEmployeeCapacityCollectionBase
	{
	// Collection data store
		private EmployeeCapacityBase.EmployeeCapacityBaseData _employeeCapacityBaseData = new EmployeeCapacityBase.EmployeeCapacityBaseData();

		/// <summary>Required constructor, must be present!</summary>
		public EmployeeCapacityCollectionBase() : base()
		{
			m_sTableName = @"LICEMPCAPACITY";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public EmployeeCapacityCollectionBase(SerializationInfo info, StreamingContext context) : base(info,context)
		{
			m_sTableName = @"LICEMPCAPACITY";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.EmployeeCapacity";
			}
		}

		/// <summary>Employee Capacity</summary>
		public virtual string Code
		{
			get
			{
				return _employeeCapacityBaseData.CODE;
			}
			set
			{
				bool clearResultCache = false;
				bool valueChanged = false;
				if (_employeeCapacityBaseData.CODE != value)
				{
					_employeeCapacityBaseData.SetDirty("CODE");
					valueChanged = true;

					IsValid = false;
					IsLoaded = false;
					clearResultCache = true;
				}

				if (IsEmptyValue(value))
				{
					_employeeCapacityBaseData.SetNull("CODE");
					_employeeCapacityBaseData.CODE = NullDefault.StringDefault;	// Default value
				}
				else
				{
					_employeeCapacityBaseData.SetNotNull("CODE");
					_employeeCapacityBaseData.CODE = value;
				}
				if (clearResultCache) { NotifyParent(); }

				if (valueChanged)
				{
					base.InternalOnPropertyChanged("CODE", _employeeCapacityBaseData.CODE);
				}
			}
		}

		/// <summary>
		/// Overridden property.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		/// <summary>
		/// Do NOT use this property to get/set data values.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.NoGet_NoSet)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _employeeCapacityBaseData;
			}
		}

		public override System.Object GetDataValue(string name)
		{
			System.Object oReturn = null;
			switch (name.ToUpper())
			{
				case "CODE":
					oReturn = _employeeCapacityBaseData.CODE;
					break;
				default:
					oReturn =  base.GetDataValue(name);
					break;
			}
			return oReturn;
		}

		/// <summary>Returns the schema table for EmployeeCapacity</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return EmployeeCapacityBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, System.Object value)
		{
			Result oReturn = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
					if (value is string)
					{
						if ((string)value != _employeeCapacityBaseData.CODE)
						{
							_employeeCapacityBaseData.SetDirty("CODE");
							IsValid = false; IsLoaded = false;
							_employeeCapacityBaseData.CODE = (string)value;
							NotifyParent();
							base.InternalOnPropertyChanged("CODE", (string)value);
						}
						if (IsEmptyValue(value)) 
						{ 
							_employeeCapacityBaseData.SetNull("CODE");
						} else {
							_employeeCapacityBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				default:
					oReturn = base.SetDataValue(name, value);
					break;
			}
			return oReturn;
		}

		/// <summary>Sets default values for this component.</summary>
		public override void SetDefaultValues()
		{
			_employeeCapacityBaseData.ADDBY = NullDefault.StringDefault;
			_employeeCapacityBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.CODE = NullDefault.StringDefault;
			_employeeCapacityBaseData.DESCRIPT = NullDefault.StringDefault;
			_employeeCapacityBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_employeeCapacityBaseData.MODBY = NullDefault.StringDefault;
			_employeeCapacityBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
