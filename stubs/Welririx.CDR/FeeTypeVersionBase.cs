// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style base class of FeeTypeVersion,
// the CDR.FEETYPEVER table (owner CDR) that the Business License module reads and writes.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the FeeTypeVersion entity type in the CDR product family.
	/// The Moniker for this class is 'Welririx.CDR.FeeTypeVersion'.
	/// </summary>
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public abstract class FeeTypeVersionBase : Component, IFeeTypeVersionBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private FeeTypeVersionBaseData _feeTypeVersionBaseData = new FeeTypeVersionBaseData();

		public FeeTypeVersionBase()
		{
			m_sTableName = "FEETYPEVER";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FEETYPEVERKEY"));
			SetDefaultValues();
		}

		/// <summary>FeeTypeVersionKey (FEETYPEVERKEY).</summary>
		public virtual int FeeTypeVersionKey
		{
			get
			{
				return _feeTypeVersionBaseData.FEETYPEVERKEY;
			}
			set
			{
				if (_feeTypeVersionBaseData.FEETYPEVERKEY != value)
				{
					_feeTypeVersionBaseData.SetDirty("FEETYPEVERKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					InternalOnPropertyChanged("FEETYPEVERKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeVersionBaseData.SetNull("FEETYPEVERKEY");
					_feeTypeVersionBaseData.FEETYPEVERKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeVersionBaseData.SetNotNull("FEETYPEVERKEY");
					_feeTypeVersionBaseData.FEETYPEVERKEY = value;
				}
				// The parent that refers to this record follows its new key.
				NotifyParent();
			}
		}

		/// <summary>The FeeType (FEETYPEKEY) this record refers to.</summary>
		public virtual IFeeType FeeType
		{
			get
			{
				if (CanAutoLoad("FEETYPEKEY")) LoadByKey();
				IComponent val = null;
				if (_feeTypeVersionBaseData.FEETYPEKEY == NullDefault.IntDefault)
				{
					_feeTypeVersionBaseData.FEETYPEKEY = 1;
					_feeTypeVersionBaseData.SetNotNull("FEETYPEKEY");
				}
				Result res = GetChild("Welririx.CDR.FeeType", "FeeType", ref val, true);
				if (res[0].Code == 30)
				{
					((IFeeTypeBase)val).FeeTypeKey = _feeTypeVersionBaseData.FEETYPEKEY;
				}
				else if (val != null)
				{
					_feeTypeVersionBaseData.FEETYPEKEY = ((IFeeTypeBase)val).FeeTypeKey;
				}
				return (IFeeType)val;
			}
			set
			{
				if (CanAutoLoad("FEETYPEKEY")) LoadByKey();
				if ((value == null && _feeTypeVersionBaseData.FEETYPEKEY != 1) || (value != null && _feeTypeVersionBaseData.FEETYPEKEY != ((IFeeTypeBase)value).FeeTypeKey))
				{
					_feeTypeVersionBaseData.SetDirty("FEETYPEKEY");
					InternalOnPropertyChanged("FEETYPEKEY", value == null ? null : (object)((IFeeTypeBase)value).FeeTypeKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.FeeType", "FeeType");
					_feeTypeVersionBaseData.FEETYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.FeeType", "FeeType", (IComponent)value);
					_feeTypeVersionBaseData.FEETYPEKEY = ((IFeeTypeBase)value).FeeTypeKey;
				}
				_feeTypeVersionBaseData.SetNotNull("FEETYPEKEY");
			}
		}

		/// <summary>EffectiveDate (EFFDATE).</summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _feeTypeVersionBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				if (_feeTypeVersionBaseData.EFFDATE != value)
				{
					_feeTypeVersionBaseData.SetDirty("EFFDATE");
					InternalOnPropertyChanged("EFFDATE", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeVersionBaseData.SetNull("EFFDATE");
					_feeTypeVersionBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_feeTypeVersionBaseData.SetNotNull("EFFDATE");
					_feeTypeVersionBaseData.EFFDATE = value;
				}
			}
		}

		/// <summary>ExpireDate (EXPDATE).</summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _feeTypeVersionBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				if (_feeTypeVersionBaseData.EXPDATE != value)
				{
					_feeTypeVersionBaseData.SetDirty("EXPDATE");
					InternalOnPropertyChanged("EXPDATE", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeVersionBaseData.SetNull("EXPDATE");
					_feeTypeVersionBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_feeTypeVersionBaseData.SetNotNull("EXPDATE");
					_feeTypeVersionBaseData.EXPDATE = value;
				}
			}
		}

		/// <summary>ValueCalculationType (VALUECALCTYPE).</summary>
		public virtual CDRFeeValueCalcType ValueCalculationType
		{
			get
			{
				if (CanAutoLoad("VALUECALCTYPE")) LoadByKey();
				return (CDRFeeValueCalcType)_feeTypeVersionBaseData.VALUECALCTYPE;
			}
			set
			{
				if (CanAutoLoad("VALUECALCTYPE")) LoadByKey();
				if (_feeTypeVersionBaseData.VALUECALCTYPE != (int)value)
				{
					_feeTypeVersionBaseData.SetDirty("VALUECALCTYPE");
					InternalOnPropertyChanged("VALUECALCTYPE", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_feeTypeVersionBaseData.SetNull("VALUECALCTYPE");
					_feeTypeVersionBaseData.VALUECALCTYPE = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeVersionBaseData.SetNotNull("VALUECALCTYPE");
					_feeTypeVersionBaseData.VALUECALCTYPE = (int)value;
				}
			}
		}

		/// <summary>Value (VALUE).</summary>
		public virtual double Value
		{
			get
			{
				if (CanAutoLoad("VALUE")) LoadByKey();
				return _feeTypeVersionBaseData.VALUE;
			}
			set
			{
				if (CanAutoLoad("VALUE")) LoadByKey();
				if (_feeTypeVersionBaseData.VALUE != value)
				{
					_feeTypeVersionBaseData.SetDirty("VALUE");
					InternalOnPropertyChanged("VALUE", value);
				}
				_feeTypeVersionBaseData.SetNotNull("VALUE");
				_feeTypeVersionBaseData.VALUE = value;
			}
		}

		/// <summary>The ValueFormula (VALUEFRMLA) this record refers to.</summary>
		public virtual IEventHandler ValueFormula
		{
			get
			{
				if (CanAutoLoad("VALUEFRMLA")) LoadByKey();
				IComponent val = null;
				if (_feeTypeVersionBaseData.VALUEFRMLA == NullDefault.IntDefault)
				{
					_feeTypeVersionBaseData.VALUEFRMLA = 1;
					_feeTypeVersionBaseData.SetNotNull("VALUEFRMLA");
				}
				Result res = GetChild("Welririx.Core.EventHandler", "ValueFormula", ref val, true);
				if (res[0].Code == 30)
				{
					((IEventHandlerBase)val).HandlerKey = _feeTypeVersionBaseData.VALUEFRMLA;
				}
				else if (val != null)
				{
					_feeTypeVersionBaseData.VALUEFRMLA = ((IEventHandlerBase)val).HandlerKey;
				}
				return (IEventHandler)val;
			}
			set
			{
				if (CanAutoLoad("VALUEFRMLA")) LoadByKey();
				if ((value == null && _feeTypeVersionBaseData.VALUEFRMLA != 1) || (value != null && _feeTypeVersionBaseData.VALUEFRMLA != ((IEventHandlerBase)value).HandlerKey))
				{
					_feeTypeVersionBaseData.SetDirty("VALUEFRMLA");
					InternalOnPropertyChanged("VALUEFRMLA", value == null ? null : (object)((IEventHandlerBase)value).HandlerKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.Core.EventHandler", "ValueFormula");
					_feeTypeVersionBaseData.VALUEFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "ValueFormula", (IComponent)value);
					_feeTypeVersionBaseData.VALUEFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}
				_feeTypeVersionBaseData.SetNotNull("VALUEFRMLA");
			}
		}

		/// <summary>QuantityCalculationType (QTYCALCTYPE).</summary>
		public virtual CDRFeeQuantityCalcType QuantityCalculationType
		{
			get
			{
				if (CanAutoLoad("QTYCALCTYPE")) LoadByKey();
				return (CDRFeeQuantityCalcType)_feeTypeVersionBaseData.QTYCALCTYPE;
			}
			set
			{
				if (CanAutoLoad("QTYCALCTYPE")) LoadByKey();
				if (_feeTypeVersionBaseData.QTYCALCTYPE != (int)value)
				{
					_feeTypeVersionBaseData.SetDirty("QTYCALCTYPE");
					InternalOnPropertyChanged("QTYCALCTYPE", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_feeTypeVersionBaseData.SetNull("QTYCALCTYPE");
					_feeTypeVersionBaseData.QTYCALCTYPE = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeVersionBaseData.SetNotNull("QTYCALCTYPE");
					_feeTypeVersionBaseData.QTYCALCTYPE = (int)value;
				}
			}
		}

		/// <summary>Quantity (QTY).</summary>
		public virtual double Quantity
		{
			get
			{
				if (CanAutoLoad("QTY")) LoadByKey();
				return _feeTypeVersionBaseData.QTY;
			}
			set
			{
				if (CanAutoLoad("QTY")) LoadByKey();
				if (_feeTypeVersionBaseData.QTY != value)
				{
					_feeTypeVersionBaseData.SetDirty("QTY");
					InternalOnPropertyChanged("QTY", value);
				}
				_feeTypeVersionBaseData.SetNotNull("QTY");
				_feeTypeVersionBaseData.QTY = value;
			}
		}

		/// <summary>The QuantityFormula (QTYFRMLA) this record refers to.</summary>
		public virtual IEventHandler QuantityFormula
		{
			get
			{
				if (CanAutoLoad("QTYFRMLA")) LoadByKey();
				IComponent val = null;
				if (_feeTypeVersionBaseData.QTYFRMLA == NullDefault.IntDefault)
				{
					_feeTypeVersionBaseData.QTYFRMLA = 1;
					_feeTypeVersionBaseData.SetNotNull("QTYFRMLA");
				}
				Result res = GetChild("Welririx.Core.EventHandler", "QuantityFormula", ref val, true);
				if (res[0].Code == 30)
				{
					((IEventHandlerBase)val).HandlerKey = _feeTypeVersionBaseData.QTYFRMLA;
				}
				else if (val != null)
				{
					_feeTypeVersionBaseData.QTYFRMLA = ((IEventHandlerBase)val).HandlerKey;
				}
				return (IEventHandler)val;
			}
			set
			{
				if (CanAutoLoad("QTYFRMLA")) LoadByKey();
				if ((value == null && _feeTypeVersionBaseData.QTYFRMLA != 1) || (value != null && _feeTypeVersionBaseData.QTYFRMLA != ((IEventHandlerBase)value).HandlerKey))
				{
					_feeTypeVersionBaseData.SetDirty("QTYFRMLA");
					InternalOnPropertyChanged("QTYFRMLA", value == null ? null : (object)((IEventHandlerBase)value).HandlerKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.Core.EventHandler", "QuantityFormula");
					_feeTypeVersionBaseData.QTYFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "QuantityFormula", (IComponent)value);
					_feeTypeVersionBaseData.QTYFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}
				_feeTypeVersionBaseData.SetNotNull("QTYFRMLA");
			}
		}

		/// <summary>MinimumBalanceCalculationType (MINBALCALCTYPE).</summary>
		public virtual CDRFeeMinBalanceCalcType MinimumBalanceCalculationType
		{
			get
			{
				if (CanAutoLoad("MINBALCALCTYPE")) LoadByKey();
				return (CDRFeeMinBalanceCalcType)_feeTypeVersionBaseData.MINBALCALCTYPE;
			}
			set
			{
				if (CanAutoLoad("MINBALCALCTYPE")) LoadByKey();
				if (_feeTypeVersionBaseData.MINBALCALCTYPE != (int)value)
				{
					_feeTypeVersionBaseData.SetDirty("MINBALCALCTYPE");
					InternalOnPropertyChanged("MINBALCALCTYPE", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_feeTypeVersionBaseData.SetNull("MINBALCALCTYPE");
					_feeTypeVersionBaseData.MINBALCALCTYPE = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeVersionBaseData.SetNotNull("MINBALCALCTYPE");
					_feeTypeVersionBaseData.MINBALCALCTYPE = (int)value;
				}
			}
		}

		/// <summary>The MinimumBalanceFormula (MINBALFRMLA) this record refers to.</summary>
		public virtual IEventHandler MinimumBalanceFormula
		{
			get
			{
				if (CanAutoLoad("MINBALFRMLA")) LoadByKey();
				IComponent val = null;
				if (_feeTypeVersionBaseData.MINBALFRMLA == NullDefault.IntDefault)
				{
					_feeTypeVersionBaseData.MINBALFRMLA = 1;
					_feeTypeVersionBaseData.SetNotNull("MINBALFRMLA");
				}
				Result res = GetChild("Welririx.Core.EventHandler", "MinimumBalanceFormula", ref val, true);
				if (res[0].Code == 30)
				{
					((IEventHandlerBase)val).HandlerKey = _feeTypeVersionBaseData.MINBALFRMLA;
				}
				else if (val != null)
				{
					_feeTypeVersionBaseData.MINBALFRMLA = ((IEventHandlerBase)val).HandlerKey;
				}
				return (IEventHandler)val;
			}
			set
			{
				if (CanAutoLoad("MINBALFRMLA")) LoadByKey();
				if ((value == null && _feeTypeVersionBaseData.MINBALFRMLA != 1) || (value != null && _feeTypeVersionBaseData.MINBALFRMLA != ((IEventHandlerBase)value).HandlerKey))
				{
					_feeTypeVersionBaseData.SetDirty("MINBALFRMLA");
					InternalOnPropertyChanged("MINBALFRMLA", value == null ? null : (object)((IEventHandlerBase)value).HandlerKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.Core.EventHandler", "MinimumBalanceFormula");
					_feeTypeVersionBaseData.MINBALFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "MinimumBalanceFormula", (IComponent)value);
					_feeTypeVersionBaseData.MINBALFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}
				_feeTypeVersionBaseData.SetNotNull("MINBALFRMLA");
			}
		}

		/// <summary>MinimumBalance (MINBAL).</summary>
		public virtual decimal MinimumBalance
		{
			get
			{
				if (CanAutoLoad("MINBAL")) LoadByKey();
				return _feeTypeVersionBaseData.MINBAL;
			}
			set
			{
				if (CanAutoLoad("MINBAL")) LoadByKey();
				if (_feeTypeVersionBaseData.MINBAL != value)
				{
					_feeTypeVersionBaseData.SetDirty("MINBAL");
					InternalOnPropertyChanged("MINBAL", value);
				}
				_feeTypeVersionBaseData.SetNotNull("MINBAL");
				_feeTypeVersionBaseData.MINBAL = value;
			}
		}

		/// <summary>UseMinimumFeeAmount (USEMINFEE).</summary>
		public virtual bool UseMinimumFeeAmount
		{
			get
			{
				if (CanAutoLoad("USEMINFEE")) LoadByKey();
				return _feeTypeVersionBaseData.USEMINFEE;
			}
			set
			{
				if (CanAutoLoad("USEMINFEE")) LoadByKey();
				if (_feeTypeVersionBaseData.USEMINFEE != value)
				{
					_feeTypeVersionBaseData.SetDirty("USEMINFEE");
					InternalOnPropertyChanged("USEMINFEE", value);
				}
				_feeTypeVersionBaseData.SetNotNull("USEMINFEE");
				_feeTypeVersionBaseData.USEMINFEE = value;
			}
		}

		/// <summary>MinimumFeeAmount (MINFEE).</summary>
		public virtual decimal MinimumFeeAmount
		{
			get
			{
				if (CanAutoLoad("MINFEE")) LoadByKey();
				return _feeTypeVersionBaseData.MINFEE;
			}
			set
			{
				if (CanAutoLoad("MINFEE")) LoadByKey();
				if (_feeTypeVersionBaseData.MINFEE != value)
				{
					_feeTypeVersionBaseData.SetDirty("MINFEE");
					InternalOnPropertyChanged("MINFEE", value);
				}
				_feeTypeVersionBaseData.SetNotNull("MINFEE");
				_feeTypeVersionBaseData.MINFEE = value;
			}
		}

		/// <summary>UseMaximumFeeAmount (USEMAXFEE).</summary>
		public virtual bool UseMaximumFeeAmount
		{
			get
			{
				if (CanAutoLoad("USEMAXFEE")) LoadByKey();
				return _feeTypeVersionBaseData.USEMAXFEE;
			}
			set
			{
				if (CanAutoLoad("USEMAXFEE")) LoadByKey();
				if (_feeTypeVersionBaseData.USEMAXFEE != value)
				{
					_feeTypeVersionBaseData.SetDirty("USEMAXFEE");
					InternalOnPropertyChanged("USEMAXFEE", value);
				}
				_feeTypeVersionBaseData.SetNotNull("USEMAXFEE");
				_feeTypeVersionBaseData.USEMAXFEE = value;
			}
		}

		/// <summary>MaximumFeeAmount (MAXFEE).</summary>
		public virtual decimal MaximumFeeAmount
		{
			get
			{
				if (CanAutoLoad("MAXFEE")) LoadByKey();
				return _feeTypeVersionBaseData.MAXFEE;
			}
			set
			{
				if (CanAutoLoad("MAXFEE")) LoadByKey();
				if (_feeTypeVersionBaseData.MAXFEE != value)
				{
					_feeTypeVersionBaseData.SetDirty("MAXFEE");
					InternalOnPropertyChanged("MAXFEE", value);
				}
				_feeTypeVersionBaseData.SetNotNull("MAXFEE");
				_feeTypeVersionBaseData.MAXFEE = value;
			}
		}

		/// <summary>The ValueRateTableFormula (RATETBLFRMLA) this record refers to.</summary>
		public virtual IEventHandler ValueRateTableFormula
		{
			get
			{
				if (CanAutoLoad("RATETBLFRMLA")) LoadByKey();
				IComponent val = null;
				if (_feeTypeVersionBaseData.RATETBLFRMLA == NullDefault.IntDefault)
				{
					_feeTypeVersionBaseData.RATETBLFRMLA = 1;
					_feeTypeVersionBaseData.SetNotNull("RATETBLFRMLA");
				}
				Result res = GetChild("Welririx.Core.EventHandler", "ValueRateTableFormula", ref val, true);
				if (res[0].Code == 30)
				{
					((IEventHandlerBase)val).HandlerKey = _feeTypeVersionBaseData.RATETBLFRMLA;
				}
				else if (val != null)
				{
					_feeTypeVersionBaseData.RATETBLFRMLA = ((IEventHandlerBase)val).HandlerKey;
				}
				return (IEventHandler)val;
			}
			set
			{
				if (CanAutoLoad("RATETBLFRMLA")) LoadByKey();
				if ((value == null && _feeTypeVersionBaseData.RATETBLFRMLA != 1) || (value != null && _feeTypeVersionBaseData.RATETBLFRMLA != ((IEventHandlerBase)value).HandlerKey))
				{
					_feeTypeVersionBaseData.SetDirty("RATETBLFRMLA");
					InternalOnPropertyChanged("RATETBLFRMLA", value == null ? null : (object)((IEventHandlerBase)value).HandlerKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.Core.EventHandler", "ValueRateTableFormula");
					_feeTypeVersionBaseData.RATETBLFRMLA = 1;
				}
				else
				{
					SetChild("Welririx.Core.EventHandler", "ValueRateTableFormula", (IComponent)value);
					_feeTypeVersionBaseData.RATETBLFRMLA = ((IEventHandlerBase)value).HandlerKey;
				}
				_feeTypeVersionBaseData.SetNotNull("RATETBLFRMLA");
			}
		}

		/// <summary>The ValueRateCode (RATECODE) this record refers to.</summary>
		public virtual IRateCode ValueRateCode
		{
			get
			{
				if (CanAutoLoad("RATECODE")) LoadByKey();
				IComponent val = null;
				Result res = GetChild("Welririx.CDR.RateCode", "ValueRateCode", ref val, true);
				if (res[0].Code == 30)
				{
					((IComponentCode)val).Code = _feeTypeVersionBaseData.RATECODE;
				}
				else if (val != null)
				{
					_feeTypeVersionBaseData.RATECODE = ((IComponentCode)val).Code;
				}
				return (IRateCode)val;
			}
			set
			{
				if (CanAutoLoad("RATECODE")) LoadByKey();
				if ((value == null && _feeTypeVersionBaseData.RATECODE != NullDefault.StringDefault) || (value != null && _feeTypeVersionBaseData.RATECODE != ((IComponentCode)value).Code))
				{
					_feeTypeVersionBaseData.SetDirty("RATECODE");
					InternalOnPropertyChanged("RATECODE", value == null ? null : (object)((IComponentCode)value).Code);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.RateCode", "ValueRateCode");
					_feeTypeVersionBaseData.RATECODE = NullDefault.StringDefault;
				}
				else
				{
					SetChild("Welririx.CDR.RateCode", "ValueRateCode", (IComponent)value);
					_feeTypeVersionBaseData.RATECODE = ((IComponentCode)value).Code;
				}
				_feeTypeVersionBaseData.SetNotNull("RATECODE");
			}
		}

		/// <summary>Takes the keys of the referenced records into this record's columns (a caller may have
		/// set the key on the referenced record itself).</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = base.CheckChildrenInDatabase();
			if (this.FeeType != null)
				this.FeeType = this.FeeType;
			if (this.ValueFormula != null)
				this.ValueFormula = this.ValueFormula;
			if (this.QuantityFormula != null)
				this.QuantityFormula = this.QuantityFormula;
			if (this.MinimumBalanceFormula != null)
				this.MinimumBalanceFormula = this.MinimumBalanceFormula;
			if (this.ValueRateTableFormula != null)
				this.ValueRateTableFormula = this.ValueRateTableFormula;
			if (this.ValueRateCode != null)
				this.ValueRateCode = this.ValueRateCode;
			return result;
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _feeTypeVersionBaseData; }
		}

		public override void SetDefaultValues()
		{
			_feeTypeVersionBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_feeTypeVersionBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_feeTypeVersionBaseData.FEETYPEKEY = NullDefault.IntDefault;
			_feeTypeVersionBaseData.FEETYPEVERKEY = NullDefault.IntDefault;
			_feeTypeVersionBaseData.MAXFEE = 0m;
			_feeTypeVersionBaseData.MINBAL = 0m;
			_feeTypeVersionBaseData.MINBALCALCTYPE = NullDefault.IntDefault;
			_feeTypeVersionBaseData.MINBALFRMLA = NullDefault.IntDefault;
			_feeTypeVersionBaseData.MINFEE = 0m;
			_feeTypeVersionBaseData.QTY = 0d;
			_feeTypeVersionBaseData.QTYCALCTYPE = NullDefault.IntDefault;
			_feeTypeVersionBaseData.QTYFRMLA = NullDefault.IntDefault;
			_feeTypeVersionBaseData.RATECODE = NullDefault.StringDefault;
			_feeTypeVersionBaseData.RATETBLFRMLA = NullDefault.IntDefault;
			_feeTypeVersionBaseData.USEMAXFEE = false;
			_feeTypeVersionBaseData.USEMINFEE = false;
			_feeTypeVersionBaseData.VALUE = 0d;
			_feeTypeVersionBaseData.VALUECALCTYPE = NullDefault.IntDefault;
			_feeTypeVersionBaseData.VALUEFRMLA = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		/// <summary>The schema of the FEETYPEVER table.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "FEETYPEVER";
						table.Owner = "CDR";
						table.CommonID = "FeeTypeVersion";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.FeeTypeVersion";
						table.TableType = TableType.Business;
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "EFFDATE";
						oColumn.CommonID = "EffectiveDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = table;
						table.Columns.Add("EFFDATE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "EXPDATE";
						oColumn.CommonID = "ExpireDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = table;
						table.Columns.Add("EXPDATE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "FEETYPEKEY";
						oColumn.CommonID = "FeeType";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.FeeType";
						table.Columns.Add("FEETYPEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "FEETYPEVERKEY";
						oColumn.CommonID = "FeeTypeVersionKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("FEETYPEVERKEY");
						table.Columns.Add("FEETYPEVERKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MAXFEE";
						oColumn.CommonID = "MaximumFeeAmount";
						oColumn.DataType = "N";
						oColumn.ParentObject = table;
						table.Columns.Add("MAXFEE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MINBAL";
						oColumn.CommonID = "MinimumBalance";
						oColumn.DataType = "N";
						oColumn.ParentObject = table;
						table.Columns.Add("MINBAL", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MINBALCALCTYPE";
						oColumn.CommonID = "MinimumBalanceCalculationType";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("MINBALCALCTYPE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MINBALFRMLA";
						oColumn.CommonID = "MinimumBalanceFormula";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "Core.EventHandler";
						table.Columns.Add("MINBALFRMLA", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MINFEE";
						oColumn.CommonID = "MinimumFeeAmount";
						oColumn.DataType = "N";
						oColumn.ParentObject = table;
						table.Columns.Add("MINFEE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "QTY";
						oColumn.CommonID = "Quantity";
						oColumn.DataType = "F";
						oColumn.ParentObject = table;
						table.Columns.Add("QTY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "QTYCALCTYPE";
						oColumn.CommonID = "QuantityCalculationType";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("QTYCALCTYPE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "QTYFRMLA";
						oColumn.CommonID = "QuantityFormula";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "Core.EventHandler";
						table.Columns.Add("QTYFRMLA", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "RATECODE";
						oColumn.CommonID = "ValueRateCode";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.RateCode";
						table.Columns.Add("RATECODE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "RATETBLFRMLA";
						oColumn.CommonID = "ValueRateTableFormula";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "Core.EventHandler";
						table.Columns.Add("RATETBLFRMLA", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "USEMAXFEE";
						oColumn.CommonID = "UseMaximumFeeAmount";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("USEMAXFEE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "USEMINFEE";
						oColumn.CommonID = "UseMinimumFeeAmount";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("USEMINFEE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "VALUE";
						oColumn.CommonID = "Value";
						oColumn.DataType = "F";
						oColumn.ParentObject = table;
						table.Columns.Add("VALUE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "VALUECALCTYPE";
						oColumn.CommonID = "ValueCalculationType";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("VALUECALCTYPE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "VALUEFRMLA";
						oColumn.CommonID = "ValueFormula";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "Core.EventHandler";
						table.Columns.Add("VALUEFRMLA", oColumn);
						m_SchemaTable = table;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		/// <summary>The column values of the FEETYPEVER table.</summary>
		[Serializable, GeneratedCode("Stand-in Code Generator", "1.0")]
		public class FeeTypeVersionBaseData : ComponentData<FeeTypeVersionBaseData>
		{
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public int FEETYPEKEY;
			public int FEETYPEVERKEY;
			public decimal MAXFEE;
			public decimal MINBAL;
			public int MINBALCALCTYPE;
			public int MINBALFRMLA;
			public decimal MINFEE;
			public double QTY;
			public int QTYCALCTYPE;
			public int QTYFRMLA;
			public string RATECODE;
			public int RATETBLFRMLA;
			public bool USEMAXFEE;
			public bool USEMINFEE;
			public double VALUE;
			public int VALUECALCTYPE;
			public int VALUEFRMLA;

			public FeeTypeVersionBaseData() : base(19)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "EFFDATE": return 0;
					case "EXPDATE": return 1;
					case "FEETYPEKEY": return 2;
					case "FEETYPEVERKEY": return 3;
					case "MAXFEE": return 4;
					case "MINBAL": return 5;
					case "MINBALCALCTYPE": return 6;
					case "MINBALFRMLA": return 7;
					case "MINFEE": return 8;
					case "QTY": return 9;
					case "QTYCALCTYPE": return 10;
					case "QTYFRMLA": return 11;
					case "RATECODE": return 12;
					case "RATETBLFRMLA": return 13;
					case "USEMAXFEE": return 14;
					case "USEMINFEE": return 15;
					case "VALUE": return 16;
					case "VALUECALCTYPE": return 17;
					case "VALUEFRMLA": return 18;
				}
				return -1;
			}

			protected override void Copy(FeeTypeVersionBaseData from, FeeTypeVersionBaseData to)
			{
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.FEETYPEKEY = from.FEETYPEKEY;
				to.FEETYPEVERKEY = from.FEETYPEVERKEY;
				to.MAXFEE = from.MAXFEE;
				to.MINBAL = from.MINBAL;
				to.MINBALCALCTYPE = from.MINBALCALCTYPE;
				to.MINBALFRMLA = from.MINBALFRMLA;
				to.MINFEE = from.MINFEE;
				to.QTY = from.QTY;
				to.QTYCALCTYPE = from.QTYCALCTYPE;
				to.QTYFRMLA = from.QTYFRMLA;
				to.RATECODE = from.RATECODE;
				to.RATETBLFRMLA = from.RATETBLFRMLA;
				to.USEMAXFEE = from.USEMAXFEE;
				to.USEMINFEE = from.USEMINFEE;
				to.VALUE = from.VALUE;
				to.VALUECALCTYPE = from.VALUECALCTYPE;
				to.VALUEFRMLA = from.VALUEFRMLA;
			}
		}
	}
}
