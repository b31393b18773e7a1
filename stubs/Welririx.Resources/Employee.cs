// Stand-in for the Welririx.Resources module (not in this repo): an employee (user of the system).
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	public interface IEmployeeBase : IComponent
	{
		bool IsLoaded { get; }

		string EmployeeID { get; set; }
	}

	public interface IEmployee : IEmployeeBase
	{
	}

	[Serializable]
	public class Employee : Component, IEmployee
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private EmployeeData _employeeData = new EmployeeData();

		public Employee()
		{
			m_sTableName = "EMPLOYEE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "EMPID"));
			SetDefaultValues();
		}

		public virtual string EmployeeID
		{
			get
			{
				return _employeeData.EMPID;
			}
			set { SetDataValue("EMPID", value); }
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _employeeData.EFFDATE;
			}
			set { SetDataValue("EFFDATE", value); }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _employeeData.EXPDATE;
			}
			set { SetDataValue("EXPDATE", value); }
		}

		/// <summary>Effective from EFFDATE (unset: always) through EXPDATE (unset: never expires), by date.</summary>
		public override bool IsEffective
		{
			get
			{
				DateTime today = DateTime.Now.Date;
				return (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= today)
					&& (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= today);
			}
		}

		public override string SystemLicense
		{
			get { return "Resources"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _employeeData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "EMPID":
					val = _employeeData.EMPID;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _employeeData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _employeeData.EXPDATE;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "EMPID":
					if (value is string)
					{
						if ((string)value != _employeeData.EMPID)
						{
							_employeeData.SetDirty("EMPID");
							IsValid = false;
							IsLoaded = false;
							_employeeData.EMPID = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("EMPID", _employeeData.EMPID);
						}
						if (IsEmptyValue(value)) _employeeData.SetNull("EMPID"); else _employeeData.SetNotNull("EMPID");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _employeeData.EFFDATE)
						{
							_employeeData.SetDirty("EFFDATE");
							_employeeData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _employeeData.EFFDATE);
						}
						if (IsEmptyValue(value)) _employeeData.SetNull("EFFDATE"); else _employeeData.SetNotNull("EFFDATE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _employeeData.EXPDATE)
						{
							_employeeData.SetDirty("EXPDATE");
							_employeeData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _employeeData.EXPDATE);
						}
						if (IsEmptyValue(value)) _employeeData.SetNull("EXPDATE"); else _employeeData.SetNotNull("EXPDATE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_employeeData.EMPID = NullDefault.StringDefault;
			_employeeData.EFFDATE = NullDefault.DateTimeDefault;
			_employeeData.EXPDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "EMPLOYEE";
						table.Owner = "Resources";
						table.CommonID = "Employee";
						table.ProductFamily = "Resources";
						table.Moniker = "Welririx.Resources.Employee";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "EMPID";
						column.CommonID = "EmployeeID";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 12;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("EMPID");
						table.Columns.Add("EMPID", column);
						column = new SchemaColumn();
						column.Name = "EFFDATE";
						column.CommonID = "EffectiveDate";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("EFFDATE", column);
						column = new SchemaColumn();
						column.Name = "EXPDATE";
						column.CommonID = "ExpireDate";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("EXPDATE", column);
						m_SchemaTable = table;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		[Serializable]
		public class EmployeeData : ComponentData<EmployeeData>
		{
			public string EMPID;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			public EmployeeData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "EFFDATE": return 0;
					case "EMPID": return 1;
					case "EXPDATE": return 2;
				}
				return -1;
			}

			protected override void Copy(EmployeeData from, EmployeeData to)
			{
				to.EFFDATE = from.EFFDATE;
				to.EMPID = from.EMPID;
				to.EXPDATE = from.EXPDATE;
			}
		}
	}
}
