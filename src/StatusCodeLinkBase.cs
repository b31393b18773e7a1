namespace Welririx.CDR.BusinessLicense
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.DataAccess;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator 8.4.0.0", "8.4.0.0")]
	public abstract class StatusCodeLinkBase : LinkComponent, IStatusCodeLinkBase
	{
		protected static SchemaTable m_SchemaTable;

		private StatusCodeLinkBaseData _statusCodeLinkBaseData = new StatusCodeLinkBaseData();

		public StatusCodeLinkBase()
			: base()
		{
			m_sTableName = "LICSTATUSLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));
			ParentLinkages.Add(new DBParentLinkage( "APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
			SetDefaultValues();
		}

		public StatusCodeLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
			m_sTableName = "LICSTATUSLINK";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "STATUSCODE"));
			ParentLinkages.Add(new DBParentLinkage( "APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
			SetDefaultValues();
		}

		public virtual ILicenseType LicenseTypeKey
		{
			get
			{
				Result r = null;
				IComponent p = null;

				if (_statusCodeLinkBaseData.APLICDEFNKEY == NullDefault.IntDefault)
				{
					_statusCodeLinkBaseData.APLICDEFNKEY = 1;
					_statusCodeLinkBaseData.SetNotNull("APLICDEFNKEY");
				}

				r = GetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseTypeKey", ref p, true);

				if (r[0].Code == 30)
                {
					((ILicenseTypeBase)p).LicenseTypeKey = _statusCodeLinkBaseData.APLICDEFNKEY;
				}
				else if (p != null)
				{
					_statusCodeLinkBaseData.APLICDEFNKEY = ((ILicenseTypeBase)p).LicenseTypeKey;
					InternalOnPropertyChanged("APLICDEFNKEY", _statusCodeLinkBaseData.APLICDEFNKEY);
				}

				return (ILicenseType)p;
			}
			set
			{
				bool propertyChangedNotify = false;
				bool dirtyValue = false;

                if ((value == null && _statusCodeLinkBaseData.APLICDEFNKEY != NullDefault.IntDefault) ||
					(value != null && _statusCodeLinkBaseData.APLICDEFNKEY != ((ILicenseTypeBase)value).LicenseTypeKey))
				{
					_statusCodeLinkBaseData.SetDirty("APLICDEFNKEY");
					dirtyValue = true;
					IsValid = false;
					IsLoaded = false;
					propertyChangedNotify = true;
				}

				if (value == null || (((ILicenseTypeBase)value).LicenseTypeKey == 0))
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseTypeKey");
					_statusCodeLinkBaseData.APLICDEFNKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseTypeKey", value);
					_statusCodeLinkBaseData.APLICDEFNKEY = ((ILicenseTypeBase)value).LicenseTypeKey;
				}

				_statusCodeLinkBaseData.SetNotNull("APLICDEFNKEY");

				if (propertyChangedNotify)
                {
					NotifyParent();
				}

				if (dirtyValue)
                {
					InternalOnPropertyChanged("APLICDEFNKEY", _statusCodeLinkBaseData.APLICDEFNKEY);
				}
			}
		}

		public virtual IStatusCode StatusCode
		{
			get
			{
				Result r = null;
				IComponent p = null;

				if (_statusCodeLinkBaseData.STATUSCODE == NullDefault.StringDefault)
				{
					_statusCodeLinkBaseData.STATUSCODE = " ";
					_statusCodeLinkBaseData.SetNotNull("STATUSCODE");
				}

				r = GetChild("Welririx.CDR.BusinessLicense.StatusCode", "StatusCode", ref p, true);

				if (r[0].Code == 30)
                {
					((IComponentCode)p).Code = _statusCodeLinkBaseData.STATUSCODE;
				}
				else if (p != null)
				{
					_statusCodeLinkBaseData.STATUSCODE = ((IComponentCode)p).Code;
					InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
				}

				return (IStatusCode)p;
			}
			set
			{
				bool propertyChangedNotify = false;
				bool dirtyValue = false;

                if ((value == null && _statusCodeLinkBaseData.STATUSCODE != NullDefault.StringDefault) ||
					(value != null && _statusCodeLinkBaseData.STATUSCODE != ((IComponentCode)value).Code))
				{
					_statusCodeLinkBaseData.SetDirty("STATUSCODE");
					dirtyValue = true;
					IsValid = false;
					IsLoaded = false;
					propertyChangedNotify = true;
				}

				if (value == null || (((IComponentCode)value).Code == ""))
				{
					RemoveChild("Welririx.CDR.BusinessLicense.StatusCode", "StatusCode");
					_statusCodeLinkBaseData.STATUSCODE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.StatusCode", "StatusCode", value);
					_statusCodeLinkBaseData.STATUSCODE = ((IComponentCode)value).Code;
				}

				_statusCodeLinkBaseData.SetNotNull("STATUSCODE");

				if (propertyChangedNotify)
                {
					NotifyParent();
				}

				if (dirtyValue)
                {
					InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
				}
			}
		}

		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Friend)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _statusCodeLinkBaseData; }
		}

		protected override Result CheckAllRequired()
		{
			Result r = Result.Success;
			Result ri = Result.Success;

			r = base.CheckAllRequired();

			if (LicenseTypeKey != null)
            {
				ri = LicenseTypeKey.CheckRequiredIDs();
			}

			if (LicenseTypeKey == null || LicenseTypeKey.IsNullRec || IsNull("APLICDEFNKEY") || (!ri.IsSuccess))
			{
				r = r.Add(ri);
				r = r.Add(new Result(7184000L, 
                                     (ResultSeverity)64, 
                                     LoadLocalString("Component_ErrorRequired", new string[]{"LicenseTypeKey", "StatusCodeLink"})));
			}

			if (StatusCode != null)
            {
				ri = StatusCode.CheckRequiredIDs();
			}

			if (StatusCode == null || StatusCode.IsNullRec || IsNull("STATUSCODE") || (!ri.IsSuccess))
			{
				r = r.Add(ri);
				r = r.Add(new Result(7184002L, 
                                     (ResultSeverity)64, 
                                     LoadLocalString("Component_ErrorRequired", new string[]{"StatusCode", "StatusCodeLink"})));
			}

			return r;
		}

		protected override Result CheckChildrenInDatabase()
		{
			Result r = Result.Success;
			Result ri = Result.Success;

			r = base.CheckChildrenInDatabase();

			if (LicenseTypeKey != null)
			{
				ri = LicenseTypeKey.CheckInDatabase();
				
				if (!ri.IsSuccess)
				{
					r = r.Add(new Result(7184001L, 
                                         (ResultSeverity)64, 
                                         LoadLocalString("Component_ErrorInvalidRecord", new string[]{"LicenseTypeKey"})));
					r = r.Add(ri);
				}
				else if (IsDirty("APLICDEFNKEY") && (!LicenseTypeKey.IsEffective) && LicenseTypeKey.IsLoaded)
				{
					r = r.Add(new Result(2029L, 
                                         (ResultSeverity)64, 
                                         LoadLocalString("Component_ErrorNotEffective", new string[]{"LicenseTypeKey"})));
				}
				else
				{
					LicenseTypeKey = LicenseTypeKey;
				}
			}

			if (StatusCode != null)
			{
				ri = StatusCode.CheckInDatabase();
				
				if (!ri.IsSuccess)
				{
					r = r.Add(new Result(7184003L, 
                                         (ResultSeverity)64, 
                                         LoadLocalString("Component_ErrorInvalidRecord", new string[]{"StatusCode"})));
					r = r.Add(ri);
				}
				else if (IsDirty("STATUSCODE") && (!StatusCode.IsEffective) && StatusCode.IsLoaded)
				{
					r = r.Add(new Result(2029L, 
                                         (ResultSeverity)64, 
                                         LoadLocalString("Component_ErrorNotEffective", new string[]{"StatusCode"})));
				}
				else
				{
					StatusCode = StatusCode;
				}
			}

			return r;
		}

		public override object GetDataValue(string name)
		{
			object o = null;

			switch (name.ToUpper()) 
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					o = _statusCodeLinkBaseData.ADDBY;
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					o = _statusCodeLinkBaseData.ADDDTTM;
					break;

				case "APLICDEFNKEY":
					o = _statusCodeLinkBaseData.APLICDEFNKEY;
					break;

				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					o = _statusCodeLinkBaseData.MODBY;
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					o = _statusCodeLinkBaseData.MODDTTM;
					break;

				case "STATUSCODE":
					o = _statusCodeLinkBaseData.STATUSCODE;
					break;

				default:
					o = base.GetDataValue(name);
					break;
			}
			return o;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result r = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_LICSTATUSLINK_APTYPE1"))
			{
				CRelation FKRAPTYPE1 = new CRelation();
				FKRAPTYPE1.Name = "FK_LICSTATUSLINK_APTYPE";
				FKRAPTYPE1.FromProdFamAndTable = "CDR.BusinessLicense.LICSTATUSLINK";
				FKRAPTYPE1.FromKey = "APLICDEFNKEY";
				FKRAPTYPE1.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
				FKRAPTYPE1.ToKey = "APLICDEFNKEY";
				FKRAPTYPE1.CommonID = "StatusCodes";
				oFKRelationships.Add("FK_LICSTATUSLINK_APTYPE1", FKRAPTYPE1);
			}

			if (!oFKRelationships.ContainsKey("FK_LICSTATUSLINK_STATUS1"))
			{
				CRelation FKRSTATUS1 = new CRelation();
				FKRSTATUS1.Name = "FK_LICSTATUSLINK_STATUS";
				FKRSTATUS1.FromProdFamAndTable = "CDR.BusinessLicense.LICSTATUSLINK";
				FKRSTATUS1.FromKey = "STATUSCODE";
				FKRSTATUS1.ToProdFamAndTable = "CDR.BusinessLicense.LICSTATUSCODE";
				FKRSTATUS1.ToKey = "CODE";
				FKRSTATUS1.CommonID = "StatusCode";
				oFKRelationships.Add("FK_LICSTATUSLINK_STATUS1", FKRSTATUS1);
			}

			return r;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result r = Result.Success;
			SchemaColumn oSC;

			if (m_SchemaTable == null)
            {
				lock (m_SchemaTableSync)
                {
					if (m_SchemaTable == null)
                    {
						oTable = new SchemaTable();
						oTable.Name = "LICSTATUSLINK";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "StatusCodeLink";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.StatusCodeLink";
						oTable.TableType = TableType.LINK;

						oSC = new SchemaColumn();
						oSC.Name = "ADDBY";
						oSC.CommonID = "AddedBy";
						oSC.DataType = "V";
						oSC.ParentObject = oTable;
						oSC.Length = 30;
						oSC.UseSearchOrder = 0;
						oSC.ShowSearchOrder = 0;
						oSC.DefaultValue = "";
						oSC.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", (SchemaColumn)oSC);

						oSC = new SchemaColumn();
						oSC.Name = "ADDDTTM";
						oSC.CommonID = "AddedDateTime";
						oSC.DataType = "T";
						oSC.ParentObject = oTable;
						oSC.Length = 0;
						oSC.UseSearchOrder = 0;
						oSC.ShowSearchOrder = 0;
						oSC.DefaultValue = "GETDATE()";
						oSC.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", (SchemaColumn)oSC);

						oSC = new SchemaColumn();
						oSC.Name = "MODBY";
						oSC.CommonID = "LastModifiedBy";
						oSC.DataType = "V";
						oSC.ParentObject = oTable;
						oSC.Length = 30;
						oSC.UseSearchOrder = 0;
						oSC.ShowSearchOrder = 0;
						oSC.DefaultValue = "";
						oSC.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", (SchemaColumn)oSC);

						oSC = new SchemaColumn();
						oSC.Name = "MODDTTM";
						oSC.CommonID = "LastModifiedDateTime";
						oSC.DataType = "T";
						oSC.ParentObject = oTable;
						oSC.Length = 0;
						oSC.UseSearchOrder = 0;
						oSC.ShowSearchOrder = 0;
						oSC.DefaultValue = "";
						oSC.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", (SchemaColumn)oSC);

						oSC = new SchemaColumn();
						oSC.Name = "APLICDEFNKEY";
						oSC.CommonID = "LicenseTypeKey";
						oSC.DataType = "I";
						oSC.ParentObject = oTable;
						oSC.Length = 0;
						oSC.UseSearchOrder = 0;
						oSC.ShowSearchOrder = 0;
						oSC.DefaultValue = "";
						oSC.HasCheckConstraint = false;
						oSC.FKey = "CDR.BusinessLicense.LICTYPE";
						oSC.FKeyAsCommonID = "CDR.BusinessLicense.LicenseType";
						oSC.FKeyColName = "APLICDEFNKEY";
						oSC.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add( "APLICDEFNKEY");
						oTable.Columns.Add("APLICDEFNKEY", (SchemaColumn)oSC);

						oSC = new SchemaColumn();
						oSC.Name = "STATUSCODE";
						oSC.CommonID = "StatusCode";
						oSC.DataType = "V";
						oSC.ParentObject = oTable;
						oSC.Length = 10;
						oSC.UseSearchOrder = 0;
						oSC.ShowSearchOrder = 0;
						oSC.DefaultValue = "";
						oSC.HasCheckConstraint = false;
						oSC.FKey = "CDR.BusinessLicense.LICSTATUSCODE";
						oSC.FKeyAsCommonID = "CDR.BusinessLicense.StatusCode";
						oSC.FKeyColName = "CODE";
						oSC.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add( "STATUSCODE");
						oTable.Columns.Add("STATUSCODE", (SchemaColumn)oSC);

						m_SchemaTable = oTable;

					}
				}
			}

			oTable = m_SchemaTable;

			return r;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
        	Result r = Result.Success;
        	oTable = null;
        	
        	r = GetSchemaTable(out oTable);
        	
        	if (r.IsSuccess)
        		r = AppendParentClassColumnsToSchema(ref oTable);
        	
        	return r;
        }

		public override Result SetDataValue(string name, object value)
		{
			string propName = name.ToUpper();
			Result r = Result.Success;

			switch (propName)
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _statusCodeLinkBaseData.ADDBY)
						{
							_statusCodeLinkBaseData.SetDirty("ADDBY");
							_statusCodeLinkBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _statusCodeLinkBaseData.ADDBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_statusCodeLinkBaseData.SetNull("ADDBY");
						else
							_statusCodeLinkBaseData.SetNotNull("ADDBY");
					}
					else 
						r = new Result(28011L, (ResultSeverity)16, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.String).ToString(), Convert.ToString(value)}));
					break;

				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _statusCodeLinkBaseData.ADDDTTM)
						{
							_statusCodeLinkBaseData.SetDirty("ADDDTTM");
							_statusCodeLinkBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _statusCodeLinkBaseData.ADDDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_statusCodeLinkBaseData.SetNull("ADDDTTM");
						else
							_statusCodeLinkBaseData.SetNotNull("ADDDTTM");
					}
					else 
						r = new Result(28011L, (ResultSeverity)16, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.DateTime).ToString(), Convert.ToString(value)}));
					break;

				case "APLICDEFNKEY" :
					if (value is int)
					{
						if ((int)value != _statusCodeLinkBaseData.APLICDEFNKEY)
						{
							_statusCodeLinkBaseData.SetDirty("APLICDEFNKEY");
							IsValid = false;
							IsLoaded = false;
							_statusCodeLinkBaseData.APLICDEFNKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICDEFNKEY", _statusCodeLinkBaseData.APLICDEFNKEY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_statusCodeLinkBaseData.SetNull("APLICDEFNKEY");
						else
							_statusCodeLinkBaseData.SetNotNull("APLICDEFNKEY");
					}
					else 
						r = new Result(28011L, (ResultSeverity)16, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.Int32).ToString(), Convert.ToString(value)}));
					break;

				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string)
					{
						if ((string)value != _statusCodeLinkBaseData.MODBY)
						{
							_statusCodeLinkBaseData.SetDirty("MODBY");
							_statusCodeLinkBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _statusCodeLinkBaseData.MODBY);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_statusCodeLinkBaseData.SetNull("MODBY");
						else
							_statusCodeLinkBaseData.SetNotNull("MODBY");
					}
					else 
						r = new Result(28011L, (ResultSeverity)16, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.String).ToString(), Convert.ToString(value)}));
					break;

				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _statusCodeLinkBaseData.MODDTTM)
						{
							_statusCodeLinkBaseData.SetDirty("MODDTTM");
							_statusCodeLinkBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _statusCodeLinkBaseData.MODDTTM);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_statusCodeLinkBaseData.SetNull("MODDTTM");
						else
							_statusCodeLinkBaseData.SetNotNull("MODDTTM");
					}
					else 
						r = new Result(28011L, (ResultSeverity)16, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.DateTime).ToString(), Convert.ToString(value)}));
					break;

				case "STATUSCODE" :
					if (value is string)
					{
						if ((string)value != _statusCodeLinkBaseData.STATUSCODE)
						{
							_statusCodeLinkBaseData.SetDirty("STATUSCODE");
							IsValid = false;
							IsLoaded = false;
							_statusCodeLinkBaseData.STATUSCODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("STATUSCODE", _statusCodeLinkBaseData.STATUSCODE);
						}
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
							_statusCodeLinkBaseData.SetNull("STATUSCODE");
						else
							_statusCodeLinkBaseData.SetNotNull("STATUSCODE");
					}
					else 
						r = new Result(28011L, (ResultSeverity)16, this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.String).ToString(), Convert.ToString(value)}));
					break;

				default:
					r = base.SetDataValue(name, value);
					break;
			}

			return r;
		}

		public override void SetDefaultValues()
		{
			_statusCodeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_statusCodeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_statusCodeLinkBaseData.APLICDEFNKEY = NullDefault.IntDefault;
			_statusCodeLinkBaseData.MODBY = NullDefault.StringDefault;
			_statusCodeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_statusCodeLinkBaseData.STATUSCODE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}

		private static object m_SchemaTableSync = new Object();

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Business Component Generator 8.4.0.0", "8.4.0.0")]
		public class StatusCodeLinkBaseData : ComponentData<StatusCodeLinkBaseData>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APLICDEFNKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string STATUSCODE;

			public StatusCodeLinkBaseData()
				: base(6)
			{
			}

			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break;

					case "ADDDTTM":
						iIndex = 1;
						break;

					case "APLICDEFNKEY":
						iIndex = 2;
						break;

					case "MODBY":
						iIndex = 3;
						break;

					case "MODDTTM":
						iIndex = 4;
						break;

					case "STATUSCODE":
						iIndex = 5;
						break;

				}
				return iIndex;
			}

			protected override void Copy(StatusCodeLinkBaseData from, StatusCodeLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICDEFNKEY = from.APLICDEFNKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.STATUSCODE = from.STATUSCODE;
			}
		}

	}
}
