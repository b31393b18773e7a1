// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style base class of RefundTransaction,
// the CDR.APREFUND table (owner CDR) that the Business License module reads and writes.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the RefundTransaction entity type in the CDR product family.
	/// The Moniker for this class is 'Welririx.CDR.RefundTransaction'.
	/// </summary>
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public abstract class RefundTransactionBase : Component, IRefundTransactionBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private RefundTransactionBaseData _refundTransactionBaseData = new RefundTransactionBaseData();

		public RefundTransactionBase()
		{
			m_sTableName = "APREFUND";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APRFNDTRNNO"));
			SetDefaultValues();
		}

		/// <summary>RefundTransactionNumber (APRFNDTRNNO).</summary>
		public virtual int RefundTransactionNumber
		{
			get
			{
				return _refundTransactionBaseData.APRFNDTRNNO;
			}
			set
			{
				if (_refundTransactionBaseData.APRFNDTRNNO != value)
				{
					_refundTransactionBaseData.SetDirty("APRFNDTRNNO");
					this.IsValid = false;
					this.IsLoaded = false;
					InternalOnPropertyChanged("APRFNDTRNNO", value);
				}
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull("APRFNDTRNNO");
					_refundTransactionBaseData.APRFNDTRNNO = NullDefault.IntDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull("APRFNDTRNNO");
					_refundTransactionBaseData.APRFNDTRNNO = value;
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
				if (_refundTransactionBaseData.APKEY == NullDefault.IntDefault)
				{
					_refundTransactionBaseData.APKEY = 1;
					_refundTransactionBaseData.SetNotNull("APKEY");
				}
				Result res = GetChild("Welririx.CDR.Application", "Application", ref val, true);
				if (res[0].Code == 30)
				{
					((IApplicationBase)val).ApplicationKey = _refundTransactionBaseData.APKEY;
				}
				else if (val != null)
				{
					_refundTransactionBaseData.APKEY = ((IApplicationBase)val).ApplicationKey;
				}
				return (IApplication)val;
			}
			set
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				if ((value == null && _refundTransactionBaseData.APKEY != 1) || (value != null && _refundTransactionBaseData.APKEY != ((IApplicationBase)value).ApplicationKey))
				{
					_refundTransactionBaseData.SetDirty("APKEY");
					InternalOnPropertyChanged("APKEY", value == null ? null : (object)((IApplicationBase)value).ApplicationKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.Application", "Application");
					_refundTransactionBaseData.APKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Application", "Application", (IComponent)value);
					_refundTransactionBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;
				}
				_refundTransactionBaseData.SetNotNull("APKEY");
			}
		}

		/// <summary>RefundAmount (AMOUNT).</summary>
		public virtual decimal RefundAmount
		{
			get
			{
				if (CanAutoLoad("AMOUNT")) LoadByKey();
				return _refundTransactionBaseData.AMOUNT;
			}
			set
			{
				if (CanAutoLoad("AMOUNT")) LoadByKey();
				if (_refundTransactionBaseData.AMOUNT != value)
				{
					_refundTransactionBaseData.SetDirty("AMOUNT");
					InternalOnPropertyChanged("AMOUNT", value);
				}
				_refundTransactionBaseData.SetNotNull("AMOUNT");
				_refundTransactionBaseData.AMOUNT = value;
			}
		}

		/// <summary>RefundDateTime (REFUNDDTTM).</summary>
		public virtual DateTime RefundDateTime
		{
			get
			{
				if (CanAutoLoad("REFUNDDTTM")) LoadByKey();
				return _refundTransactionBaseData.REFUNDDTTM;
			}
			set
			{
				if (CanAutoLoad("REFUNDDTTM")) LoadByKey();
				if (_refundTransactionBaseData.REFUNDDTTM != value)
				{
					_refundTransactionBaseData.SetDirty("REFUNDDTTM");
					InternalOnPropertyChanged("REFUNDDTTM", value);
				}
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull("REFUNDDTTM");
					_refundTransactionBaseData.REFUNDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull("REFUNDDTTM");
					_refundTransactionBaseData.REFUNDDTTM = value;
				}
			}
		}

		/// <summary>Comments (COMMENTS).</summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _refundTransactionBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				if (_refundTransactionBaseData.COMMENTS != value)
				{
					_refundTransactionBaseData.SetDirty("COMMENTS");
					InternalOnPropertyChanged("COMMENTS", value);
				}
				if (IsEmptyValue(value))
				{
					_refundTransactionBaseData.SetNull("COMMENTS");
					_refundTransactionBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_refundTransactionBaseData.SetNotNull("COMMENTS");
					_refundTransactionBaseData.COMMENTS = value;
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
			return result;
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _refundTransactionBaseData; }
		}

		public override void SetDefaultValues()
		{
			_refundTransactionBaseData.AMOUNT = 0m;
			_refundTransactionBaseData.APKEY = NullDefault.IntDefault;
			_refundTransactionBaseData.APRFNDTRNNO = NullDefault.IntDefault;
			_refundTransactionBaseData.COMMENTS = NullDefault.StringDefault;
			_refundTransactionBaseData.REFUNDDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>The schema of the APREFUND table.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "APREFUND";
						table.Owner = "CDR";
						table.CommonID = "RefundTransaction";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.RefundTransaction";
						table.TableType = TableType.Business;
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "AMOUNT";
						oColumn.CommonID = "RefundAmount";
						oColumn.DataType = "N";
						oColumn.ParentObject = table;
						table.Columns.Add("AMOUNT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APKEY";
						oColumn.CommonID = "Application";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.Application";
						table.Columns.Add("APKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APRFNDTRNNO";
						oColumn.CommonID = "RefundTransactionNumber";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("APRFNDTRNNO");
						table.Columns.Add("APRFNDTRNNO", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "REFUNDDTTM";
						oColumn.CommonID = "RefundDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = table;
						table.Columns.Add("REFUNDDTTM", oColumn);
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

		/// <summary>The column values of the APREFUND table.</summary>
		[Serializable, GeneratedCode("Stand-in Code Generator", "1.0")]
		public class RefundTransactionBaseData : ComponentData<RefundTransactionBaseData>
		{
			public decimal AMOUNT;
			public int APKEY;
			public int APRFNDTRNNO;
			public string COMMENTS;
			public DateTime REFUNDDTTM;

			public RefundTransactionBaseData() : base(5)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "AMOUNT": return 0;
					case "APKEY": return 1;
					case "APRFNDTRNNO": return 2;
					case "COMMENTS": return 3;
					case "REFUNDDTTM": return 4;
				}
				return -1;
			}

			protected override void Copy(RefundTransactionBaseData from, RefundTransactionBaseData to)
			{
				to.AMOUNT = from.AMOUNT;
				to.APKEY = from.APKEY;
				to.APRFNDTRNNO = from.APRFNDTRNNO;
				to.COMMENTS = from.COMMENTS;
				to.REFUNDDTTM = from.REFUNDDTTM;
			}
		}
	}
}
