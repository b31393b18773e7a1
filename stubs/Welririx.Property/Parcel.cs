// Stand-in for the Welririx.Property module (not in this repo): a land parcel.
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
	public interface IParcelBase : IComponent
	{
		int ParcelKey { get; set; }

		string ParcelID { get; set; }

		string ParcelName { get; set; }

		DateTime ExpireDate { get; set; }

		bool IsCurrent { get; }
	}

	public interface IParcel : IParcelBase
	{
	}

	[Serializable]
	public class Parcel : Component, IParcel
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private ParcelData _parcelData = new ParcelData();

		public Parcel()
		{
			m_sTableName = "PARCEL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PRCLKEY"));
			SetDefaultValues();
		}

		public virtual int ParcelKey
		{
			get
			{
				return _parcelData.PRCLKEY;
			}
			set { SetDataValue("PRCLKEY", value); }
		}

		public virtual string ParcelID
		{
			get
			{
				if (CanAutoLoad("PARCELID")) LoadByKey();
				return _parcelData.PARCELID;
			}
			set { SetDataValue("PARCELID", value); }
		}

		public virtual string ParcelName
		{
			get
			{
				if (CanAutoLoad("PARCELNAME")) LoadByKey();
				return _parcelData.PARCELNAME;
			}
			set { SetDataValue("PARCELNAME", value); }
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _parcelData.EFFDATE;
			}
			set { SetDataValue("EFFDATE", value); }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _parcelData.EXPDATE;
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
			get { return _parcelData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "PRCLKEY":
					val = _parcelData.PRCLKEY;
					break;
				case "PARCELID":
					if (CanAutoLoad(name)) LoadByKey();
					val = _parcelData.PARCELID;
					break;
				case "PARCELNAME":
					if (CanAutoLoad(name)) LoadByKey();
					val = _parcelData.PARCELNAME;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _parcelData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _parcelData.EXPDATE;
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
				case "PRCLKEY":
					if (value is int)
					{
						if ((int)value != _parcelData.PRCLKEY)
						{
							_parcelData.SetDirty("PRCLKEY");
							IsValid = false;
							IsLoaded = false;
							_parcelData.PRCLKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("PRCLKEY", _parcelData.PRCLKEY);
						}
						if (IsEmptyValue(value)) _parcelData.SetNull("PRCLKEY"); else _parcelData.SetNotNull("PRCLKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "PARCELID":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _parcelData.PARCELID)
						{
							_parcelData.SetDirty("PARCELID");
							_parcelData.PARCELID = (string)value;
							InternalOnPropertyChanged("PARCELID", _parcelData.PARCELID);
						}
						if (IsEmptyValue(value)) _parcelData.SetNull("PARCELID"); else _parcelData.SetNotNull("PARCELID");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "PARCELNAME":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _parcelData.PARCELNAME)
						{
							_parcelData.SetDirty("PARCELNAME");
							_parcelData.PARCELNAME = (string)value;
							InternalOnPropertyChanged("PARCELNAME", _parcelData.PARCELNAME);
						}
						if (IsEmptyValue(value)) _parcelData.SetNull("PARCELNAME"); else _parcelData.SetNotNull("PARCELNAME");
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
						if ((DateTime)value != _parcelData.EFFDATE)
						{
							_parcelData.SetDirty("EFFDATE");
							_parcelData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _parcelData.EFFDATE);
						}
						if (IsEmptyValue(value)) _parcelData.SetNull("EFFDATE"); else _parcelData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _parcelData.EXPDATE)
						{
							_parcelData.SetDirty("EXPDATE");
							_parcelData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _parcelData.EXPDATE);
						}
						if (IsEmptyValue(value)) _parcelData.SetNull("EXPDATE"); else _parcelData.SetNotNull("EXPDATE");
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
			_parcelData.PRCLKEY = NullDefault.IntDefault;
			_parcelData.PARCELID = NullDefault.StringDefault;
			_parcelData.PARCELNAME = NullDefault.StringDefault;
			_parcelData.EFFDATE = NullDefault.DateTimeDefault;
			_parcelData.EXPDATE = NullDefault.DateTimeDefault;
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
						table.Name = "PARCEL";
						table.Owner = "Property";
						table.CommonID = "Parcel";
						table.ProductFamily = "Property";
						table.Moniker = "Welririx.Property.Parcel";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "PRCLKEY";
						column.CommonID = "ParcelKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("PRCLKEY");
						table.Columns.Add("PRCLKEY", column);
						column = new SchemaColumn();
						column.Name = "PARCELID";
						column.CommonID = "ParcelID";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.DefaultValue = "";
						table.Columns.Add("PARCELID", column);
						column = new SchemaColumn();
						column.Name = "PARCELNAME";
						column.CommonID = "ParcelName";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 100;
						column.DefaultValue = "";
						table.Columns.Add("PARCELNAME", column);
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
		public class ParcelData : ComponentData<ParcelData>
		{
			public int PRCLKEY;
			public string PARCELID;
			public string PARCELNAME;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			public ParcelData() : base(5)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "EFFDATE": return 0;
					case "EXPDATE": return 1;
					case "PARCELID": return 2;
					case "PARCELNAME": return 3;
					case "PRCLKEY": return 4;
				}
				return -1;
			}

			protected override void Copy(ParcelData from, ParcelData to)
			{
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.PARCELID = from.PARCELID;
				to.PARCELNAME = from.PARCELNAME;
				to.PRCLKEY = from.PRCLKEY;
			}
		}
	}
}
