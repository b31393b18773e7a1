// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style base class of FeeType,
// the CDR.FEETYPE table (owner CDR) that the Business License module reads and writes.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the FeeType entity type in the CDR product family.
	/// The Moniker for this class is 'Welririx.CDR.FeeType'.
	/// </summary>
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public abstract class FeeTypeBase : Component, IFeeTypeBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private FeeTypeBaseData _feeTypeBaseData = new FeeTypeBaseData();

		public FeeTypeBase()
		{
			m_sTableName = "FEETYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FEETYPEKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "FEECODE"));
			this.IDColumns.Add(new DBRef(m_sTableName, "FEEDESC"));
			SetDefaultValues();
		}

		/// <summary>FeeTypeKey (FEETYPEKEY).</summary>
		public virtual int FeeTypeKey
		{
			get
			{
				return _feeTypeBaseData.FEETYPEKEY;
			}
			set
			{
				bool changed = _feeTypeBaseData.FEETYPEKEY != value;
				if (changed)
				{
					_feeTypeBaseData.SetDirty("FEETYPEKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					InternalOnPropertyChanged("FEETYPEKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("FEETYPEKEY");
					_feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("FEETYPEKEY");
					_feeTypeBaseData.FEETYPEKEY = value;
				}
				// The component that holds this fee type as a child takes the new key into its column.
				if (changed)
					NotifyParent();
			}
		}

		/// <summary>FeeCode (FEECODE).</summary>
		public virtual string FeeCode
		{
			get
			{
				if (CanAutoLoad("FEECODE")) LoadByKey();
				return _feeTypeBaseData.FEECODE;
			}
			set
			{
				if (CanAutoLoad("FEECODE")) LoadByKey();
				if (_feeTypeBaseData.FEECODE != value)
				{
					_feeTypeBaseData.SetDirty("FEECODE");
					InternalOnPropertyChanged("FEECODE", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("FEECODE");
					_feeTypeBaseData.FEECODE = NullDefault.StringDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("FEECODE");
					_feeTypeBaseData.FEECODE = value;
				}
			}
		}

		/// <summary>FeeDescription (FEEDESC).</summary>
		public virtual string FeeDescription
		{
			get
			{
				if (CanAutoLoad("FEEDESC")) LoadByKey();
				return _feeTypeBaseData.FEEDESC;
			}
			set
			{
				if (CanAutoLoad("FEEDESC")) LoadByKey();
				if (_feeTypeBaseData.FEEDESC != value)
				{
					_feeTypeBaseData.SetDirty("FEEDESC");
					InternalOnPropertyChanged("FEEDESC", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("FEEDESC");
					_feeTypeBaseData.FEEDESC = NullDefault.StringDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("FEEDESC");
					_feeTypeBaseData.FEEDESC = value;
				}
			}
		}

		/// <summary>FeeClass (FEECLASS).</summary>
		public virtual ApplicationFeeType FeeClass
		{
			get
			{
				if (CanAutoLoad("FEECLASS")) LoadByKey();
				// A fee type without a class (a null column) is of class None.
				if (_feeTypeBaseData.FEECLASS == NullDefault.IntDefault)
					return ApplicationFeeType.None;
				return (ApplicationFeeType)_feeTypeBaseData.FEECLASS;
			}
			set
			{
				if (CanAutoLoad("FEECLASS")) LoadByKey();
				if (_feeTypeBaseData.FEECLASS != (int)value)
				{
					_feeTypeBaseData.SetDirty("FEECLASS");
					InternalOnPropertyChanged("FEECLASS", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_feeTypeBaseData.SetNull("FEECLASS");
					_feeTypeBaseData.FEECLASS = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("FEECLASS");
					_feeTypeBaseData.FEECLASS = (int)value;
				}
			}
		}

		/// <summary>The FeeGroup (FEEGROUP) this record refers to.</summary>
		public virtual IFeeGroup FeeGroup
		{
			get
			{
				if (CanAutoLoad("FEEGROUP")) LoadByKey();
				IComponent val = null;
				Result res = GetChild("Welririx.CDR.FeeGroup", "FeeGroup", ref val, true);
				if (res[0].Code == 30)
				{
					((IComponentCode)val).Code = _feeTypeBaseData.FEEGROUP;
				}
				else if (val != null)
				{
					_feeTypeBaseData.FEEGROUP = ((IComponentCode)val).Code;
				}
				return (IFeeGroup)val;
			}
			set
			{
				if (CanAutoLoad("FEEGROUP")) LoadByKey();
				if ((value == null && _feeTypeBaseData.FEEGROUP != NullDefault.StringDefault) || (value != null && _feeTypeBaseData.FEEGROUP != ((IComponentCode)value).Code))
				{
					_feeTypeBaseData.SetDirty("FEEGROUP");
					InternalOnPropertyChanged("FEEGROUP", value == null ? null : (object)((IComponentCode)value).Code);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.FeeGroup", "FeeGroup");
					_feeTypeBaseData.FEEGROUP = NullDefault.StringDefault;
				}
				else
				{
					SetChild("Welririx.CDR.FeeGroup", "FeeGroup", (IComponent)value);
					_feeTypeBaseData.FEEGROUP = ((IComponentCode)value).Code;
				}
				_feeTypeBaseData.SetNotNull("FEEGROUP");
			}
		}

		/// <summary>CDRProductFamily (PRODFAMILY).</summary>
		public virtual CDRProductFamily CDRProductFamily
		{
			get
			{
				if (CanAutoLoad("PRODFAMILY")) LoadByKey();
				return (CDRProductFamily)_feeTypeBaseData.PRODFAMILY;
			}
			set
			{
				if (CanAutoLoad("PRODFAMILY")) LoadByKey();
				if (_feeTypeBaseData.PRODFAMILY != (int)value)
				{
					_feeTypeBaseData.SetDirty("PRODFAMILY");
					InternalOnPropertyChanged("PRODFAMILY", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_feeTypeBaseData.SetNull("PRODFAMILY");
					_feeTypeBaseData.PRODFAMILY = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("PRODFAMILY");
					_feeTypeBaseData.PRODFAMILY = (int)value;
				}
			}
		}

		/// <summary>EffectiveDate (EFFDATE).</summary>
		public virtual DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				return _feeTypeBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				if (_feeTypeBaseData.EFFDATE != value)
				{
					_feeTypeBaseData.SetDirty("EFFDATE");
					InternalOnPropertyChanged("EFFDATE", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("EFFDATE");
					_feeTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("EFFDATE");
					_feeTypeBaseData.EFFDATE = value;
				}
			}
		}

		/// <summary>ExpireDate (EXPDATE).</summary>
		public virtual DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				return _feeTypeBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				if (_feeTypeBaseData.EXPDATE != value)
				{
					_feeTypeBaseData.SetDirty("EXPDATE");
					InternalOnPropertyChanged("EXPDATE", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("EXPDATE");
					_feeTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("EXPDATE");
					_feeTypeBaseData.EXPDATE = value;
				}
			}
		}

		/// <summary>IsWaivable (ISWAIVABLE).</summary>
		public virtual bool IsWaivable
		{
			get
			{
				if (CanAutoLoad("ISWAIVABLE")) LoadByKey();
				return _feeTypeBaseData.ISWAIVABLE;
			}
			set
			{
				if (CanAutoLoad("ISWAIVABLE")) LoadByKey();
				if (_feeTypeBaseData.ISWAIVABLE != value)
				{
					_feeTypeBaseData.SetDirty("ISWAIVABLE");
					InternalOnPropertyChanged("ISWAIVABLE", value);
				}
				_feeTypeBaseData.SetNotNull("ISWAIVABLE");
				_feeTypeBaseData.ISWAIVABLE = value;
			}
		}

		/// <summary>IsRefundable (ISREFUNDABLE).</summary>
		public virtual bool IsRefundable
		{
			get
			{
				if (CanAutoLoad("ISREFUNDABLE")) LoadByKey();
				return _feeTypeBaseData.ISREFUNDABLE;
			}
			set
			{
				if (CanAutoLoad("ISREFUNDABLE")) LoadByKey();
				if (_feeTypeBaseData.ISREFUNDABLE != value)
				{
					_feeTypeBaseData.SetDirty("ISREFUNDABLE");
					InternalOnPropertyChanged("ISREFUNDABLE", value);
				}
				_feeTypeBaseData.SetNotNull("ISREFUNDABLE");
				_feeTypeBaseData.ISREFUNDABLE = value;
			}
		}

		/// <summary>IsSurcharge (ISSURCHARGE).</summary>
		public virtual bool IsSurcharge
		{
			get
			{
				if (CanAutoLoad("ISSURCHARGE")) LoadByKey();
				return _feeTypeBaseData.ISSURCHARGE;
			}
			set
			{
				if (CanAutoLoad("ISSURCHARGE")) LoadByKey();
				if (_feeTypeBaseData.ISSURCHARGE != value)
				{
					_feeTypeBaseData.SetDirty("ISSURCHARGE");
					InternalOnPropertyChanged("ISSURCHARGE", value);
				}
				_feeTypeBaseData.SetNotNull("ISSURCHARGE");
				_feeTypeBaseData.ISSURCHARGE = value;
			}
		}

		/// <summary>AutoPayFee (AUTOPAY).</summary>
		public virtual bool AutoPayFee
		{
			get
			{
				if (CanAutoLoad("AUTOPAY")) LoadByKey();
				return _feeTypeBaseData.AUTOPAY;
			}
			set
			{
				if (CanAutoLoad("AUTOPAY")) LoadByKey();
				if (_feeTypeBaseData.AUTOPAY != value)
				{
					_feeTypeBaseData.SetDirty("AUTOPAY");
					InternalOnPropertyChanged("AUTOPAY", value);
				}
				_feeTypeBaseData.SetNotNull("AUTOPAY");
				_feeTypeBaseData.AUTOPAY = value;
			}
		}

		/// <summary>UseInJobEstimation (USEINJOBEST).</summary>
		public virtual bool UseInJobEstimation
		{
			get
			{
				if (CanAutoLoad("USEINJOBEST")) LoadByKey();
				return _feeTypeBaseData.USEINJOBEST;
			}
			set
			{
				if (CanAutoLoad("USEINJOBEST")) LoadByKey();
				if (_feeTypeBaseData.USEINJOBEST != value)
				{
					_feeTypeBaseData.SetDirty("USEINJOBEST");
					InternalOnPropertyChanged("USEINJOBEST", value);
				}
				_feeTypeBaseData.SetNotNull("USEINJOBEST");
				_feeTypeBaseData.USEINJOBEST = value;
			}
		}

		/// <summary>IsCashMethodAllowed (CASHOK).</summary>
		public virtual bool IsCashMethodAllowed
		{
			get
			{
				if (CanAutoLoad("CASHOK")) LoadByKey();
				return _feeTypeBaseData.CASHOK;
			}
			set
			{
				if (CanAutoLoad("CASHOK")) LoadByKey();
				if (_feeTypeBaseData.CASHOK != value)
				{
					_feeTypeBaseData.SetDirty("CASHOK");
					InternalOnPropertyChanged("CASHOK", value);
				}
				_feeTypeBaseData.SetNotNull("CASHOK");
				_feeTypeBaseData.CASHOK = value;
			}
		}

		/// <summary>IsCheckMethodAllowed (CHECKOK).</summary>
		public virtual bool IsCheckMethodAllowed
		{
			get
			{
				if (CanAutoLoad("CHECKOK")) LoadByKey();
				return _feeTypeBaseData.CHECKOK;
			}
			set
			{
				if (CanAutoLoad("CHECKOK")) LoadByKey();
				if (_feeTypeBaseData.CHECKOK != value)
				{
					_feeTypeBaseData.SetDirty("CHECKOK");
					InternalOnPropertyChanged("CHECKOK", value);
				}
				_feeTypeBaseData.SetNotNull("CHECKOK");
				_feeTypeBaseData.CHECKOK = value;
			}
		}

		/// <summary>IsCreditMethodAllowed (CREDITOK).</summary>
		public virtual bool IsCreditMethodAllowed
		{
			get
			{
				if (CanAutoLoad("CREDITOK")) LoadByKey();
				return _feeTypeBaseData.CREDITOK;
			}
			set
			{
				if (CanAutoLoad("CREDITOK")) LoadByKey();
				if (_feeTypeBaseData.CREDITOK != value)
				{
					_feeTypeBaseData.SetDirty("CREDITOK");
					InternalOnPropertyChanged("CREDITOK", value);
				}
				_feeTypeBaseData.SetNotNull("CREDITOK");
				_feeTypeBaseData.CREDITOK = value;
			}
		}

		/// <summary>IsDebitMethodAllowed (DEBITOK).</summary>
		public virtual bool IsDebitMethodAllowed
		{
			get
			{
				if (CanAutoLoad("DEBITOK")) LoadByKey();
				return _feeTypeBaseData.DEBITOK;
			}
			set
			{
				if (CanAutoLoad("DEBITOK")) LoadByKey();
				if (_feeTypeBaseData.DEBITOK != value)
				{
					_feeTypeBaseData.SetDirty("DEBITOK");
					InternalOnPropertyChanged("DEBITOK", value);
				}
				_feeTypeBaseData.SetNotNull("DEBITOK");
				_feeTypeBaseData.DEBITOK = value;
			}
		}

		/// <summary>PaymentOrder (PAYORDER).</summary>
		public virtual short PaymentOrder
		{
			get
			{
				if (CanAutoLoad("PAYORDER")) LoadByKey();
				return _feeTypeBaseData.PAYORDER;
			}
			set
			{
				if (CanAutoLoad("PAYORDER")) LoadByKey();
				if (_feeTypeBaseData.PAYORDER != value)
				{
					_feeTypeBaseData.SetDirty("PAYORDER");
					InternalOnPropertyChanged("PAYORDER", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("PAYORDER");
					_feeTypeBaseData.PAYORDER = NullDefault.ShortDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("PAYORDER");
					_feeTypeBaseData.PAYORDER = value;
				}
			}
		}

		/// <summary>CalculationOrder (CALCORDER).</summary>
		public virtual short CalculationOrder
		{
			get
			{
				if (CanAutoLoad("CALCORDER")) LoadByKey();
				return _feeTypeBaseData.CALCORDER;
			}
			set
			{
				if (CanAutoLoad("CALCORDER")) LoadByKey();
				if (_feeTypeBaseData.CALCORDER != value)
				{
					_feeTypeBaseData.SetDirty("CALCORDER");
					InternalOnPropertyChanged("CALCORDER", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("CALCORDER");
					_feeTypeBaseData.CALCORDER = NullDefault.ShortDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("CALCORDER");
					_feeTypeBaseData.CALCORDER = value;
				}
			}
		}

		/// <summary>DynamicPORTALDescription (PORTALDESC).</summary>
		public virtual string DynamicPORTALDescription
		{
			get
			{
				if (CanAutoLoad("PORTALDESC")) LoadByKey();
				return _feeTypeBaseData.PORTALDESC;
			}
			set
			{
				if (CanAutoLoad("PORTALDESC")) LoadByKey();
				if (_feeTypeBaseData.PORTALDESC != value)
				{
					_feeTypeBaseData.SetDirty("PORTALDESC");
					InternalOnPropertyChanged("PORTALDESC", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("PORTALDESC");
					_feeTypeBaseData.PORTALDESC = NullDefault.StringDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("PORTALDESC");
					_feeTypeBaseData.PORTALDESC = value;
				}
			}
		}

		/// <summary>Comments (COMMENTS).</summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _feeTypeBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				if (_feeTypeBaseData.COMMENTS != value)
				{
					_feeTypeBaseData.SetDirty("COMMENTS");
					InternalOnPropertyChanged("COMMENTS", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("COMMENTS");
					_feeTypeBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("COMMENTS");
					_feeTypeBaseData.COMMENTS = value;
				}
			}
		}

		/// <summary>AccountPrefix (ACCTPREFIX).</summary>
		public virtual string AccountPrefix
		{
			get
			{
				if (CanAutoLoad("ACCTPREFIX")) LoadByKey();
				return _feeTypeBaseData.ACCTPREFIX;
			}
			set
			{
				if (CanAutoLoad("ACCTPREFIX")) LoadByKey();
				if (_feeTypeBaseData.ACCTPREFIX != value)
				{
					_feeTypeBaseData.SetDirty("ACCTPREFIX");
					InternalOnPropertyChanged("ACCTPREFIX", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("ACCTPREFIX");
					_feeTypeBaseData.ACCTPREFIX = NullDefault.StringDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("ACCTPREFIX");
					_feeTypeBaseData.ACCTPREFIX = value;
				}
			}
		}

		/// <summary>AtCostUsedFor (USEDFOR).</summary>
		public virtual FeeTypeUsedFor AtCostUsedFor
		{
			get
			{
				if (CanAutoLoad("USEDFOR")) LoadByKey();
				return (FeeTypeUsedFor)_feeTypeBaseData.USEDFOR;
			}
			set
			{
				if (CanAutoLoad("USEDFOR")) LoadByKey();
				if (_feeTypeBaseData.USEDFOR != (int)value)
				{
					_feeTypeBaseData.SetDirty("USEDFOR");
					InternalOnPropertyChanged("USEDFOR", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_feeTypeBaseData.SetNull("USEDFOR");
					_feeTypeBaseData.USEDFOR = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("USEDFOR");
					_feeTypeBaseData.USEDFOR = (int)value;
				}
			}
		}

		/// <summary>The InitialDepositFee (INITDEPFEETYPEKEY) this record refers to.</summary>
		public virtual IFeeType InitialDepositFee
		{
			get
			{
				if (CanAutoLoad("INITDEPFEETYPEKEY")) LoadByKey();
				IComponent val = null;
				if (_feeTypeBaseData.INITDEPFEETYPEKEY == NullDefault.IntDefault)
				{
					_feeTypeBaseData.INITDEPFEETYPEKEY = 1;
					_feeTypeBaseData.SetNotNull("INITDEPFEETYPEKEY");
				}
				Result res = GetChild("Welririx.CDR.FeeType", "InitialDepositFee", ref val, true);
				if (res[0].Code == 30)
				{
					((IFeeTypeBase)val).FeeTypeKey = _feeTypeBaseData.INITDEPFEETYPEKEY;
				}
				else if (val != null)
				{
					_feeTypeBaseData.INITDEPFEETYPEKEY = ((IFeeTypeBase)val).FeeTypeKey;
				}
				return (IFeeType)val;
			}
			set
			{
				if (CanAutoLoad("INITDEPFEETYPEKEY")) LoadByKey();
				if ((value == null && _feeTypeBaseData.INITDEPFEETYPEKEY != 1) || (value != null && _feeTypeBaseData.INITDEPFEETYPEKEY != ((IFeeTypeBase)value).FeeTypeKey))
				{
					_feeTypeBaseData.SetDirty("INITDEPFEETYPEKEY");
					InternalOnPropertyChanged("INITDEPFEETYPEKEY", value == null ? null : (object)((IFeeTypeBase)value).FeeTypeKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.FeeType", "InitialDepositFee");
					_feeTypeBaseData.INITDEPFEETYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.FeeType", "InitialDepositFee", (IComponent)value);
					_feeTypeBaseData.INITDEPFEETYPEKEY = ((IFeeTypeBase)value).FeeTypeKey;
				}
				_feeTypeBaseData.SetNotNull("INITDEPFEETYPEKEY");
			}
		}

		/// <summary>The DestinationBudgetNumber (DESTBUDGETNUMKEY) this record refers to.</summary>
		public virtual IBudgetNumber DestinationBudgetNumber
		{
			get
			{
				if (CanAutoLoad("DESTBUDGETNUMKEY")) LoadByKey();
				IComponent val = null;
				if (_feeTypeBaseData.DESTBUDGETNUMKEY == NullDefault.IntDefault)
				{
					_feeTypeBaseData.DESTBUDGETNUMKEY = 1;
					_feeTypeBaseData.SetNotNull("DESTBUDGETNUMKEY");
				}
				Result res = GetChild("Welririx.CDR.BudgetNumber", "DestinationBudgetNumber", ref val, true);
				if (res[0].Code == 30)
				{
					((IBudgetNumberBase)val).BudgetNumberKey = _feeTypeBaseData.DESTBUDGETNUMKEY;
				}
				else if (val != null)
				{
					_feeTypeBaseData.DESTBUDGETNUMKEY = ((IBudgetNumberBase)val).BudgetNumberKey;
				}
				return (IBudgetNumber)val;
			}
			set
			{
				if (CanAutoLoad("DESTBUDGETNUMKEY")) LoadByKey();
				if ((value == null && _feeTypeBaseData.DESTBUDGETNUMKEY != 1) || (value != null && _feeTypeBaseData.DESTBUDGETNUMKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
				{
					_feeTypeBaseData.SetDirty("DESTBUDGETNUMKEY");
					InternalOnPropertyChanged("DESTBUDGETNUMKEY", value == null ? null : (object)((IBudgetNumberBase)value).BudgetNumberKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.BudgetNumber", "DestinationBudgetNumber");
					_feeTypeBaseData.DESTBUDGETNUMKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BudgetNumber", "DestinationBudgetNumber", (IComponent)value);
					_feeTypeBaseData.DESTBUDGETNUMKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_feeTypeBaseData.SetNotNull("DESTBUDGETNUMKEY");
			}
		}

		/// <summary>The SourceBudgetNumber (SRCBUDGETNUMKEY) this record refers to.</summary>
		public virtual IBudgetNumber SourceBudgetNumber
		{
			get
			{
				if (CanAutoLoad("SRCBUDGETNUMKEY")) LoadByKey();
				IComponent val = null;
				if (_feeTypeBaseData.SRCBUDGETNUMKEY == NullDefault.IntDefault)
				{
					_feeTypeBaseData.SRCBUDGETNUMKEY = 1;
					_feeTypeBaseData.SetNotNull("SRCBUDGETNUMKEY");
				}
				Result res = GetChild("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", ref val, true);
				if (res[0].Code == 30)
				{
					((IBudgetNumberBase)val).BudgetNumberKey = _feeTypeBaseData.SRCBUDGETNUMKEY;
				}
				else if (val != null)
				{
					_feeTypeBaseData.SRCBUDGETNUMKEY = ((IBudgetNumberBase)val).BudgetNumberKey;
				}
				return (IBudgetNumber)val;
			}
			set
			{
				if (CanAutoLoad("SRCBUDGETNUMKEY")) LoadByKey();
				if ((value == null && _feeTypeBaseData.SRCBUDGETNUMKEY != 1) || (value != null && _feeTypeBaseData.SRCBUDGETNUMKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
				{
					_feeTypeBaseData.SetDirty("SRCBUDGETNUMKEY");
					InternalOnPropertyChanged("SRCBUDGETNUMKEY", value == null ? null : (object)((IBudgetNumberBase)value).BudgetNumberKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.BudgetNumber", "SourceBudgetNumber");
					_feeTypeBaseData.SRCBUDGETNUMKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", (IComponent)value);
					_feeTypeBaseData.SRCBUDGETNUMKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_feeTypeBaseData.SetNotNull("SRCBUDGETNUMKEY");
			}
		}

		/// <summary>PaymentMethodFlag (PAYMETHODFLAG).</summary>
		public virtual int PaymentMethodFlag
		{
			get
			{
				if (CanAutoLoad("PAYMETHODFLAG")) LoadByKey();
				return _feeTypeBaseData.PAYMETHODFLAG;
			}
			set
			{
				if (CanAutoLoad("PAYMETHODFLAG")) LoadByKey();
				if (_feeTypeBaseData.PAYMETHODFLAG != value)
				{
					_feeTypeBaseData.SetDirty("PAYMETHODFLAG");
					InternalOnPropertyChanged("PAYMETHODFLAG", value);
				}
				if (IsEmptyValue(value))
				{
					_feeTypeBaseData.SetNull("PAYMETHODFLAG");
					_feeTypeBaseData.PAYMETHODFLAG = NullDefault.IntDefault;
				}
				else
				{
					_feeTypeBaseData.SetNotNull("PAYMETHODFLAG");
					_feeTypeBaseData.PAYMETHODFLAG = value;
				}
			}
		}

		/// <summary>Takes the keys of the referenced records into this record's columns (a caller may have
		/// set the key on the referenced record itself).</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = base.CheckChildrenInDatabase();
			if (this.FeeGroup != null)
				this.FeeGroup = this.FeeGroup;
			if (this.InitialDepositFee != null)
				this.InitialDepositFee = this.InitialDepositFee;
			if (this.DestinationBudgetNumber != null)
				this.DestinationBudgetNumber = this.DestinationBudgetNumber;
			if (this.SourceBudgetNumber != null)
				this.SourceBudgetNumber = this.SourceBudgetNumber;
			return result;
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _feeTypeBaseData; }
		}

		public override void SetDefaultValues()
		{
			_feeTypeBaseData.ACCTPREFIX = NullDefault.StringDefault;
			_feeTypeBaseData.AUTOPAY = false;
			_feeTypeBaseData.CALCORDER = NullDefault.ShortDefault;
			_feeTypeBaseData.CASHOK = false;
			_feeTypeBaseData.CHECKOK = false;
			_feeTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_feeTypeBaseData.CREDITOK = false;
			_feeTypeBaseData.DEBITOK = false;
			_feeTypeBaseData.DESTBUDGETNUMKEY = NullDefault.IntDefault;
			_feeTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_feeTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_feeTypeBaseData.FEECLASS = NullDefault.IntDefault;
			_feeTypeBaseData.FEECODE = NullDefault.StringDefault;
			_feeTypeBaseData.FEEDESC = NullDefault.StringDefault;
			_feeTypeBaseData.FEEGROUP = NullDefault.StringDefault;
			_feeTypeBaseData.FEETYPEKEY = NullDefault.IntDefault;
			_feeTypeBaseData.INITDEPFEETYPEKEY = NullDefault.IntDefault;
			_feeTypeBaseData.ISREFUNDABLE = false;
			_feeTypeBaseData.ISSURCHARGE = false;
			_feeTypeBaseData.ISWAIVABLE = false;
			_feeTypeBaseData.PAYMETHODFLAG = NullDefault.IntDefault;
			_feeTypeBaseData.PAYORDER = NullDefault.ShortDefault;
			_feeTypeBaseData.PORTALDESC = NullDefault.StringDefault;
			_feeTypeBaseData.PRODFAMILY = NullDefault.IntDefault;
			_feeTypeBaseData.SRCBUDGETNUMKEY = NullDefault.IntDefault;
			_feeTypeBaseData.USEDFOR = NullDefault.IntDefault;
			_feeTypeBaseData.USEINJOBEST = false;
			base.SetDefaultValues();
		}

		/// <summary>The schema of the FEETYPE table.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "FEETYPE";
						table.Owner = "CDR";
						table.CommonID = "FeeType";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.FeeType";
						table.TableType = TableType.Business;
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "ACCTPREFIX";
						oColumn.CommonID = "AccountPrefix";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("ACCTPREFIX", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "AUTOPAY";
						oColumn.CommonID = "AutoPayFee";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("AUTOPAY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CALCORDER";
						oColumn.CommonID = "CalculationOrder";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("CALCORDER", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CASHOK";
						oColumn.CommonID = "IsCashMethodAllowed";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("CASHOK", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CHECKOK";
						oColumn.CommonID = "IsCheckMethodAllowed";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("CHECKOK", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CREDITOK";
						oColumn.CommonID = "IsCreditMethodAllowed";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("CREDITOK", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "DEBITOK";
						oColumn.CommonID = "IsDebitMethodAllowed";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("DEBITOK", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "DESTBUDGETNUMKEY";
						oColumn.CommonID = "DestinationBudgetNumber";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.BudgetNumber";
						table.Columns.Add("DESTBUDGETNUMKEY", oColumn);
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
						oColumn.Name = "FEECLASS";
						oColumn.CommonID = "FeeClass";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("FEECLASS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "FEECODE";
						oColumn.CommonID = "FeeCode";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("FEECODE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "FEEDESC";
						oColumn.CommonID = "FeeDescription";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("FEEDESC", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "FEEGROUP";
						oColumn.CommonID = "FeeGroup";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.FeeGroup";
						table.Columns.Add("FEEGROUP", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "FEETYPEKEY";
						oColumn.CommonID = "FeeTypeKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("FEETYPEKEY");
						table.Columns.Add("FEETYPEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INITDEPFEETYPEKEY";
						oColumn.CommonID = "InitialDepositFee";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.FeeType";
						table.Columns.Add("INITDEPFEETYPEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ISREFUNDABLE";
						oColumn.CommonID = "IsRefundable";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("ISREFUNDABLE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ISSURCHARGE";
						oColumn.CommonID = "IsSurcharge";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("ISSURCHARGE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ISWAIVABLE";
						oColumn.CommonID = "IsWaivable";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("ISWAIVABLE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PAYMETHODFLAG";
						oColumn.CommonID = "PaymentMethodFlag";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("PAYMETHODFLAG", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PAYORDER";
						oColumn.CommonID = "PaymentOrder";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("PAYORDER", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PORTALDESC";
						oColumn.CommonID = "DynamicPORTALDescription";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("PORTALDESC", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PRODFAMILY";
						oColumn.CommonID = "CDRProductFamily";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("PRODFAMILY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SRCBUDGETNUMKEY";
						oColumn.CommonID = "SourceBudgetNumber";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.BudgetNumber";
						table.Columns.Add("SRCBUDGETNUMKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "USEDFOR";
						oColumn.CommonID = "AtCostUsedFor";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("USEDFOR", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "USEINJOBEST";
						oColumn.CommonID = "UseInJobEstimation";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("USEINJOBEST", oColumn);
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

		/// <summary>The column values of the FEETYPE table.</summary>
		[Serializable, GeneratedCode("Stand-in Code Generator", "1.0")]
		public class FeeTypeBaseData : ComponentData<FeeTypeBaseData>
		{
			public string ACCTPREFIX;
			public bool AUTOPAY;
			public short CALCORDER;
			public bool CASHOK;
			public bool CHECKOK;
			public string COMMENTS;
			public bool CREDITOK;
			public bool DEBITOK;
			public int DESTBUDGETNUMKEY;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public int FEECLASS;
			public string FEECODE;
			public string FEEDESC;
			public string FEEGROUP;
			public int FEETYPEKEY;
			public int INITDEPFEETYPEKEY;
			public bool ISREFUNDABLE;
			public bool ISSURCHARGE;
			public bool ISWAIVABLE;
			public int PAYMETHODFLAG;
			public short PAYORDER;
			public string PORTALDESC;
			public int PRODFAMILY;
			public int SRCBUDGETNUMKEY;
			public int USEDFOR;
			public bool USEINJOBEST;

			public FeeTypeBaseData() : base(27)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ACCTPREFIX": return 0;
					case "AUTOPAY": return 1;
					case "CALCORDER": return 2;
					case "CASHOK": return 3;
					case "CHECKOK": return 4;
					case "COMMENTS": return 5;
					case "CREDITOK": return 6;
					case "DEBITOK": return 7;
					case "DESTBUDGETNUMKEY": return 8;
					case "EFFDATE": return 9;
					case "EXPDATE": return 10;
					case "FEECLASS": return 11;
					case "FEECODE": return 12;
					case "FEEDESC": return 13;
					case "FEEGROUP": return 14;
					case "FEETYPEKEY": return 15;
					case "INITDEPFEETYPEKEY": return 16;
					case "ISREFUNDABLE": return 17;
					case "ISSURCHARGE": return 18;
					case "ISWAIVABLE": return 19;
					case "PAYMETHODFLAG": return 20;
					case "PAYORDER": return 21;
					case "PORTALDESC": return 22;
					case "PRODFAMILY": return 23;
					case "SRCBUDGETNUMKEY": return 24;
					case "USEDFOR": return 25;
					case "USEINJOBEST": return 26;
				}
				return -1;
			}

			protected override void Copy(FeeTypeBaseData from, FeeTypeBaseData to)
			{
				to.ACCTPREFIX = from.ACCTPREFIX;
				to.AUTOPAY = from.AUTOPAY;
				to.CALCORDER = from.CALCORDER;
				to.CASHOK = from.CASHOK;
				to.CHECKOK = from.CHECKOK;
				to.COMMENTS = from.COMMENTS;
				to.CREDITOK = from.CREDITOK;
				to.DEBITOK = from.DEBITOK;
				to.DESTBUDGETNUMKEY = from.DESTBUDGETNUMKEY;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.FEECLASS = from.FEECLASS;
				to.FEECODE = from.FEECODE;
				to.FEEDESC = from.FEEDESC;
				to.FEEGROUP = from.FEEGROUP;
				to.FEETYPEKEY = from.FEETYPEKEY;
				to.INITDEPFEETYPEKEY = from.INITDEPFEETYPEKEY;
				to.ISREFUNDABLE = from.ISREFUNDABLE;
				to.ISSURCHARGE = from.ISSURCHARGE;
				to.ISWAIVABLE = from.ISWAIVABLE;
				to.PAYMETHODFLAG = from.PAYMETHODFLAG;
				to.PAYORDER = from.PAYORDER;
				to.PORTALDESC = from.PORTALDESC;
				to.PRODFAMILY = from.PRODFAMILY;
				to.SRCBUDGETNUMKEY = from.SRCBUDGETNUMKEY;
				to.USEDFOR = from.USEDFOR;
				to.USEINJOBEST = from.USEINJOBEST;
			}
		}
	}
}
