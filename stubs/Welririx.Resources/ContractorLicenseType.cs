// Stand-in for the Welririx.Resources module (not in this repo): a professional (contractor) license type code.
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
	public interface IContractorLicenseType : IComponent
	{
		bool IsLoaded { get; }

		string Code { get; set; }
	}

	[Serializable]
	public class ContractorLicenseType : Component, IContractorLicenseType
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private ContractorLicenseTypeData _contractorLicenseTypeData = new ContractorLicenseTypeData();

		public ContractorLicenseType()
		{
			m_sTableName = "LICENSETYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public virtual string Code
		{
			get
			{
				return _contractorLicenseTypeData.CODE;
			}
			set { SetDataValue("CODE", value); }
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _contractorLicenseTypeData.EFFDATE;
			}
			set { SetDataValue("EFFDATE", value); }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _contractorLicenseTypeData.EXPDATE;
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
			get { return _contractorLicenseTypeData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "CODE":
					val = _contractorLicenseTypeData.CODE;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _contractorLicenseTypeData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _contractorLicenseTypeData.EXPDATE;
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
				case "CODE":
					if (value is string)
					{
						if ((string)value != _contractorLicenseTypeData.CODE)
						{
							_contractorLicenseTypeData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_contractorLicenseTypeData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _contractorLicenseTypeData.CODE);
						}
						if (IsEmptyValue(value)) _contractorLicenseTypeData.SetNull("CODE"); else _contractorLicenseTypeData.SetNotNull("CODE");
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
						if ((DateTime)value != _contractorLicenseTypeData.EFFDATE)
						{
							_contractorLicenseTypeData.SetDirty("EFFDATE");
							_contractorLicenseTypeData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _contractorLicenseTypeData.EFFDATE);
						}
						if (IsEmptyValue(value)) _contractorLicenseTypeData.SetNull("EFFDATE"); else _contractorLicenseTypeData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _contractorLicenseTypeData.EXPDATE)
						{
							_contractorLicenseTypeData.SetDirty("EXPDATE");
							_contractorLicenseTypeData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _contractorLicenseTypeData.EXPDATE);
						}
						if (IsEmptyValue(value)) _contractorLicenseTypeData.SetNull("EXPDATE"); else _contractorLicenseTypeData.SetNotNull("EXPDATE");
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
			_contractorLicenseTypeData.CODE = NullDefault.StringDefault;
			_contractorLicenseTypeData.EFFDATE = NullDefault.DateTimeDefault;
			_contractorLicenseTypeData.EXPDATE = NullDefault.DateTimeDefault;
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
						table.Name = "LICENSETYPE";
						table.Owner = "Resources";
						table.CommonID = "ContractorLicenseType";
						table.ProductFamily = "Resources";
						table.Moniker = "Welririx.Resources.ContractorLicenseType";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 10;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CODE");
						table.Columns.Add("CODE", column);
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
		public class ContractorLicenseTypeData : ComponentData<ContractorLicenseTypeData>
		{
			public string CODE;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			public ContractorLicenseTypeData() : base(3)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "CODE": return 0;
					case "EFFDATE": return 1;
					case "EXPDATE": return 2;
				}
				return -1;
			}

			protected override void Copy(ContractorLicenseTypeData from, ContractorLicenseTypeData to)
			{
				to.CODE = from.CODE;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
			}
		}
	}
}
