// Stand-in for the Welririx.Billing module (not in this repo): a billing line item setup (what a fee type bills as).
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Billing
{
	/// <summary>The module a billing line item belongs to.</summary>
	public enum BillingFamily
	{
		None = 0,
		Business_License = 1
	}

	/// <summary>What a billing line item is.</summary>
	public enum LineItemSetupTypeIndicator
	{
		None = 0,
		Fee = 1,
		Penalty = 2,
		Other = 3
	}

	public interface ILineItemSetup : IComponent
	{
		int LineItemSetupKey { get; set; }

		string Code { get; set; }

		string Description { get; set; }

		string PrintText { get; set; }

		DateTime EffectiveDate { get; set; }

		DateTime ExpireDate { get; set; }

		bool IsDelinquencyExempt { get; set; }

		IPenaltyCode PenaltyCode { get; set; }

		BillingFamily BillingFamily { get; set; }

		LineItemSetupTypeIndicator TypeIndicator { get; set; }
	}

	[Serializable]
	public class LineItemSetup : Component, ILineItemSetup
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private LineItemSetupData _lineItemSetupData = new LineItemSetupData();

		public LineItemSetup()
		{
			m_sTableName = "LINEITEMSETUP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "LINEITEMSETUPKEY"));
			SetDefaultValues();
		}

		public virtual int LineItemSetupKey
		{
			get
			{
				return _lineItemSetupData.LINEITEMSETUPKEY;
			}
			set { SetDataValue("LINEITEMSETUPKEY", value); }
		}

		public virtual string Code
		{
			get
			{
				if (CanAutoLoad("CODE")) LoadByKey();
				return _lineItemSetupData.CODE;
			}
			set { SetDataValue("CODE", value); }
		}

		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT")) LoadByKey();
				return _lineItemSetupData.DESCRIPT;
			}
			set { SetDataValue("DESCRIPT", value); }
		}

		public virtual string PrintText
		{
			get
			{
				if (CanAutoLoad("PRINTTEXT")) LoadByKey();
				return _lineItemSetupData.PRINTTEXT;
			}
			set { SetDataValue("PRINTTEXT", value); }
		}

		public virtual bool IsDelinquencyExempt
		{
			get
			{
				if (CanAutoLoad("DELINQEXEMPT")) LoadByKey();
				return _lineItemSetupData.DELINQEXEMPT == "Y";
			}
			set { SetDataValue("DELINQEXEMPT", value ? "Y" : "N"); }
		}

		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _lineItemSetupData.EFFDATE;
			}
			set { SetDataValue("EFFDATE", value); }
		}

		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _lineItemSetupData.EXPDATE;
			}
			set { SetDataValue("EXPDATE", value); }
		}

		public virtual IPenaltyCode PenaltyCode
		{
			get
			{
				if (CanAutoLoad("PENALTYKEY")) LoadByKey();
				IComponent component = null;
				Result result = GetChild("Welririx.Billing.PenaltyCode", "PenaltyCode", ref component, true);
				if (result[0].Code == 30)
					((IPenaltyCode)component).PenaltyCodeKey = _lineItemSetupData.PENALTYKEY;
				else if (component != null)
					_lineItemSetupData.PENALTYKEY = ((IPenaltyCode)component).PenaltyCodeKey;
				return (IPenaltyCode)component;
			}
			set
			{
				if (value == null || value.PenaltyCodeKey == 0)
				{
					RemoveChild("Welririx.Billing.PenaltyCode", "PenaltyCode");
					SetDataValue("PENALTYKEY", NullDefault.IntDefault);
				}
				else
				{
					SetChild("Welririx.Billing.PenaltyCode", "PenaltyCode", (IComponent)value);
					SetDataValue("PENALTYKEY", value.PenaltyCodeKey);
				}
			}
		}

		public virtual BillingFamily BillingFamily
		{
			get
			{
				if (CanAutoLoad("BILLFAMILY")) LoadByKey();
				return _lineItemSetupData.BILLFAMILY == NullDefault.IntDefault ? BillingFamily.None : (BillingFamily)_lineItemSetupData.BILLFAMILY;
			}
			set { SetDataValue("BILLFAMILY", (int)value); }
		}

		public virtual LineItemSetupTypeIndicator TypeIndicator
		{
			get
			{
				if (CanAutoLoad("TYPEIND")) LoadByKey();
				return _lineItemSetupData.TYPEIND == NullDefault.IntDefault ? LineItemSetupTypeIndicator.None : (LineItemSetupTypeIndicator)_lineItemSetupData.TYPEIND;
			}
			set { SetDataValue("TYPEIND", (int)value); }
		}

		/// <summary>Adds the setup; a penalty code given by its code only is looked up to its key first.</summary>
		public override Result Add()
		{
			Result result = ResolvePenaltyCode();
			if (result.IsSuccess)
				result += base.Add();
			return result;
		}

		/// <summary>Updates the setup; a penalty code given by its code only is looked up to its key first.</summary>
		public override Result Update()
		{
			Result result = ResolvePenaltyCode();
			if (result.IsSuccess)
				result += base.Update();
			return result;
		}

		private Result ResolvePenaltyCode()
		{
			IPenaltyCode oPenaltyCode = PenaltyCode;
			if (oPenaltyCode == null || oPenaltyCode.PenaltyCodeKey > 1 || oPenaltyCode.Code == null || oPenaltyCode.Code.Trim().Length == 0)
				return Result.Success;
			Result result = oPenaltyCode.LoadByID();
			if (result.IsSuccess && result.IsNoDataFound)
				return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "PenaltyCode" }));
			if (result.IsSuccess)
				PenaltyCode = oPenaltyCode;
			return result;
		}

		public override string SystemLicense
		{
			get { return "Billing"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _lineItemSetupData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "LINEITEMSETUPKEY":
					val = _lineItemSetupData.LINEITEMSETUPKEY;
					break;
				case "CODE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSetupData.CODE;
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSetupData.DESCRIPT;
					break;
				case "PRINTTEXT":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSetupData.PRINTTEXT;
					break;
				case "DELINQEXEMPT":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSetupData.DELINQEXEMPT;
					break;
				case "PENALTYKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSetupData.PENALTYKEY;
					break;
				case "BILLFAMILY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSetupData.BILLFAMILY;
					break;
				case "TYPEIND":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSetupData.TYPEIND;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSetupData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _lineItemSetupData.EXPDATE;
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
				case "LINEITEMSETUPKEY":
					if (value is int)
					{
						if ((int)value != _lineItemSetupData.LINEITEMSETUPKEY)
						{
							_lineItemSetupData.SetDirty("LINEITEMSETUPKEY");
							IsValid = false;
							IsLoaded = false;
							_lineItemSetupData.LINEITEMSETUPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("LINEITEMSETUPKEY", _lineItemSetupData.LINEITEMSETUPKEY);
						}
						if (IsEmptyValue(value)) _lineItemSetupData.SetNull("LINEITEMSETUPKEY"); else _lineItemSetupData.SetNotNull("LINEITEMSETUPKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "CODE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _lineItemSetupData.CODE)
						{
							_lineItemSetupData.SetDirty("CODE");
							_lineItemSetupData.CODE = (string)value;
							InternalOnPropertyChanged("CODE", _lineItemSetupData.CODE);
						}
						if (IsEmptyValue(value)) _lineItemSetupData.SetNull("CODE"); else _lineItemSetupData.SetNotNull("CODE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _lineItemSetupData.DESCRIPT)
						{
							_lineItemSetupData.SetDirty("DESCRIPT");
							_lineItemSetupData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _lineItemSetupData.DESCRIPT);
						}
						if (IsEmptyValue(value)) _lineItemSetupData.SetNull("DESCRIPT"); else _lineItemSetupData.SetNotNull("DESCRIPT");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "PRINTTEXT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _lineItemSetupData.PRINTTEXT)
						{
							_lineItemSetupData.SetDirty("PRINTTEXT");
							_lineItemSetupData.PRINTTEXT = (string)value;
							InternalOnPropertyChanged("PRINTTEXT", _lineItemSetupData.PRINTTEXT);
						}
						if (IsEmptyValue(value)) _lineItemSetupData.SetNull("PRINTTEXT"); else _lineItemSetupData.SetNotNull("PRINTTEXT");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "DELINQEXEMPT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _lineItemSetupData.DELINQEXEMPT)
						{
							_lineItemSetupData.SetDirty("DELINQEXEMPT");
							_lineItemSetupData.DELINQEXEMPT = (string)value;
							InternalOnPropertyChanged("DELINQEXEMPT", _lineItemSetupData.DELINQEXEMPT);
						}
						if (IsEmptyValue(value)) _lineItemSetupData.SetNull("DELINQEXEMPT"); else _lineItemSetupData.SetNotNull("DELINQEXEMPT");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "PENALTYKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _lineItemSetupData.PENALTYKEY)
						{
							_lineItemSetupData.SetDirty("PENALTYKEY");
							_lineItemSetupData.PENALTYKEY = (int)value;
							InternalOnPropertyChanged("PENALTYKEY", _lineItemSetupData.PENALTYKEY);
						}
						if (IsEmptyValue(value)) _lineItemSetupData.SetNull("PENALTYKEY"); else _lineItemSetupData.SetNotNull("PENALTYKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "BILLFAMILY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _lineItemSetupData.BILLFAMILY)
						{
							_lineItemSetupData.SetDirty("BILLFAMILY");
							_lineItemSetupData.BILLFAMILY = (int)value;
							InternalOnPropertyChanged("BILLFAMILY", _lineItemSetupData.BILLFAMILY);
						}
						if (IsEmptyValue(value)) _lineItemSetupData.SetNull("BILLFAMILY"); else _lineItemSetupData.SetNotNull("BILLFAMILY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "TYPEIND":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _lineItemSetupData.TYPEIND)
						{
							_lineItemSetupData.SetDirty("TYPEIND");
							_lineItemSetupData.TYPEIND = (int)value;
							InternalOnPropertyChanged("TYPEIND", _lineItemSetupData.TYPEIND);
						}
						if (IsEmptyValue(value)) _lineItemSetupData.SetNull("TYPEIND"); else _lineItemSetupData.SetNotNull("TYPEIND");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _lineItemSetupData.EFFDATE)
						{
							_lineItemSetupData.SetDirty("EFFDATE");
							_lineItemSetupData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _lineItemSetupData.EFFDATE);
						}
						if (IsEmptyValue(value)) _lineItemSetupData.SetNull("EFFDATE"); else _lineItemSetupData.SetNotNull("EFFDATE");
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
						if ((DateTime)value != _lineItemSetupData.EXPDATE)
						{
							_lineItemSetupData.SetDirty("EXPDATE");
							_lineItemSetupData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _lineItemSetupData.EXPDATE);
						}
						if (IsEmptyValue(value)) _lineItemSetupData.SetNull("EXPDATE"); else _lineItemSetupData.SetNotNull("EXPDATE");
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
			_lineItemSetupData.LINEITEMSETUPKEY = NullDefault.IntDefault;
			_lineItemSetupData.CODE = NullDefault.StringDefault;
			_lineItemSetupData.DESCRIPT = NullDefault.StringDefault;
			_lineItemSetupData.PRINTTEXT = NullDefault.StringDefault;
			_lineItemSetupData.DELINQEXEMPT = "N";
			_lineItemSetupData.PENALTYKEY = NullDefault.IntDefault;
			_lineItemSetupData.BILLFAMILY = NullDefault.IntDefault;
			_lineItemSetupData.TYPEIND = NullDefault.IntDefault;
			_lineItemSetupData.EFFDATE = NullDefault.DateTimeDefault;
			_lineItemSetupData.EXPDATE = NullDefault.DateTimeDefault;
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
						table.Name = "LINEITEMSETUP";
						table.Owner = "Billing";
						table.CommonID = "LineItemSetup";
						table.ProductFamily = "Billing";
						table.Moniker = "Welririx.Billing.LineItemSetup";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "LINEITEMSETUPKEY";
						column.CommonID = "LineItemSetupKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("LINEITEMSETUPKEY");
						table.Columns.Add("LINEITEMSETUPKEY", column);
						column = new SchemaColumn();
						column.Name = "CODE";
						column.CommonID = "Code";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 100;
						column.DefaultValue = "";
						table.Columns.Add("CODE", column);
						column = new SchemaColumn();
						column.Name = "DESCRIPT";
						column.CommonID = "Description";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 300;
						column.DefaultValue = "";
						table.Columns.Add("DESCRIPT", column);
						column = new SchemaColumn();
						column.Name = "PRINTTEXT";
						column.CommonID = "PrintText";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 300;
						column.DefaultValue = "";
						table.Columns.Add("PRINTTEXT", column);
						column = new SchemaColumn();
						column.Name = "DELINQEXEMPT";
						column.CommonID = "IsDelinquencyExempt";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 1;
						column.DefaultValue = "";
						table.Columns.Add("DELINQEXEMPT", column);
						column = new SchemaColumn();
						column.Name = "PENALTYKEY";
						column.CommonID = "PenaltyCode";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.FKey = "Billing.PENALTYCODE";
						column.FKeyAsCommonID = "Billing.PenaltyCode";
						column.FKeyColName = "PENALTYKEY";
						table.Columns.Add("PENALTYKEY", column);
						column = new SchemaColumn();
						column.Name = "BILLFAMILY";
						column.CommonID = "BillingFamily";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("BILLFAMILY", column);
						column = new SchemaColumn();
						column.Name = "TYPEIND";
						column.CommonID = "TypeIndicator";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("TYPEIND", column);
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
		public class LineItemSetupData : ComponentData<LineItemSetupData>
		{
			public int LINEITEMSETUPKEY;
			public string CODE;
			public string DESCRIPT;
			public string PRINTTEXT;
			public string DELINQEXEMPT;
			public int PENALTYKEY;
			public int BILLFAMILY;
			public int TYPEIND;
			public DateTime EFFDATE;
			public DateTime EXPDATE;

			public LineItemSetupData() : base(10)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "BILLFAMILY": return 0;
					case "CODE": return 1;
					case "DELINQEXEMPT": return 2;
					case "DESCRIPT": return 3;
					case "EFFDATE": return 4;
					case "EXPDATE": return 5;
					case "LINEITEMSETUPKEY": return 6;
					case "PENALTYKEY": return 7;
					case "PRINTTEXT": return 8;
					case "TYPEIND": return 9;
				}
				return -1;
			}

			protected override void Copy(LineItemSetupData from, LineItemSetupData to)
			{
				to.BILLFAMILY = from.BILLFAMILY;
				to.CODE = from.CODE;
				to.DELINQEXEMPT = from.DELINQEXEMPT;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.LINEITEMSETUPKEY = from.LINEITEMSETUPKEY;
				to.PENALTYKEY = from.PENALTYKEY;
				to.PRINTTEXT = from.PRINTTEXT;
				to.TYPEIND = from.TYPEIND;
			}
		}
	}
}
