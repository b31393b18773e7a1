// Stand-in for the neighbouring CDR module (Welririx.CDR): generated-style base class of ApplicationAccountChangeLog,
// the CDR.APBILLACCTCHNGLOG table (owner CDR) that the Business License module reads and writes.
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	/// <summary>
	/// Base class for the ApplicationAccountChangeLog entity type in the CDR product family.
	/// The Moniker for this class is 'Welririx.CDR.ApplicationAccountChangeLog'.
	/// </summary>
	[GeneratedCode("Stand-in Code Generator", "1.0")]
	public abstract class ApplicationAccountChangeLogBase : Component, IApplicationAccountChangeLogBase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		private ApplicationAccountChangeLogBaseData _applicationAccountChangeLogBaseData = new ApplicationAccountChangeLogBaseData();

		public ApplicationAccountChangeLogBase()
		{
			m_sTableName = "APBILLACCTCHNGLOG";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APBILLACCTCHNGLOGKEY"));
			SetDefaultValues();
		}

		/// <summary>ApplicationAccountChangeLogKey (APBILLACCTCHNGLOGKEY).</summary>
		public virtual int ApplicationAccountChangeLogKey
		{
			get
			{
				return _applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY;
			}
			set
			{
				if (_applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY != value)
				{
					_applicationAccountChangeLogBaseData.SetDirty("APBILLACCTCHNGLOGKEY");
					this.IsValid = false;
					this.IsLoaded = false;
					InternalOnPropertyChanged("APBILLACCTCHNGLOGKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_applicationAccountChangeLogBaseData.SetNull("APBILLACCTCHNGLOGKEY");
					_applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationAccountChangeLogBaseData.SetNotNull("APBILLACCTCHNGLOGKEY");
					_applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY = value;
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
				if (_applicationAccountChangeLogBaseData.APKEY == NullDefault.IntDefault)
				{
					_applicationAccountChangeLogBaseData.APKEY = 1;
					_applicationAccountChangeLogBaseData.SetNotNull("APKEY");
				}
				Result res = GetChild("Welririx.CDR.Application", "Application", ref val, true);
				if (res[0].Code == 30)
				{
					((IApplicationBase)val).ApplicationKey = _applicationAccountChangeLogBaseData.APKEY;
				}
				else if (val != null)
				{
					_applicationAccountChangeLogBaseData.APKEY = ((IApplicationBase)val).ApplicationKey;
				}
				return (IApplication)val;
			}
			set
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				if ((value == null && _applicationAccountChangeLogBaseData.APKEY != 1) || (value != null && _applicationAccountChangeLogBaseData.APKEY != ((IApplicationBase)value).ApplicationKey))
				{
					_applicationAccountChangeLogBaseData.SetDirty("APKEY");
					InternalOnPropertyChanged("APKEY", value == null ? null : (object)((IApplicationBase)value).ApplicationKey);
				}
				if (value == null)
				{
					RemoveChild("Welririx.CDR.Application", "Application");
					_applicationAccountChangeLogBaseData.APKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Application", "Application", (IComponent)value);
					_applicationAccountChangeLogBaseData.APKEY = ((IApplicationBase)value).ApplicationKey;
				}
				_applicationAccountChangeLogBaseData.SetNotNull("APKEY");
			}
		}

		/// <summary>WereTransactionsTransferred (TRANSFERRED).</summary>
		public virtual bool WereTransactionsTransferred
		{
			get
			{
				if (CanAutoLoad("TRANSFERRED")) LoadByKey();
				return _applicationAccountChangeLogBaseData.TRANSFERRED;
			}
			set
			{
				if (CanAutoLoad("TRANSFERRED")) LoadByKey();
				if (_applicationAccountChangeLogBaseData.TRANSFERRED != value)
				{
					_applicationAccountChangeLogBaseData.SetDirty("TRANSFERRED");
					InternalOnPropertyChanged("TRANSFERRED", value);
				}
				_applicationAccountChangeLogBaseData.SetNotNull("TRANSFERRED");
				_applicationAccountChangeLogBaseData.TRANSFERRED = value;
			}
		}

		/// <summary>FromBillingAccountKey (FROMACCTKEY).</summary>
		public virtual int FromBillingAccountKey
		{
			get
			{
				if (CanAutoLoad("FROMACCTKEY")) LoadByKey();
				return _applicationAccountChangeLogBaseData.FROMACCTKEY;
			}
			set
			{
				if (CanAutoLoad("FROMACCTKEY")) LoadByKey();
				if (_applicationAccountChangeLogBaseData.FROMACCTKEY != value)
				{
					_applicationAccountChangeLogBaseData.SetDirty("FROMACCTKEY");
					InternalOnPropertyChanged("FROMACCTKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_applicationAccountChangeLogBaseData.SetNull("FROMACCTKEY");
					_applicationAccountChangeLogBaseData.FROMACCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationAccountChangeLogBaseData.SetNotNull("FROMACCTKEY");
					_applicationAccountChangeLogBaseData.FROMACCTKEY = value;
				}
			}
		}

		/// <summary>ToBillingAccountKey (TOACCTKEY).</summary>
		public virtual int ToBillingAccountKey
		{
			get
			{
				if (CanAutoLoad("TOACCTKEY")) LoadByKey();
				return _applicationAccountChangeLogBaseData.TOACCTKEY;
			}
			set
			{
				if (CanAutoLoad("TOACCTKEY")) LoadByKey();
				if (_applicationAccountChangeLogBaseData.TOACCTKEY != value)
				{
					_applicationAccountChangeLogBaseData.SetDirty("TOACCTKEY");
					InternalOnPropertyChanged("TOACCTKEY", value);
				}
				if (IsEmptyValue(value))
				{
					_applicationAccountChangeLogBaseData.SetNull("TOACCTKEY");
					_applicationAccountChangeLogBaseData.TOACCTKEY = NullDefault.IntDefault;
				}
				else
				{
					_applicationAccountChangeLogBaseData.SetNotNull("TOACCTKEY");
					_applicationAccountChangeLogBaseData.TOACCTKEY = value;
				}
			}
		}

		/// <summary>Comments (COMMENTS).</summary>
		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return _applicationAccountChangeLogBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				if (_applicationAccountChangeLogBaseData.COMMENTS != value)
				{
					_applicationAccountChangeLogBaseData.SetDirty("COMMENTS");
					InternalOnPropertyChanged("COMMENTS", value);
				}
				if (IsEmptyValue(value))
				{
					_applicationAccountChangeLogBaseData.SetNull("COMMENTS");
					_applicationAccountChangeLogBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_applicationAccountChangeLogBaseData.SetNotNull("COMMENTS");
					_applicationAccountChangeLogBaseData.COMMENTS = value;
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
			get { return _applicationAccountChangeLogBaseData; }
		}

		public override void SetDefaultValues()
		{
			_applicationAccountChangeLogBaseData.APBILLACCTCHNGLOGKEY = NullDefault.IntDefault;
			_applicationAccountChangeLogBaseData.APKEY = NullDefault.IntDefault;
			_applicationAccountChangeLogBaseData.COMMENTS = NullDefault.StringDefault;
			_applicationAccountChangeLogBaseData.FROMACCTKEY = NullDefault.IntDefault;
			_applicationAccountChangeLogBaseData.TOACCTKEY = NullDefault.IntDefault;
			_applicationAccountChangeLogBaseData.TRANSFERRED = false;
			_applicationAccountChangeLogBaseData.TRANSFERTYPE = NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		/// <summary>The schema of the APBILLACCTCHNGLOG table.</summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "APBILLACCTCHNGLOG";
						table.Owner = "CDR";
						table.CommonID = "ApplicationAccountChangeLog";
						table.ProductFamily = "CDR";
						table.HasNullRec = false;
						table.Moniker = "Welririx.CDR.ApplicationAccountChangeLog";
						table.TableType = TableType.Business;
						SchemaColumn oColumn = null;
						oColumn = new SchemaColumn();
						oColumn.Name = "APBILLACCTCHNGLOGKEY";
						oColumn.CommonID = "ApplicationAccountChangeLogKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("APBILLACCTCHNGLOGKEY");
						table.Columns.Add("APBILLACCTCHNGLOGKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APKEY";
						oColumn.CommonID = "Application";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						oColumn.FKeyAsCommonID = "CDR.Application";
						table.Columns.Add("APKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "COMMENTS";
						oColumn.CommonID = "Comments";
						oColumn.DataType = "V";
						oColumn.ParentObject = table;
						table.Columns.Add("COMMENTS", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "FROMACCTKEY";
						oColumn.CommonID = "FromBillingAccountKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("FROMACCTKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "TOACCTKEY";
						oColumn.CommonID = "ToBillingAccountKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("TOACCTKEY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "TRANSFERRED";
						oColumn.CommonID = "WereTransactionsTransferred";
						oColumn.DataType = "S";
						oColumn.ParentObject = table;
						table.Columns.Add("TRANSFERRED", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "TRANSFERTYPE";
						oColumn.CommonID = "AccountChangeTransferType";
						oColumn.DataType = "I";
						oColumn.ParentObject = table;
						table.Columns.Add("TRANSFERTYPE", oColumn);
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

		/// <summary>The column values of the APBILLACCTCHNGLOG table.</summary>
		[Serializable, GeneratedCode("Stand-in Code Generator", "1.0")]
		public class ApplicationAccountChangeLogBaseData : ComponentData<ApplicationAccountChangeLogBaseData>
		{
			public int APBILLACCTCHNGLOGKEY;
			public int APKEY;
			public string COMMENTS;
			public int FROMACCTKEY;
			public int TOACCTKEY;
			public bool TRANSFERRED;
			public int TRANSFERTYPE;

			public ApplicationAccountChangeLogBaseData() : base(7)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "APBILLACCTCHNGLOGKEY": return 0;
					case "APKEY": return 1;
					case "COMMENTS": return 2;
					case "FROMACCTKEY": return 3;
					case "TOACCTKEY": return 4;
					case "TRANSFERRED": return 5;
					case "TRANSFERTYPE": return 6;
				}
				return -1;
			}

			protected override void Copy(ApplicationAccountChangeLogBaseData from, ApplicationAccountChangeLogBaseData to)
			{
				to.APBILLACCTCHNGLOGKEY = from.APBILLACCTCHNGLOGKEY;
				to.APKEY = from.APKEY;
				to.COMMENTS = from.COMMENTS;
				to.FROMACCTKEY = from.FROMACCTKEY;
				to.TOACCTKEY = from.TOACCTKEY;
				to.TRANSFERRED = from.TRANSFERRED;
				to.TRANSFERTYPE = from.TRANSFERTYPE;
			}
		}
	}
}
