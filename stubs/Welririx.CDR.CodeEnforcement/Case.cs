// Stand-in for the Welririx.CDR.CodeEnforcement module (not in this repo): a code enforcement case recorded at an address.
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR;

namespace Welririx.CDR.CodeEnforcement
{
	/// <summary>Whether a case is public.</summary>
	public enum CasePublicCode
	{
		Public = 2
	}

	/// <summary>The module a case was raised from.</summary>
	public enum CaseIssueFrom
	{
		BL = 3
	}

	public interface ICase : IComponent, IDisposable
	{
		int CaseKey { get; set; }

		int AddressKey { get; set; }

		string CaseStatus { get; set; }

		bool CheckOpenCase(int nStatusCheckKey, int nAddressKey, int nPublicCode, int nIssueFrom, CDRProductFamily eProductFamily, bool bShowAll, ref DataTable dtStatus, ArrayList oStatusCodes);

		bool CheckOpenCase(int nAddressKey, int nPublicCode, int nIssueFrom, CDRProductFamily eProductFamily, bool bShowAll, ref DataTable dtStatus, ArrayList oStatusCodes);
	}

	[Serializable]
	public class Case : Component, ICase
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private CaseData _caseData = new CaseData();

		public Case()
		{
			m_sTableName = "CASEMAIN";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CASENO"));
			SetDefaultValues();
		}

		public virtual int CaseKey
		{
			get
			{
				return _caseData.CASENO;
			}
			set { SetDataValue("CASENO", value); }
		}

		public virtual string CaseNumber
		{
			get
			{
				if (CanAutoLoad("CASENUM")) LoadByKey();
				return _caseData.CASENUM;
			}
			set { SetDataValue("CASENUM", value); }
		}

