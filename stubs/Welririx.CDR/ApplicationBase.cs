// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style base class of Application,
// the CDR.AP table (owner CDR) that the Business License module reads and writes.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the Application entity type in the CDR product family.
	/// The Moniker for this class is 'Welririx.CDR.Application'.
	/// </summary>
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public abstract class ApplicationBase : Component, IApplicationBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private ApplicationBaseData _applicationBaseData = new ApplicationBaseData();

		public ApplicationBase()
		{
			m_sTableName = "AP";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APKEY"));
			SetDefaultValues();
		}

		/// <summary>ApplicationKey (APKEY).</summary>
		public virtual int ApplicationKey
		{
			get
			{
				return _applicationBaseData.APKEY;
			}
			set
			{
				if (_applicationBaseData.APKEY != value)
				{
					_applicationBaseData.SetDirty("APKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					InternalOnPropertyChanged("APKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_applicationBaseData.SetNull("APKEY");
					_applicationBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationBaseData.SetNotNull("APKEY");
					_applicationBaseData.APKEY = value;
				}
				// The parent that refers to this record follows its new key.
				NotifyParent();
			}
		}

		/// <summary>CDRProductFamily (PRODFAMILY).</summary>
		public virtual CDRProductFamily CDRProductFamily
		{
			get
			{
				if (CanAutoLoad("PRODFAMILY")) LoadByKey();
				return (CDRProductFamily)_applicationBaseData.PRODFAMILY;
			}
			set
			{
				if (CanAutoLoad("PRODFAMILY")) LoadByKey();
				if (_applicationBaseData.PRODFAMILY != (int)value)
				{
					_applicationBaseData.SetDirty("PRODFAMILY");
					InternalOnPropertyChanged("PRODFAMILY", (int)value);
				}
				if (IsEmptyValue((int)value))
				{
					_applicationBaseData.SetNull("PRODFAMILY");
					_applicationBaseData.PRODFAMILY = NullDefault.IntDefault;
				}
				else
				{
					_applicationBaseData.SetNotNull("PRODFAMILY");
					_applicationBaseData.PRODFAMILY = (int)value;
				}
			}
		}

		/// <summary>CDRProductFamilyApplicationKey (PRODFAMILYAPKEY).</summary>
		public virtual int CDRProductFamilyApplicationKey
		{
			get
			{
				if (CanAutoLoad("PRODFAMILYAPKEY")) LoadByKey();
				return _applicationBaseData.PRODFAMILYAPKEY;
			}
			set
			{
				if (CanAutoLoad("PRODFAMILYAPKEY")) LoadByKey();
				if (_applicationBaseData.PRODFAMILYAPKEY != value)
				{
					_applicationBaseData.SetDirty("PRODFAMILYAPKEY");
					InternalOnPropertyChanged("PRODFAMILYAPKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_applicationBaseData.SetNull("PRODFAMILYAPKEY");
					_applicationBaseData.PRODFAMILYAPKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationBaseData.SetNotNull("PRODFAMILYAPKEY");
					_applicationBaseData.PRODFAMILYAPKEY = value;
				}
			}
		}

		/// <summary>Account (ACCOUNT).</summary>
		public virtual int Account
		{
			get
			{
				if (CanAutoLoad("ACCOUNT")) LoadByKey();
				return _applicationBaseData.ACCOUNT;
			}
			set
			{
				if (CanAutoLoad("ACCOUNT")) LoadByKey();
				if (_applicationBaseData.ACCOUNT != value)
				{
					_applicationBaseData.SetDirty("ACCOUNT");
					InternalOnPropertyChanged("ACCOUNT", value);
				}
				if (IsEmptyValue(value))
				{
					_applicationBaseData.SetNull("ACCOUNT");
					_applicationBaseData.ACCOUNT = NullDefault.IntDefault;
				}
				else
				{
					_applicationBaseData.SetNotNull("ACCOUNT");
					_applicationBaseData.ACCOUNT = value;
				}
			}
		}

		/// <summary>The Fees of this record (loaded by its key).</summary>
		public virtual IFeeCollection Fees
		{
			get
			{
				IComponent component;
				Result result = GetChild("Welririx.CDR.FeeCollection", "Fees", out component);
				if (result[0].Code == 30)
				{
					((IFeeCollection)component).Application = _applicationBaseData.APKEY;
				}
				return (IFeeCollection)component;
			}
		}

		/// <summary>The FeePayments of this record (loaded by its key).</summary>
		public virtual IFeePaymentCollection FeePayments
		{
			get
			{
				IComponent component;
				Result result = GetChild("Welririx.CDR.FeePaymentCollection", "FeePayments", out component);
				if (result[0].Code == 30)
				{
					((IFeePaymentCollection)component).Application = _applicationBaseData.APKEY;
				}
				return (IFeePaymentCollection)component;
			}
		}

		/// <summary>The FeeTransactions of this record (loaded by its key).</summary>
		public virtual IFeeTransactionCollection FeeTransactions
		{
			get
			{
				IComponent component;
				Result result = GetChild("Welririx.CDR.FeeTransactionCollection", "FeeTransactions", out component);
				if (result[0].Code == 30)
				{
					((IFeeTransactionCollection)component).Application = _applicationBaseData.APKEY;
				}
				return (IFeeTransactionCollection)component;
			}
		}

		public override string SystemLicense
		{
			get { return "CDR"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _applicationBaseData; }
		}

		public override void SetDefaultValues()
		{
			_applicationBaseData.ACCOUNT = NullDefault.IntDefault;
			_applicationBaseData.APKEY = NullDefault.IntDefault;
			_applicationBaseData.PRODFAMILY = NullDefault.IntDefault;
			_applicationBaseData.PRODFAMILYAPKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		/// <summary>The schema of the AP table.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "AP";
						table.Owner = "CDR";
						table.CommonID = "Application";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.Application";
						table.TableType = TableType.Business;
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "ACCOUNT";
						oColumn.CommonID = "Account";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("ACCOUNT", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APKEY";
						oColumn.CommonID = "ApplicationKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("APKEY");
						table.Columns.Add("APKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PRODFAMILY";
						oColumn.CommonID = "CDRProductFamily";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("PRODFAMILY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "PRODFAMILYAPKEY";
						oColumn.CommonID = "CDRProductFamilyApplicationKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("PRODFAMILYAPKEY", oColumn);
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

		/// <summary>The column values of the AP table.</summary>
		[Serializable, GeneratedCode("Stand-in Code Generator", "1.0")]
		public class ApplicationBaseData : ComponentData<ApplicationBaseData>
		{
			public int ACCOUNT;
			public int APKEY;
			public int PRODFAMILY;
			public int PRODFAMILYAPKEY;

			public ApplicationBaseData() : base(4)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ACCOUNT": return 0;
					case "APKEY": return 1;
					case "PRODFAMILY": return 2;
					case "PRODFAMILYAPKEY": return 3;
				}
				return -1;
			}

			protected override void Copy(ApplicationBaseData from, ApplicationBaseData to)
			{
				to.ACCOUNT = from.ACCOUNT;
				to.APKEY = from.APKEY;
				to.PRODFAMILY = from.PRODFAMILY;
				to.PRODFAMILYAPKEY = from.PRODFAMILYAPKEY;
			}
		}
	}
}
