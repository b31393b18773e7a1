// Stand-in for the Welririx.Resources module (not in this repo): a professional license held by an identity.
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
	public interface IContractorsLicense : IComponent
	{
		int ContractorsLicenseKey { get; set; }

		string LicenseNumber { get; set; }

		IIdentity Licensee { get; set; }

		IContractorLicenseType LicenseType { get; set; }

		DateTime ExpireDate { get; set; }

		bool IsInactive { get; set; }
	}

	[Serializable]
	public class ContractorsLicense : Component, IContractorsLicense
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private ContractorsLicenseData _contractorsLicenseData = new ContractorsLicenseData();

		public ContractorsLicense()
		{
			m_sTableName = "CONTRLIC";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CONTRLICKEY"));
			SetDefaultValues();
		}

		public virtual int ContractorsLicenseKey
		{
			get
			{
				return _contractorsLicenseData.CONTRLICKEY;
			}
			set { SetDataValue("CONTRLICKEY", value); }
		}

		public virtual string LicenseNumber
		{
			get
			{
				if (CanAutoLoad("LICNUM")) LoadByKey();
				return _contractorsLicenseData.LICNUM;
			}
			set { SetDataValue("LICNUM", value); }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _contractorsLicenseData.EXPDATE;
			}
			set { SetDataValue("EXPDATE", value); }
		}

		public virtual bool IsInactive
		{
			get
			{
				if (CanAutoLoad("INACTIVE")) LoadByKey();
				return _contractorsLicenseData.INACTIVE == "Y";
			}
			set { SetDataValue("INACTIVE", value ? "Y" : "N"); }
		}

		public virtual IIdentity Licensee
		{
			get
			{
				if (CanAutoLoad("IDNTKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Resources.Identity", "Licensee", ref component, true);
				if (result[0].Code == 30)
					((IIdentity)component).IdentityKey = _contractorsLicenseData.IDNTKEY;
				else if (component != null)
					_contractorsLicenseData.IDNTKEY = ((IIdentity)component).IdentityKey;
				return (IIdentity)component;
			}
			set
			{
				if (value == null || value.IdentityKey == 0)
				{
					RemoveChild("Welririx.Resources.Identity", "Licensee");
					SetDataValue("IDNTKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Resources.Identity", "Licensee", (IComponent)value);
					SetDataValue("IDNTKEY", value.IdentityKey);
				}
			}
		}

		public virtual IContractorLicenseType LicenseType
		{
			get
			{
				if (CanAutoLoad("LICENSETYPE")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Resources.ContractorLicenseType", "LicenseType", ref component, true);
				if (result[0].Code == 30)
					((IContractorLicenseType)component).Code = _contractorsLicenseData.LICENSETYPE;
				else if (component != null)
					_contractorsLicenseData.LICENSETYPE = ((IContractorLicenseType)component).Code;
				return (IContractorLicenseType)component;
			}
			set
			{
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.Resources.ContractorLicenseType", "LicenseType");
					SetDataValue("LICENSETYPE", NullDefault.StringDefault);
				}
				else
				{
					SetChild("Welririx.Resources.ContractorLicenseType", "LicenseType", (IComponent)value);
					SetDataValue("LICENSETYPE", value.Code);
				}
			}
		}

		public override string SystemLicense
		{
			get { return "Resources"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _contractorsLicenseData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "CONTRLICKEY":
					val = _contractorsLicenseData.CONTRLICKEY;
					break;
				case "LICNUM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _contractorsLicenseData.LICNUM;
					break;
				case "IDNTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _contractorsLicenseData.IDNTKEY;
					break;
				case "LICENSETYPE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _contractorsLicenseData.LICENSETYPE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _contractorsLicenseData.EXPDATE;
					break;
				case "INACTIVE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _contractorsLicenseData.INACTIVE;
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
				case "CONTRLICKEY":
					if (value is int)
					{
						if ((int)value != _contractorsLicenseData.CONTRLICKEY)
						{
							_contractorsLicenseData.SetDirty("CONTRLICKEY");
							IsValid = false;
							IsLoaded = false;
							_contractorsLicenseData.CONTRLICKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CONTRLICKEY", _contractorsLicenseData.CONTRLICKEY);
						}
						if (IsEmptyValue(value)) _contractorsLicenseData.SetNull("CONTRLICKEY"); else _contractorsLicenseData.SetNotNull("CONTRLICKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "LICNUM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _contractorsLicenseData.LICNUM)
						{
							_contractorsLicenseData.SetDirty("LICNUM");
							_contractorsLicenseData.LICNUM = (string)value;
							InternalOnPropertyChanged("LICNUM", _contractorsLicenseData.LICNUM);
						}
						if (IsEmptyValue(value)) _contractorsLicenseData.SetNull("LICNUM"); else _contractorsLicenseData.SetNotNull("LICNUM");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "IDNTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _contractorsLicenseData.IDNTKEY)
						{
							_contractorsLicenseData.SetDirty("IDNTKEY");
							_contractorsLicenseData.IDNTKEY = (int)value;
							InternalOnPropertyChanged("IDNTKEY", _contractorsLicenseData.IDNTKEY);
						}
						if (IsEmptyValue(value)) _contractorsLicenseData.SetNull("IDNTKEY"); else _contractorsLicenseData.SetNotNull("IDNTKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "LICENSETYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _contractorsLicenseData.LICENSETYPE)
						{
							_contractorsLicenseData.SetDirty("LICENSETYPE");
							_contractorsLicenseData.LICENSETYPE = (string)value;
							InternalOnPropertyChanged("LICENSETYPE", _contractorsLicenseData.LICENSETYPE);
						}
						if (IsEmptyValue(value)) _contractorsLicenseData.SetNull("LICENSETYPE"); else _contractorsLicenseData.SetNotNull("LICENSETYPE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _contractorsLicenseData.EXPDATE)
						{
							_contractorsLicenseData.SetDirty("EXPDATE");
							_contractorsLicenseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _contractorsLicenseData.EXPDATE);
						}
						if (IsEmptyValue(value)) _contractorsLicenseData.SetNull("EXPDATE"); else _contractorsLicenseData.SetNotNull("EXPDATE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "INACTIVE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _contractorsLicenseData.INACTIVE)
						{
							_contractorsLicenseData.SetDirty("INACTIVE");
							_contractorsLicenseData.INACTIVE = (string)value;
							InternalOnPropertyChanged("INACTIVE", _contractorsLicenseData.INACTIVE);
						}
						if (IsEmptyValue(value)) _contractorsLicenseData.SetNull("INACTIVE"); else _contractorsLicenseData.SetNotNull("INACTIVE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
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
			_contractorsLicenseData.CONTRLICKEY = NullDefault.IntDefault;
			_contractorsLicenseData.LICNUM = NullDefault.StringDefault;
			_contractorsLicenseData.IDNTKEY = NullDefault.IntDefault;
			_contractorsLicenseData.LICENSETYPE = NullDefault.StringDefault;
			_contractorsLicenseData.EXPDATE = NullDefault.DateTimeDefault;
			_contractorsLicenseData.INACTIVE = "N";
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
						table.Name = "CONTRLIC";
						table.Owner = "Resources";
						table.CommonID = "ContractorsLicense";
						table.ProductFamily = "Resources";
						table.Moniker = "Welririx.Resources.ContractorsLicense";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "CONTRLICKEY";
						column.CommonID = "ContractorsLicenseKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CONTRLICKEY");
						table.Columns.Add("CONTRLICKEY", column);
						column = new SchemaColumn();
						column.Name = "LICNUM";
						column.CommonID = "LicenseNumber";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.DefaultValue = "";
						table.Columns.Add("LICNUM", column);
						column = new SchemaColumn();
						column.Name = "IDNTKEY";
						column.CommonID = "Licensee";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.FKey = "Resources.IDENTITY";
						column.FKeyAsCommonID = "Resources.Identity";
						column.FKeyColName = "IDNTKEY";
						table.Columns.Add("IDNTKEY", column);
						column = new SchemaColumn();
						column.Name = "LICENSETYPE";
						column.CommonID = "LicenseType";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 10;
						column.DefaultValue = "";
						column.FKey = "Resources.LICENSETYPE";
						column.FKeyAsCommonID = "Resources.ContractorLicenseType";
						column.FKeyColName = "CODE";
						table.Columns.Add("LICENSETYPE", column);
						column = new SchemaColumn();
						column.Name = "EXPDATE";
						column.CommonID = "ExpireDate";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("EXPDATE", column);
						column = new SchemaColumn();
						column.Name = "INACTIVE";
						column.CommonID = "IsInactive";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 1;
						column.DefaultValue = "";
						table.Columns.Add("INACTIVE", column);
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
		public class ContractorsLicenseData : ComponentData<ContractorsLicenseData>
		{
			public int CONTRLICKEY;
			public string LICNUM;
			public int IDNTKEY;
			public string LICENSETYPE;
			public DateTime EXPDATE;
			public string INACTIVE;

			public ContractorsLicenseData() : base(6)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "CONTRLICKEY": return 0;
					case "EXPDATE": return 1;
					case "IDNTKEY": return 2;
					case "INACTIVE": return 3;
					case "LICENSETYPE": return 4;
					case "LICNUM": return 5;
				}
				return -1;
			}

			protected override void Copy(ContractorsLicenseData from, ContractorsLicenseData to)
			{
				to.CONTRLICKEY = from.CONTRLICKEY;
				to.EXPDATE = from.EXPDATE;
				to.IDNTKEY = from.IDNTKEY;
				to.INACTIVE = from.INACTIVE;
				to.LICENSETYPE = from.LICENSETYPE;
				to.LICNUM = from.LICNUM;
			}
		}
	}
}