		public virtual int AddressKey
		{
			get
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				return _caseData.ADDRKEY;
			}
			set { SetDataValue("ADDRKEY", value); }
		}

		public virtual string CaseStatus
		{
			get
			{
				if (CanAutoLoad("CASESTATUS")) LoadByKey();
				return _caseData.CASESTATUS;
			}
			set { SetDataValue("CASESTATUS", value); }
		}

		public virtual int PublicCode
		{
			get
			{
				if (CanAutoLoad("PUBLICCODE")) LoadByKey();
				return _caseData.PUBLICCODE;
			}
			set { SetDataValue("PUBLICCODE", value); }
		}

		public virtual int IssueFrom
		{
			get
			{
				if (CanAutoLoad("ISSUEFROM")) LoadByKey();
				return _caseData.ISSUEFROM;
			}
			set { SetDataValue("ISSUEFROM", value); }
		}

		public virtual DateTime ClosedDateTime
		{
			get
			{
				if (CanAutoLoad("CLOSEDTTM")) LoadByKey();
				return _caseData.CLOSEDTTM;
			}
			set { SetDataValue("CLOSEDTTM", value); }
		}

		/// <summary>
		/// True (blocked) when open cases are recorded at the address: cases not closed, whose
		/// status is one of oStatusCodes (any status when the list is empty), and whose public code
		/// and issuing module match nPublicCode / nIssueFrom when those are set (above 1). Each open
		/// case adds a "Pending" row to dtStatus; with bShowAll and no open case a "Successful" row
		/// is added. The rows follow the status grid's columns (status, flag, title, item status,
		/// type, key, description, status check key).
		/// </summary>
		public bool CheckOpenCase(int nStatusCheckKey, int nAddressKey, int nPublicCode, int nIssueFrom, CDRProductFamily eProductFamily, bool bShowAll, ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			SchemaTable oTable;
			GetSchemaTable(out oTable);
			Database.EnsureTable(oTable);
			System.Collections.Generic.Dictionary<string, object> parameters = new System.Collections.Generic.Dictionary<string, object>();
			string sql = "SELECT CASENO, CASENUM, CASESTATUS FROM " + oTable.FullName + " WHERE ADDRKEY = @ADDRKEY AND CLOSEDTTM IS NULL";
			parameters.Add("@ADDRKEY", nAddressKey);
			if (nPublicCode > 1)
			{
				sql += " AND (PUBLICCODE IS NULL OR PUBLICCODE = @PUBLICCODE)";
				parameters.Add("@PUBLICCODE", nPublicCode);
			}
			if (nIssueFrom > 1)
			{
				sql += " AND (ISSUEFROM IS NULL OR ISSUEFROM = @ISSUEFROM)";
				parameters.Add("@ISSUEFROM", nIssueFrom);
			}
			sql += " ORDER BY CASENO";
			DataTable dtCases = Database.Query(sql, parameters);

			int nOpen = 0;
			foreach (DataRow row in dtCases.Rows)
			{
				string sStatus = row["CASESTATUS"] == DBNull.Value ? "" : Convert.ToString(row["CASESTATUS"]);
				if (oStatusCodes != null && oStatusCodes.Count > 0 && !ContainsCode(oStatusCodes, sStatus))
					continue;
				nOpen++;
				AddStatusRow(dtStatus, "Pending", "Case " + Convert.ToString(row["CASENUM"]), sStatus, Convert.ToString(row["CASENO"]), nStatusCheckKey);
			}
			if (nOpen == 0 && bShowAll)
				AddStatusRow(dtStatus, "Successful", "Open cases", "", "", nStatusCheckKey);
			return nOpen > 0;
		}

		/// <summary>The same check without a status check key.</summary>
		public bool CheckOpenCase(int nAddressKey, int nPublicCode, int nIssueFrom, CDRProductFamily eProductFamily, bool bShowAll, ref DataTable dtStatus, ArrayList oStatusCodes)
		{
			return CheckOpenCase(1, nAddressKey, nPublicCode, nIssueFrom, eProductFamily, bShowAll, ref dtStatus, oStatusCodes);
		}

		private static bool ContainsCode(ArrayList oStatusCodes, string sStatus)
		{
			foreach (object code in oStatusCodes)
			{
				if (code != null && string.Equals(Convert.ToString(code).Trim(), sStatus.Trim(), StringComparison.OrdinalIgnoreCase))
					return true;
			}
			return false;
		}

		private static void AddStatusRow(DataTable dtStatus, string sStatus, string sTitle, string sItemStatus, string sKey, int nStatusCheckKey)
		{
			if (dtStatus == null)
				return;
			object[] values = new object[] { sStatus, "N", sTitle, sItemStatus, "OpenCase", sKey, "", nStatusCheckKey.ToString() };
			int nCount = Math.Min(values.Length, dtStatus.Columns.Count);
			if (nCount == 0)
				return;
			object[] row = new object[nCount];
			Array.Copy(values, row, nCount);
			dtStatus.Rows.Add(row);
		}

		public override string SystemLicense
		{
			get { return "CDR.CodeEnforcement"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _caseData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "CASENO":
					val = _caseData.CASENO;
					break;
				case "CASENUM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _caseData.CASENUM;
					break;
				case "ADDRKEY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _caseData.ADDRKEY;
					break;
				case "CASESTATUS":
					if (CanAutoLoad(name)) LoadByKey();
					val = _caseData.CASESTATUS;
					break;
				case "PUBLICCODE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _caseData.PUBLICCODE;
					break;
				case "ISSUEFROM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _caseData.ISSUEFROM;
					break;
				case "CLOSEDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					val = _caseData.CLOSEDTTM;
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
				case "CASENO":
					if (value is int)
					{
						if ((int)value != _caseData.CASENO)
						{
							_caseData.SetDirty("CASENO");
							IsValid = false;
							IsLoaded = false;
							_caseData.CASENO = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("CASENO", _caseData.CASENO);
						}
						if (IsEmptyValue(value)) _caseData.SetNull("CASENO"); else _caseData.SetNotNull("CASENO");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "CASENUM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _caseData.CASENUM)
						{
							_caseData.SetDirty("CASENUM");
							_caseData.CASENUM = (string)value;
							InternalOnPropertyChanged("CASENUM", _caseData.CASENUM);
						}
						if (IsEmptyValue(value)) _caseData.SetNull("CASENUM"); else _caseData.SetNotNull("CASENUM");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "ADDRKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _caseData.ADDRKEY)
						{
							_caseData.SetDirty("ADDRKEY");
							_caseData.ADDRKEY = (int)value;
							InternalOnPropertyChanged("ADDRKEY", _caseData.ADDRKEY);
						}
						if (IsEmptyValue(value)) _caseData.SetNull("ADDRKEY"); else _caseData.SetNotNull("ADDRKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "CASESTATUS":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _caseData.CASESTATUS)
						{
							_caseData.SetDirty("CASESTATUS");
							_caseData.CASESTATUS = (string)value;
							InternalOnPropertyChanged("CASESTATUS", _caseData.CASESTATUS);
						}
						if (IsEmptyValue(value)) _caseData.SetNull("CASESTATUS"); else _caseData.SetNotNull("CASESTATUS");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "PUBLICCODE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _caseData.PUBLICCODE)
						{
							_caseData.SetDirty("PUBLICCODE");
							_caseData.PUBLICCODE = (int)value;
							InternalOnPropertyChanged("PUBLICCODE", _caseData.PUBLICCODE);
						}
						if (IsEmptyValue(value)) _caseData.SetNull("PUBLICCODE"); else _caseData.SetNotNull("PUBLICCODE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "ISSUEFROM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _caseData.ISSUEFROM)
						{
							_caseData.SetDirty("ISSUEFROM");
							_caseData.ISSUEFROM = (int)value;
							InternalOnPropertyChanged("ISSUEFROM", _caseData.ISSUEFROM);
						}
						if (IsEmptyValue(value)) _caseData.SetNull("ISSUEFROM"); else _caseData.SetNotNull("ISSUEFROM");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "CLOSEDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _caseData.CLOSEDTTM)
						{
							_caseData.SetDirty("CLOSEDTTM");
							_caseData.CLOSEDTTM = (DateTime)value;
							InternalOnPropertyChanged("CLOSEDTTM", _caseData.CLOSEDTTM);
						}
						if (IsEmptyValue(value)) _caseData.SetNull("CLOSEDTTM"); else _caseData.SetNotNull("CLOSEDTTM");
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
			_caseData.CASENO = NullDefault.IntDefault;
			_caseData.CASENUM = NullDefault.StringDefault;
			_caseData.ADDRKEY = NullDefault.IntDefault;
			_caseData.CASESTATUS = NullDefault.StringDefault;
			_caseData.PUBLICCODE = NullDefault.IntDefault;
			_caseData.ISSUEFROM = NullDefault.IntDefault;
			_caseData.CLOSEDTTM = NullDefault.DateTimeDefault;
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
						table.Name = "CASEMAIN";
						table.Owner = "CDR_CodeEnforcement";
						table.CommonID = "Case";
						table.ProductFamily = "CDR.CodeEnforcement";
						table.Moniker = "Welririx.CDR.CodeEnforcement.Case";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "CASENO";
						column.CommonID = "CaseKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("CASENO");
						table.Columns.Add("CASENO", column);
						column = new SchemaColumn();
						column.Name = "CASENUM";
						column.CommonID = "CaseNumber";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 30;
						column.DefaultValue = "";
						table.Columns.Add("CASENUM", column);
						column = new SchemaColumn();
						column.Name = "ADDRKEY";
						column.CommonID = "Address";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.FKey = "Property.ADDRESS";
						column.FKeyAsCommonID = "Property.Address";
						column.FKeyColName = "ADDRKEY";
						table.Columns.Add("ADDRKEY", column);
						column = new SchemaColumn();
						column.Name = "CASESTATUS";
						column.CommonID = "CaseStatus";
						column.DataType = "V";
						column.ParentObject = table;
						column.Length = 10;
						column.DefaultValue = "";
						table.Columns.Add("CASESTATUS", column);
						column = new SchemaColumn();
						column.Name = "PUBLICCODE";
						column.CommonID = "PublicCode";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("PUBLICCODE", column);
						column = new SchemaColumn();
						column.Name = "ISSUEFROM";
						column.CommonID = "IssueFrom";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("ISSUEFROM", column);
						column = new SchemaColumn();
						column.Name = "CLOSEDTTM";
						column.CommonID = "ClosedDateTime";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("CLOSEDTTM", column);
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
		public class CaseData : ComponentData<CaseData>
		{
			public int CASENO;
			public string CASENUM;
			public int ADDRKEY;
			public string CASESTATUS;
			public int PUBLICCODE;
			public int ISSUEFROM;
			public DateTime CLOSEDTTM;

			public CaseData() : base(7)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ADDRKEY": return 0;
					case "CASENO": return 1;
					case "CASENUM": return 2;
					case "CASESTATUS": return 3;
					case "CLOSEDTTM": return 4;
					case "ISSUEFROM": return 5;
					case "PUBLICCODE": return 6;
				}
				return -1;
			}

			protected override void Copy(CaseData from, CaseData to)
			{
				to.ADDRKEY = from.ADDRKEY;
				to.CASENO = from.CASENO;
				to.CASENUM = from.CASENUM;
				to.CASESTATUS = from.CASESTATUS;
				to.CLOSEDTTM = from.CLOSEDTTM;
				to.ISSUEFROM = from.ISSUEFROM;
				to.PUBLICCODE = from.PUBLICCODE;
			}
		}
	}
}
