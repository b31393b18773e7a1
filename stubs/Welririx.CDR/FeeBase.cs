// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style base class of Fee,
// the CDR.APFEE table (owner CDR) that the Business License module reads and writes.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the Fee entity type in the CDR product family.
	/// The Moniker for this class is 'Welririx.CDR.Fee'.
	/// </summary>
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public abstract class FeeBase : Component, IFeeBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private FeeBaseData _feeBaseData = new FeeBaseData();

		public FeeBase()
		{
			m_sTableName = "APFEE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APFEEKEY"));
			SetDefaultValues();
		}

		/// <summary>ApplicationFeeKey (APFEEKEY).</summary>
		public virtual int ApplicationFeeKey
		{
			get
			{
				return _feeBaseData.APFEEKEY;
			}
			set
			{
				if (_feeBaseData.APFEEKEY != value)
				{
					_feeBaseData.SetDirty("APFEEKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					InternalOnPropertyChanged("APFEEKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_feeBaseData.SetNull("APFEEKEY");
					_feeBaseData.APFEEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeBaseData.SetNotNull("APFEEKEY");
					_feeBaseData.APFEEKEY = value;
				}
				// The parent that refers to this record follows its new key.
				NotifyParent();
			}
		}

		/// <summary>The Application (APKEY) this record refers to.</summary>
		public virtual IApplication Application
		{
			get
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				IComponent val = null;
				if (_feeBaseData.APKEY == NullDefault.IntDefault)
				{
					_feeBaseData.APKEY = 1;
					_feeBaseData.SetNotNull("APKEY");
				}
				Result res = GetChild("Welririx.CDR.Application", "Application", ref val, true);
				if (res[0].Code == 30)
				{
					((IApplicationBase)val).ApplicationKey = _feeBaseData.APKEY;
				}
				else if (val != null)
				{
					_feeBaseData.APKEY = ((IApplicationBase)val).ApplicationKey;
				}
				return (IApplication)val;
			}
			set
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				if ((value == null && _feeBaseData.APKEY != 1) || (value != null && _feeBaseData.APKEY != ((IApplicationBase)value).ApplicationKey))
				{
					_feeBaseData.SetDirty("APKEY");
					InternalOnPropertyChanged("APKEY", value == null ? null : (object)((IApplicationBase)value).ApplicationKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.Application", "Application");
					_feeBaseData.APKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Application", "Application", (IComponent)value);
					_feeBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;
				}
				_feeBaseData.SetNotNull("APKEY");
			}
		}

		/// <summary>FeeType (APFEETYPEKEY).</summary>
		public virtual int FeeType
		{
			get
			{
				if (CanAutoLoad("APFEETYPEKEY")) LoadByKey();
				return _feeBaseData.APFEETYPEKEY;
			}
			set
			{
				if (CanAutoLoad("APFEETYPEKEY")) LoadByKey();
				if (_feeBaseData.APFEETYPEKEY != value)
				{
					_feeBaseData.SetDirty("APFEETYPEKEY");
					InternalOnPropertyChanged("APFEETYPEKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_feeBaseData.SetNull("APFEETYPEKEY");
					_feeBaseData.APFEETYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeBaseData.SetNotNull("APFEETYPEKEY");
					_feeBaseData.APFEETYPEKEY = value;
				}
			}
		}

		/// <summary>The FeeTypeVersion (FEETYPEVERKEY) this record refers to.</summary>
		public virtual IFeeTypeVersion FeeTypeVersion
		{
			get
			{
				if (CanAutoLoad("FEETYPEVERKEY")) LoadByKey();
				IComponent val = null;
				if (_feeBaseData.FEETYPEVERKEY == NullDefault.IntDefault)
				{
					_feeBaseData.FEETYPEVERKEY = 1;
					_feeBaseData.SetNotNull("FEETYPEVERKEY");
				}
				Result res = GetChild("Welririx.CDR.FeeTypeVersion", "FeeTypeVersion", ref val, true);
				if (res[0].Code == 30)
				{
					((IFeeTypeVersionBase)val).FeeTypeVersionKey = _feeBaseData.FEETYPEVERKEY;
				}
				else if (val != null)
				{
					_feeBaseData.FEETYPEVERKEY = ((IFeeTypeVersionBase)val).FeeTypeVersionKey;
				}
				return (IFeeTypeVersion)val;
			}
			set
			{
				if (CanAutoLoad("FEETYPEVERKEY")) LoadByKey();
				if ((value == null && _feeBaseData.FEETYPEVERKEY != 1) || (value != null && _feeBaseData.FEETYPEVERKEY != ((IFeeTypeVersionBase)value).FeeTypeVersionKey))
				{
					_feeBaseData.SetDirty("FEETYPEVERKEY");
					InternalOnPropertyChanged("FEETYPEVERKEY", value == null ? null : (object)((IFeeTypeVersionBase)value).FeeTypeVersionKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.FeeTypeVersion", "FeeTypeVersion");
					_feeBaseData.FEETYPEVERKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.FeeTypeVersion", "FeeTypeVersion", (IComponent)value);
					_feeBaseData.FEETYPEVERKEY = ((IFeeTypeVersionBase)value).FeeTypeVersionKey;
				}
				_feeBaseData.SetNotNull("FEETYPEVERKEY");
			}
		}

		/// <summary>FeeCode (FEECODE).</summary>
		public virtual string FeeCode
		{
			get
			{
				if (CanAutoLoad("FEECODE")) LoadByKey();
				return _feeBaseData.FEECODE;
			}
			set
			{
				if (CanAutoLoad("FEECODE")) LoadByKey();
				if (_feeBaseData.FEECODE != value)
				{
					_feeBaseData.SetDirty("FEECODE");
					InternalOnPropertyChanged("FEECODE", value);
				}
				if (IsEmptyValue(value))
				{
					_feeBaseData.SetNull("FEECODE");
					_feeBaseData.FEECODE = NullDefault.StringDefault;
				}
				else
				{
					_feeBaseData.SetNotNull("FEECODE");
					_feeBaseData.FEECODE = value;
				}
			}
		}

		/// <summary>FeeDescription (FEEDESC).</summary>
		public virtual string FeeDescription
		{
			get
			{
				if (CanAutoLoad("FEEDESC")) LoadByKey();
				return _feeBaseData.FEEDESC;
			}
			set
			{
				if (CanAutoLoad("FEEDESC")) LoadByKey();
				if (_feeBaseData.FEEDESC != value)
				{
					_feeBaseData.SetDirty("FEEDESC");
					InternalOnPropertyChanged("FEEDESC", value);
				}
				if (IsEmptyValue(value))
				{
					_feeBaseData.SetNull("FEEDESC");
					_feeBaseData.FEEDESC = NullDefault.StringDefault;
				}
				else
				{
					_feeBaseData.SetNotNull("FEEDESC");
					_feeBaseData.FEEDESC = value;
				}
			}
		}

		/// <summary>Quantity (QTY).</summary>
		public virtual double Quantity
		{
			get
			{
				if (CanAutoLoad("QTY")) LoadByKey();
				return _feeBaseData.QTY;
			}
			set
			{
				if (CanAutoLoad("QTY")) LoadByKey();
				if (_feeBaseData.QTY != value)
				{
					_feeBaseData.SetDirty("QTY");
					InternalOnPropertyChanged("QTY", value);
				}
				_feeBaseData.SetNotNull("QTY");
				_feeBaseData.QTY = value;
			}
		}

		/// <summary>Value (VALUE).</summary>
		public virtual decimal Value
		{
			get
			{
				if (CanAutoLoad("VALUE")) LoadByKey();
				return _feeBaseData.VALUE;
			}
			set
			{
				if (CanAutoLoad("VALUE")) LoadByKey();
				if (_feeBaseData.VALUE != value)
				{
					_feeBaseData.SetDirty("VALUE");
					InternalOnPropertyChanged("VALUE", value);
				}
				_feeBaseData.SetNotNull("VALUE");
				_feeBaseData.VALUE = value;
			}
		}

		/// <summary>TotalAmount (TOTALAMT).</summary>
		public virtual decimal TotalAmount
		{
			get
			{
				if (CanAutoLoad("TOTALAMT")) LoadByKey();
				return _feeBaseData.TOTALAMT;
			}
			set
			{
				if (CanAutoLoad("TOTALAMT")) LoadByKey();
				if (_feeBaseData.TOTALAMT != value)
				{
					_feeBaseData.SetDirty("TOTALAMT");
					InternalOnPropertyChanged("TOTALAMT", value);
				}
				_feeBaseData.SetNotNull("TOTALAMT");
				_feeBaseData.TOTALAMT = value;
			}
		}

		/// <summary>TotalPaidAmount (PAIDAMT).</summary>
		public virtual decimal TotalPaidAmount
		{
			get
			{
				if (CanAutoLoad("PAIDAMT")) LoadByKey();
				return _feeBaseData.PAIDAMT;
			}
			set
			{
				if (CanAutoLoad("PAIDAMT")) LoadByKey();
				if (_feeBaseData.PAIDAMT != value)
				{
					_feeBaseData.SetDirty("PAIDAMT");
					InternalOnPropertyChanged("PAIDAMT", value);
				}
				_feeBaseData.SetNotNull("PAIDAMT");
				_feeBaseData.PAIDAMT = value;
			}
		}

		/// <summary>IsWaived (ISWAIVED).</summary>
		public virtual bool IsWaived
		{
			get
			{
				if (CanAutoLoad("ISWAIVED")) LoadByKey();
				return _feeBaseData.ISWAIVED;
			}
			set
			{
				if (CanAutoLoad("ISWAIVED")) LoadByKey();
				if (_feeBaseData.ISWAIVED != value)
				{
					_feeBaseData.SetDirty("ISWAIVED");
					InternalOnPropertyChanged("ISWAIVED", value);
				}
				_feeBaseData.SetNotNull("ISWAIVED");
				_feeBaseData.ISWAIVED = value;
			}
		}

		/// <summary>CalculationOrder (CALCORDER).</summary>
		public virtual short CalculationOrder
		{
			get
			{
				if (CanAutoLoad("CALCORDER")) LoadByKey();
				return _feeBaseData.CALCORDER;
			}
			set
			{
				if (CanAutoLoad("CALCORDER")) LoadByKey();
				if (_feeBaseData.CALCORDER != value)
				{
					_feeBaseData.SetDirty("CALCORDER");
					InternalOnPropertyChanged("CALCORDER", value);
				}
				if (IsEmptyValue(value))
				{
					_feeBaseData.SetNull("CALCORDER");
					_feeBaseData.CALCORDER = NullDefault.ShortDefault;
				}
				else
				{
					_feeBaseData.SetNotNull("CALCORDER");
					_feeBaseData.CALCORDER = value;
				}
			}
		}

		/// <summary>PaymentOrder (PAYORDER).</summary>
		public virtual short PaymentOrder
		{
			get
			{
				if (CanAutoLoad("PAYORDER")) LoadByKey();
				return _feeBaseData.PAYORDER;
			}
			set
			{
				if (CanAutoLoad("PAYORDER")) LoadByKey();
				if (_feeBaseData.PAYORDER != value)
				{
					_feeBaseData.SetDirty("PAYORDER");
					InternalOnPropertyChanged("PAYORDER", value);
				}
				if (IsEmptyValue(value))
				{
					_feeBaseData.SetNull("PAYORDER");
					_feeBaseData.PAYORDER = NullDefault.ShortDefault;
				}
				else
				{
					_feeBaseData.SetNotNull("PAYORDER");
					_feeBaseData.PAYORDER = value;
				}
			}
		}

		/// <summary>IsSurchargeFee (ISSURCHARGE).</summary>
		public virtual bool IsSurchargeFee
		{
			get
			{
				if (CanAutoLoad("ISSURCHARGE")) LoadByKey();
				return _feeBaseData.ISSURCHARGE;
			}
			set
			{
				if (CanAutoLoad("ISSURCHARGE")) LoadByKey();
				if (_feeBaseData.ISSURCHARGE != value)
				{
					_feeBaseData.SetDirty("ISSURCHARGE");
					InternalOnPropertyChanged("ISSURCHARGE", value);
				}
				_feeBaseData.SetNotNull("ISSURCHARGE");
				_feeBaseData.ISSURCHARGE = value;
			}
		}

		/// <summary>IsRefundable (ISREFUNDABLE).</summary>
		public virtual bool IsRefundable
		{
			get
			{
				if (CanAutoLoad("ISREFUNDABLE")) LoadByKey();
				return _feeBaseData.ISREFUNDABLE;
			}
			set
			{
				if (CanAutoLoad("ISREFUNDABLE")) LoadByKey();
				if (_feeBaseData.ISREFUNDABLE != value)
				{
					_feeBaseData.SetDirty("ISREFUNDABLE");
					InternalOnPropertyChanged("ISREFUNDABLE", value);
				}
				_feeBaseData.SetNotNull("ISREFUNDABLE");
				_feeBaseData.ISREFUNDABLE = value;
			}
		}

		/// <summary>IsWaivable (ISWAIVABLE).</summary>
		public virtual bool IsWaivable
		{
			get
			{
				if (CanAutoLoad("ISWAIVABLE")) LoadByKey();
				return _feeBaseData.ISWAIVABLE;
			}
			set
			{
				if (CanAutoLoad("ISWAIVABLE")) LoadByKey();
				if (_feeBaseData.ISWAIVABLE != value)
				{
					_feeBaseData.SetDirty("ISWAIVABLE");
					InternalOnPropertyChanged("ISWAIVABLE", value);
				}
				_feeBaseData.SetNotNull("ISWAIVABLE");
				_feeBaseData.ISWAIVABLE = value;
			}
		}

		/// <summary>IsComputerGenerated (ISCOMPGEN).</summary>
		public virtual bool IsComputerGenerated
		{
			get
			{
				if (CanAutoLoad("ISCOMPGEN")) LoadByKey();
				return _feeBaseData.ISCOMPGEN;
			}
			set
			{
				if (CanAutoLoad("ISCOMPGEN")) LoadByKey();
				if (_feeBaseData.ISCOMPGEN != value)
				{
					_feeBaseData.SetDirty("ISCOMPGEN");
					InternalOnPropertyChanged("ISCOMPGEN", value);
				}
				_feeBaseData.SetNotNull("ISCOMPGEN");
				_feeBaseData.ISCOMPGEN = value;
			}
		}

		/// <summary>AppliedDateTime (APPLIEDDTTM).</summary>
		public virtual DateTime AppliedDateTime
		{
			get
			{
				if (CanAutoLoad("APPLIEDDTTM")) LoadByKey();
				return _feeBaseData.APPLIEDDTTM;
			}
			set
			{
				if (CanAutoLoad("APPLIEDDTTM")) LoadByKey();
				if (_feeBaseData.APPLIEDDTTM != value)
				{
					_feeBaseData.SetDirty("APPLIEDDTTM");
					InternalOnPropertyChanged("APPLIEDDTTM", value);
				}
				if (IsEmptyValue(value))
				{
					_feeBaseData.SetNull("APPLIEDDTTM");
					_feeBaseData.APPLIEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_feeBaseData.SetNotNull("APPLIEDDTTM");
					_feeBaseData.APPLIEDDTTM = value;
				}
			}
		}

		/// <summary>EndorsementKey (APLICENDRKEY).</summary>
		public virtual int EndorsementKey
		{
			get
			{
				if (CanAutoLoad("APLICENDRKEY")) LoadByKey();
				return _feeBaseData.APLICENDRKEY;
			}
			set
			{
				if (CanAutoLoad("APLICENDRKEY")) LoadByKey();
				if (_feeBaseData.APLICENDRKEY != value)
				{
					_feeBaseData.SetDirty("APLICENDRKEY");
					InternalOnPropertyChanged("APLICENDRKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_feeBaseData.SetNull("APLICENDRKEY");
					_feeBaseData.APLICENDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_feeBaseData.SetNotNull("APLICENDRKEY");
					_feeBaseData.APLICENDRKEY = value;
				}
			}
		}

		/// <summary>IsHiddenInApplication (ISHIDDEN).</summary>
		public virtual bool IsHiddenInApplication
		{
			get
			{
				if (CanAutoLoad("ISHIDDEN")) LoadByKey();
				return _feeBaseData.ISHIDDEN;
			}
			set
			{
				if (CanAutoLoad("ISHIDDEN")) LoadByKey();
				if (_feeBaseData.ISHIDDEN != value)
				{
					_feeBaseData.SetDirty("ISHIDDEN");
					InternalOnPropertyChanged("ISHIDDEN", value);
				}
				_feeBaseData.SetNotNull("ISHIDDEN");
				_feeBaseData.ISHIDDEN = value;
			}
		}

		/// <summary>The InitialDepositFee (INITDEPFEEKEY) this record refers to.</summary>
		public virtual IFee InitialDepositFee
		{
			get
			{
				if (CanAutoLoad("INITDEPFEEKEY")) LoadByKey();
				IComponent val = null;
				if (_feeBaseData.INITDEPFEEKEY == NullDefault.IntDefault)
				{
					_feeBaseData.INITDEPFEEKEY = 1;
					_feeBaseData.SetNotNull("INITDEPFEEKEY");
				}
				Result res = GetChild("Welririx.CDR.Fee", "InitialDepositFee", ref val, true);
				if (res[0].Code == 30)
				{
					((IFeeBase)val).ApplicationFeeKey = _feeBaseData.INITDEPFEEKEY;
				}
				else if (val != null)
				{
					_feeBaseData.INITDEPFEEKEY = ((IFeeBase)val).ApplicationFeeKey;
				}
				return (IFee)val;
			}
			set
			{
				if (CanAutoLoad("INITDEPFEEKEY")) LoadByKey();
				if ((value == null && _feeBaseData.INITDEPFEEKEY != 1) || (value != null && _feeBaseData.INITDEPFEEKEY != ((IFeeBase)value).ApplicationFeeKey))
				{
					_feeBaseData.SetDirty("INITDEPFEEKEY");
					InternalOnPropertyChanged("INITDEPFEEKEY", value == null ? null : (object)((IFeeBase)value).ApplicationFeeKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.Fee", "InitialDepositFee");
					_feeBaseData.INITDEPFEEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Fee", "InitialDepositFee", (IComponent)value);
					_feeBaseData.INITDEPFEEKEY = ((IFeeBase)value).ApplicationFeeKey;
				}
				_feeBaseData.SetNotNull("INITDEPFEEKEY");
			}
		}

		/// <summary>The PenaltyAssociatedFee (PENALTYFEEKEY) this record refers to.</summary>
		public virtual IFee PenaltyAssociatedFee
		{
			get
			{
				if (CanAutoLoad("PENALTYFEEKEY")) LoadByKey();
				IComponent val = null;
				if (_feeBaseData.PENALTYFEEKEY == NullDefault.IntDefault)
				{
					_feeBaseData.PENALTYFEEKEY = 1;
					_feeBaseData.SetNotNull("PENALTYFEEKEY");
				}
				Result res = GetChild("Welririx.CDR.Fee", "PenaltyAssociatedFee", ref val, true);
				if (res[0].Code == 30)
				{
					((IFeeBase)val).ApplicationFeeKey = _feeBaseData.PENALTYFEEKEY;
				}
				else if (val != null)
				{
					_feeBaseData.PENALTYFEEKEY = ((IFeeBase)val).ApplicationFeeKey;
				}
				return (IFee)val;
			}
			set
			{
				if (CanAutoLoad("PENALTYFEEKEY")) LoadByKey();
				if ((value == null && _feeBaseData.PENALTYFEEKEY != 1) || (value != null && _feeBaseData.PENALTYFEEKEY != ((IFeeBase)value).ApplicationFeeKey))
				{
					_feeBaseData.SetDirty("PENALTYFEEKEY");
					InternalOnPropertyChanged("PENALTYFEEKEY", value == null ? null : (object)((IFeeBase)value).ApplicationFeeKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.Fee", "PenaltyAssociatedFee");
					_feeBaseData.PENALTYFEEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Fee", "PenaltyAssociatedFee", (IComponent)value);
					_feeBaseData.PENALTYFEEKEY = ((IFeeBase)value).ApplicationFeeKey;
				}
				_feeBaseData.SetNotNull("PENALTYFEEKEY");
			}
		}

		/// <summary>The BudgetNumber (BUDGETNUMKEY) this record refers to.</summary>
		public virtual IBudgetNumber BudgetNumber
		{
			get
			{
				if (CanAutoLoad("BUDGETNUMKEY")) LoadByKey();
				IComponent val = null;
				if (_feeBaseData.BUDGETNUMKEY == NullDefault.IntDefault)
				{
					_feeBaseData.BUDGETNUMKEY = 1;
					_feeBaseData.SetNotNull("BUDGETNUMKEY");
				}
				Result res = GetChild("Welririx.CDR.BudgetNumber", "BudgetNumber", ref val, true);
				if (res[0].Code == 30)
				{
					((IBudgetNumberBase)val).BudgetNumberKey = _feeBaseData.BUDGETNUMKEY;
				}
				else if (val != null)
				{
					_feeBaseData.BUDGETNUMKEY = ((IBudgetNumberBase)val).BudgetNumberKey;
				}
				return (IBudgetNumber)val;
			}
			set
			{
				if (CanAutoLoad("BUDGETNUMKEY")) LoadByKey();
				if ((value == null && _feeBaseData.BUDGETNUMKEY != 1) || (value != null && _feeBaseData.BUDGETNUMKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
				{
					_feeBaseData.SetDirty("BUDGETNUMKEY");
					InternalOnPropertyChanged("BUDGETNUMKEY", value == null ? null : (object)((IBudgetNumberBase)value).BudgetNumberKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.BudgetNumber", "BudgetNumber");
					_feeBaseData.BUDGETNUMKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BudgetNumber", "BudgetNumber", (IComponent)value);
					_feeBaseData.BUDGETNUMKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_feeBaseData.SetNotNull("BUDGETNUMKEY");
			}
		}

		/// <summary>The SourceBudgetNumber (SRCBUDGETNUMKEY) this record refers to.</summary>
		public virtual IBudgetNumber SourceBudgetNumber
		{
			get
			{
				if (CanAutoLoad("SRCBUDGETNUMKEY")) LoadByKey();
				IComponent val = null;
				if (_feeBaseData.SRCBUDGETNUMKEY == NullDefault.IntDefault)
				{
					_feeBaseData.SRCBUDGETNUMKEY = 1;
					_feeBaseData.SetNotNull("SRCBUDGETNUMKEY");
				}
				Result res = GetChild("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", ref val, true);
				if (res[0].Code == 30)
				{
					((IBudgetNumberBase)val).BudgetNumberKey = _feeBaseData.SRCBUDGETNUMKEY;
				}
				else if (val != null)
				{
					_feeBaseData.SRCBUDGETNUMKEY = ((IBudgetNumberBase)val).BudgetNumberKey;
				}
				return (IBudgetNumber)val;
			}
			set
			{
				if (CanAutoLoad("SRCBUDGETNUMKEY")) LoadByKey();
				if ((value == null && _feeBaseData.SRCBUDGETNUMKEY != 1) || (value != null && _feeBaseData.SRCBUDGETNUMKEY != ((IBudgetNumberBase)value).BudgetNumberKey))
				{
					_feeBaseData.SetDirty("SRCBUDGETNUMKEY");
					InternalOnPropertyChanged("SRCBUDGETNUMKEY", value == null ? null : (object)((IBudgetNumberBase)value).BudgetNumberKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.BudgetNumber", "SourceBudgetNumber");
					_feeBaseData.SRCBUDGETNUMKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BudgetNumber", "SourceBudgetNumber", (IComponent)value);
					_feeBaseData.SRCBUDGETNUMKEY = ((IBudgetNumberBase)value).BudgetNumberKey;
				}
				_feeBaseData.SetNotNull("SRCBUDGETNUMKEY");
			}
		}

		/// <summary>Bill (BILL).</summary>
		public virtual int Bill
		{
			get
			{
				if (CanAutoLoad("BILL")) LoadByKey();
				return _feeBaseData.BILL;
			}
			set
			{
				if (CanAutoLoad("BILL")) LoadByKey();
				if (_feeBaseData.BILL != value)
				{
					_feeBaseData.SetDirty("BILL");
					InternalOnPropertyChanged("BILL", value);
				}
				if (IsEmptyValue(value))
				{
					_feeBaseData.SetNull("BILL");
					_feeBaseData.BILL = NullDefault.IntDefault;
				}
				else
				{
					_feeBaseData.SetNotNull("BILL");
					_feeBaseData.BILL = value;
				}
			}
		}

		/// <summary>IsBillLiened (ISBILLLIENED).</summary>
		public virtual bool IsBillLiened
		{
			get
			{
				if (CanAutoLoad("ISBILLLIENED")) LoadByKey();
				return _feeBaseData.ISBILLLIENED;
			}
			set
			{
				if (CanAutoLoad("ISBILLLIENED")) LoadByKey();
				if (_feeBaseData.ISBILLLIENED != value)
				{
					_feeBaseData.SetDirty("ISBILLLIENED");
					InternalOnPropertyChanged("ISBILLLIENED", value);
				}
				_feeBaseData.SetNotNull("ISBILLLIENED");
				_feeBaseData.ISBILLLIENED = value;
			}
		}

		/// <summary>CDRProductFamily (PRODFAMILY).</summary>
		public virtual CDRProductFamily CDRProductFamily
		{
			get
			{
				if (CanAutoLoad("PRODFAMILY")) LoadByKey();
				return (CDRProductFamily)_feeBaseData.PRODFAMILY;
			}
			set
			{
				if (CanAutoLoad("PRODFAMILY")) LoadByKey();
				if (_feeBaseData.PRODFAMILY != (int)value)
				{
					_feeBaseData.SetDirty("PRODFAMILY");
					InternalOnPropertyChanged("PRODFAMILY", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_feeBaseData.SetNull("PRODFAMILY");
					_feeBaseData.PRODFAMILY = NullDefault.IntDefault;
				}
				else
				{
					_feeBaseData.SetNotNull("PRODFAMILY");
					_feeBaseData.PRODFAMILY = (int)value;
				}
			}
		}

		/// <summary>Takes the keys of the referenced records into this record's columns (a caller may have
		/// set the key on the referenced record itself).</summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = base.CheckChildrenInDatabase();
			if (this.Application != null)
				this.Application = this.Application;
			if (this.FeeTypeVersion != null)
				this.FeeTypeVersion = this.FeeTypeVersion;
			if (this.InitialDepositFee != null)
				this.InitialDepositFee = this.InitialDepositFee;
			if (this.PenaltyAssociatedFee != null)
				this.PenaltyAssociatedFee = this.PenaltyAssociatedFee;
			if (this.BudgetNumber != null)
				this.BudgetNumber = this.BudgetNumber;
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
			get { return _feeBaseData; }
		}

		public override void SetDefaultValues()
		{
			_feeBaseData.APFEEKEY = NullDefault.IntDefault;
			_feeBaseData.APFEETYPEKEY = NullDefault.IntDefault;
			_feeBaseData.APKEY = NullDefault.IntDefault;
			_feeBaseData.APLICENDRKEY = NullDefault.IntDefault;
			_feeBaseData.APPLIEDBY = NullDefault.StringDefault;
			_feeBaseData.APPLIEDDTTM = NullDefault.DateTimeDefault;
			_feeBaseData.BILL = NullDefault.IntDefault;
			_feeBaseData.BUDGETNUMKEY = NullDefault.IntDefault;
			_feeBaseData.CALCORDER = NullDefault.ShortDefault;
			_feeBaseData.FEECODE = NullDefault.StringDefault;
			_feeBaseData.FEEDESC = NullDefault.StringDefault;
			_feeBaseData.FEETYPEVERKEY = NullDefault.IntDefault;
			_feeBaseData.INITDEPFEEKEY = NullDefault.IntDefault;
			_feeBaseData.ISBILLLIENED = false;
			_feeBaseData.ISCOMPGEN = false;
			_feeBaseData.ISHIDDEN = false;
			_feeBaseData.ISREFUNDABLE = false;
			_feeBaseData.ISSURCHARGE = false;
			_feeBaseData.ISWAIVABLE = false;
			_feeBaseData.ISWAIVED = false;
			_feeBaseData.PAIDAMT = 0m;
			_feeBaseData.PAYORDER = NullDefault.ShortDefault;
			_feeBaseData.PENALTYFEEKEY = NullDefault.IntDefault;
			_feeBaseData.PENALTYREVRUN = NullDefault.IntDefault;
			_feeBaseData.PENALTYRUN = NullDefault.IntDefault;
			_feeBaseData.PRODFAMILY = NullDefault.IntDefault;
			_feeBaseData.QTY = 0d;
			_feeBaseData.SRCBUDGETNUMKEY = NullDefault.IntDefault;
			_feeBaseData.STATUS = NullDefault.StringDefault;
			_feeBaseData.TOTALAMT = 0m;
			_feeBaseData.VALUE = 0m;
			base.SetDefaultValues();
		}

		/// <summary>The schema of the APFEE table.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "APFEE";
						table.Owner = "CDR";
						table.CommonID = "Fee";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.Fee";
						table.TableType = TableType.Business;
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "APFEEKEY";
						oColumn.CommonID = "ApplicationFeeKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("APFEEKEY");
						table.Columns.Add("APFEEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APFEETYPEKEY";
						oColumn.CommonID = "FeeType";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("APFEETYPEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APKEY";
						oColumn.CommonID = "Application";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.Application";
						table.Columns.Add("APKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APLICENDRKEY";
						oColumn.CommonID = "EndorsementKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("APLICENDRKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPLIEDBY";
						oColumn.CommonID = "AppliedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("APPLIEDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APPLIEDDTTM";
						oColumn.CommonID = "AppliedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = table;
						table.Columns.Add("APPLIEDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BILL";
						oColumn.CommonID = "Bill";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("BILL", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "BUDGETNUMKEY";
						oColumn.CommonID = "BudgetNumber";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.BudgetNumber";
						table.Columns.Add("BUDGETNUMKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CALCORDER";
						oColumn.CommonID = "CalculationOrder";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("CALCORDER", oColumn);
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
						oColumn.Name = "FEETYPEVERKEY";
						oColumn.CommonID = "FeeTypeVersion";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.FeeTypeVersion";
						table.Columns.Add("FEETYPEVERKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "INITDEPFEEKEY";
						oColumn.CommonID = "InitialDepositFee";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.Fee";
						table.Columns.Add("INITDEPFEEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ISBILLLIENED";
						oColumn.CommonID = "IsBillLiened";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("ISBILLLIENED", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ISCOMPGEN";
						oColumn.CommonID = "IsComputerGenerated";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("ISCOMPGEN", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ISHIDDEN";
						oColumn.CommonID = "IsHiddenInApplication";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("ISHIDDEN", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ISREFUNDABLE";
						oColumn.CommonID = "IsRefundable";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("ISREFUNDABLE", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ISSURCHARGE";
						oColumn.CommonID = "IsSurchargeFee";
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
						oColumn.Name = "ISWAIVED";
						oColumn.CommonID = "IsWaived";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("ISWAIVED", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PAIDAMT";
						oColumn.CommonID = "TotalPaidAmount";
						oColumn.DataType = "N";
						oColumn.ParentObject = table;
						table.Columns.Add("PAIDAMT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PAYORDER";
						oColumn.CommonID = "PaymentOrder";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("PAYORDER", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PENALTYFEEKEY";
						oColumn.CommonID = "PenaltyAssociatedFee";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.Fee";
						table.Columns.Add("PENALTYFEEKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PENALTYREVRUN";
						oColumn.CommonID = "PenaltyReverseRun";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("PENALTYREVRUN", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PENALTYRUN";
						oColumn.CommonID = "PenaltyRun";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("PENALTYRUN", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PRODFAMILY";
						oColumn.CommonID = "CDRProductFamily";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("PRODFAMILY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "QTY";
						oColumn.CommonID = "Quantity";
						oColumn.DataType = "F";
						oColumn.ParentObject = table;
						table.Columns.Add("QTY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "SRCBUDGETNUMKEY";
						oColumn.CommonID = "SourceBudgetNumber";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.BudgetNumber";
						table.Columns.Add("SRCBUDGETNUMKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "STATUS";
						oColumn.CommonID = "FeeStatus";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("STATUS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "TOTALAMT";
						oColumn.CommonID = "TotalAmount";
						oColumn.DataType = "N";
						oColumn.ParentObject = table;
						table.Columns.Add("TOTALAMT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "VALUE";
						oColumn.CommonID = "Value";
						oColumn.DataType = "N";
						oColumn.ParentObject = table;
						table.Columns.Add("VALUE", oColumn);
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

		/// <summary>The column values of the APFEE table.</summary>
		[Serializable, GeneratedCode("Stand-in Code Generator", "1.0")]
		public class FeeBaseData : ComponentData<FeeBaseData>
		{
			public int APFEEKEY;
			public int APFEETYPEKEY;
			public int APKEY;
			public int APLICENDRKEY;
			public string APPLIEDBY;
			public DateTime APPLIEDDTTM;
			public int BILL;
			public int BUDGETNUMKEY;
			public short CALCORDER;
			public string FEECODE;
			public string FEEDESC;
			public int FEETYPEVERKEY;
			public int INITDEPFEEKEY;
			public bool ISBILLLIENED;
			public bool ISCOMPGEN;
			public bool ISHIDDEN;
			public bool ISREFUNDABLE;
			public bool ISSURCHARGE;
			public bool ISWAIVABLE;
			public bool ISWAIVED;
			public decimal PAIDAMT;
			public short PAYORDER;
			public int PENALTYFEEKEY;
			public int PENALTYREVRUN;
			public int PENALTYRUN;
			public int PRODFAMILY;
			public double QTY;
			public int SRCBUDGETNUMKEY;
			public string STATUS;
			public decimal TOTALAMT;
			public decimal VALUE;

			public FeeBaseData() : base(31)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "APFEEKEY": return 0;
					case "APFEETYPEKEY": return 1;
					case "APKEY": return 2;
					case "APLICENDRKEY": return 3;
					case "APPLIEDBY": return 4;
					case "APPLIEDDTTM": return 5;
					case "BILL": return 6;
					case "BUDGETNUMKEY": return 7;
					case "CALCORDER": return 8;
					case "FEECODE": return 9;
					case "FEEDESC": return 10;
					case "FEETYPEVERKEY": return 11;
					case "INITDEPFEEKEY": return 12;
					case "ISBILLLIENED": return 13;
					case "ISCOMPGEN": return 14;
					case "ISHIDDEN": return 15;
					case "ISREFUNDABLE": return 16;
					case "ISSURCHARGE": return 17;
					case "ISWAIVABLE": return 18;
					case "ISWAIVED": return 19;
					case "PAIDAMT": return 20;
					case "PAYORDER": return 21;
					case "PENALTYFEEKEY": return 22;
					case "PENALTYREVRUN": return 23;
					case "PENALTYRUN": return 24;
					case "PRODFAMILY": return 25;
					case "QTY": return 26;
					case "SRCBUDGETNUMKEY": return 27;
					case "STATUS": return 28;
					case "TOTALAMT": return 29;
					case "VALUE": return 30;
				}
				return -1;
			}

			protected override void Copy(FeeBaseData from, FeeBaseData to)
			{
				to.APFEEKEY = from.APFEEKEY;
				to.APFEETYPEKEY = from.APFEETYPEKEY;
				to.APKEY = from.APKEY;
				to.APLICENDRKEY = from.APLICENDRKEY;
				to.APPLIEDBY = from.APPLIEDBY;
				to.APPLIEDDTTM = from.APPLIEDDTTM;
				to.BILL = from.BILL;
				to.BUDGETNUMKEY = from.BUDGETNUMKEY;
				to.CALCORDER = from.CALCORDER;
				to.FEECODE = from.FEECODE;
				to.FEEDESC = from.FEEDESC;
				to.FEETYPEVERKEY = from.FEETYPEVERKEY;
				to.INITDEPFEEKEY = from.INITDEPFEEKEY;
				to.ISBILLLIENED = from.ISBILLLIENED;
				to.ISCOMPGEN = from.ISCOMPGEN;
				to.ISHIDDEN = from.ISHIDDEN;
				to.ISREFUNDABLE = from.ISREFUNDABLE;
				to.ISSURCHARGE = from.ISSURCHARGE;
				to.ISWAIVABLE = from.ISWAIVABLE;
				to.ISWAIVED = from.ISWAIVED;
				to.PAIDAMT = from.PAIDAMT;
				to.PAYORDER = from.PAYORDER;
				to.PENALTYFEEKEY = from.PENALTYFEEKEY;
				to.PENALTYREVRUN = from.PENALTYREVRUN;
				to.PENALTYRUN = from.PENALTYRUN;
				to.PRODFAMILY = from.PRODFAMILY;
				to.QTY = from.QTY;
				to.SRCBUDGETNUMKEY = from.SRCBUDGETNUMKEY;
				to.STATUS = from.STATUS;
				to.TOTALAMT = from.TOTALAMT;
				to.VALUE = from.VALUE;
			}
		}
	}
}
