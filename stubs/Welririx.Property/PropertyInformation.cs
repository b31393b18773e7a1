// Stand-in for the Welririx.Property module (not in this repo): a property (the holding on one or more parcels).
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Property
{
	public interface IProperty : IComponent
	{
	}

	public interface IPropertyInformationBase : IProperty
	{
		int PropertyKey { get; set; }

		string PropertyID { get; set; }

		string PropertyName { get; set; }

		DateTime ExpireDate { get; set; }

		bool IsCurrent { get; }
	}

	public interface IPropertyInformation : IPropertyInformationBase
	{
	}

	[Serializable]
	public class PropertyInformation : Component, IPropertyInformation
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private PropertyInformationData _propertyInformationData = new PropertyInformationData();

		public PropertyInformation()
		{
			m_sTableName = "PROPERTYINFORMATION";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PROPKEY"));
			SetDefaultValues();
		}

		public virtual int PropertyKey
		{
			get
			{
				return _propertyInformationData.PROPKEY;
			}
			set { SetDataValue("PROPKEY", value); }
		}

		public virtual string PropertyID
		{
			get
			{
				if (CanAutoLoad("PROPERTYID")) LoadByKey();
				return _propertyInformationData.PROPERTYID;
			}
			set { SetDataValue("PROPERTYID", value); }
		}

		public virtual string PropertyName
		{
			get
			{
				if (CanAutoLoad("PROPERTYNAME")) LoadByKey();
				return _propertyInformationData.PROPERTYNAME;
			}
			set { SetDataValue("PROPERTYNAME", value); }
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _propertyInformationData.EFFDATE;
			}
			set { SetDataValue("EFFDATE", value); }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _propertyInformationData.EXPDATE;
			}
			set { SetDataValue("EXPDATE", value); }
		}

		/// <summary>Current while its expiry date is unset or not yet past (by date).</summary>
		public virtual bool IsCurrent
		{
			get { return ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date; }
		}

		public override string SystemLicense
		{
			get { return "Property"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _propertyInformationData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "PROPKEY":
					val = _propertyInformationData.PROPKEY;
					break;
				case "PROPERTYID":
					if (CanAutoLoad(name)) LoadByKey();
					val = _propertyInformationData.PROPERTYID;
					break;
				case "PROPERTYNAME":
					if (CanAutoLoad(name)) LoadByKey();
					val = _propertyInformationData.PROPERTYNAME;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _propertyInformationData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _propertyInformationData.EXPDATE;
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
				case "PROPKEY":
					if (value is int)
					{
						if ((int)value != _propertyInformationData.PROPKEY)
						{
							_propertyInformationData.SetDirty("PROPKEY");
							IsValid = false;
							IsLoaded = false;
							_propertyInformationData.PROPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PROPKEY", _propertyInformationData.PROPKEY);
						}
						if (IsEmptyValue(value)) _propertyInformationData.SetNull("PROPKEY"); else _propertyInformationData.SetNotNull("PROPKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "PROPERTYID":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _propertyInformationData.PROPERTYID)
						{
							_propertyInformationData.SetDirty("PROPERTYID");
							_propertyInformationData.PROPERTYID = (string)value;
							InternalOnPropertyChanged("PROPERTYID", _propertyInformationData.PROPERTYID);
						}
						if (IsEmptyValue(value)) _propertyInformationData.SetNull("PROPERTYID"); else _propertyInformationData.SetNotNull("PROPERTYID");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "PROPERTYNAME":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _propertyInformationData.PROPERTYNAME)
						{
							_propertyInformationData.SetDirty("PROPERTYNAME");
							_propertyInformationData.PROPERTYNAME = (string)value;
							InternalOnPropertyChanged("PROPERTYNAME", _propertyInformationData.PROPERTYNAME);
						}
						if (IsEmptyValue(value)) _propertyInformationData.SetNull("PROPERTYNAME"); else _propertyInformationData.SetNotNull("PROPERTYNAME");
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
						if ((DateTime)value != _propertyInformationData.EFFDATE)
						{
							_propertyInformationData.SetDirty("EFFDATE");
							_propertyInformationData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _propertyInformationData.EFFDATE);
						}
						if (IsEmptyValue(value)) _propertyInformationData.SetNull("EFFDATE"); else _propertyInformationData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _propertyInformationData.EXPDATE)
						{
							_propertyInformationData.SetDirty("EXPDATE");
							_propertyInformationData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _propertyInformationData.EXPDATE);
						}
						if (IsEmptyValue(value)) _propertyInformationData.SetNull("EXPDATE"); else _propertyInformationData.SetNotNull("EXPDATE");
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
			_propertyInformationData.PROPKEY = NullDefault.IntDefault;
			_propertyInformationData.PROPERTYID = NullDefault.StringDefault;
			_propertyInformationData.PROPERTYNAME = NullDefault.StringDefault;
			_propertyInformationData.EFFDATE = NullDefault.DateTimeDefault;
			_propertyInformationData.EXPDATE = NullDefault.DateTimeDefault;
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
						table.Name = "PROPERTYINFORMATION";
						table.Owner = "Property";
						table.CommonID = "PropertyInformation";
						table.ProductFamily = "Property";
						table.Moniker = "Welririx.Property.PropertyInformation";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "PROPKEY";
						column.CommonID = "PropertyKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("PROPKEY");
						table.Columns.Add("PROPKEY", column);
						column = new SchemaColumn();
						column.Name = "PROPERTYID";
						column.CommonID = "PropertyID";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.DefaultValue = "";
						table.Columns.Add("PROPERTYID", column);
						column = new SchemaColumn();
						column.Name = "PROPERTYNAME";
						column.CommonID = "PropertyName";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 100;
						column.DefaultValue = "";
						table.Columns.Add("PROPERTYNAME", column);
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
		public class PropertyInformationData : ComponentData<PropertyInformationData>
		{
			public int PROPKEY;
			public string PROPERTYID;
			public string PROPERTYNAME;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			public PropertyInformationData() : base(5)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "EFFDATE": return 0;
					case "EXPDATE": return 1;
					case "PROPERTYID": return 2;
					case "PROPERTYNAME": return 3;
					case "PROPKEY": return 4;
				}
				return -1;
			}

			protected override void Copy(PropertyInformationData from, PropertyInformationData to)
			{
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.PROPERTYID = from.PROPERTYID;
				to.PROPERTYNAME = from.PROPERTYNAME;
				to.PROPKEY = from.PROPKEY;
			}
		}
	}
}
