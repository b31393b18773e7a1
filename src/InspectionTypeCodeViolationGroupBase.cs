using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.CDR.BusinessLicense;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This class represents the base object for InspectionTypeCodeViolationGroup business object.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionTypeCodeViolationGroupBase : LinkComponent, IInspectionTypeCodeViolationGroupBase
	{
		protected static SchemaTable m_SchemaTable;

		private static System.Object m_SchemaTableSync = new System.Object();

		private InspectionTypeCodeViolationGroupBaseData _inspectionTypeCodeViolationGroupBaseData = new InspectionTypeCodeViolationGroupBaseData();

		/// <summary>
		/// Public constructor.
		/// </summary>
		public InspectionTypeCodeViolationGroupBase() : base()
		{
			m_sTableName = "LICINSPTYPECODEVIOLGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "LICINSPCODEVIOLGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "APLICINSPTYPEKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor for deserialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public InspectionTypeCodeViolationGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICINSPTYPECODEVIOLGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "LICINSPCODEVIOLGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "APLICINSPTYPEKEY"));
			SetDefaultValues();
		}
		/// <summary>
		///  This property gets or sets the value for CodeViolationGroup.
		/// </summary>
		/// <value>Returns the CodeViolationGroup.</value>
		public virtual ICodeViolationGroup CodeViolationGroup
		{
			get
			{
				if (CanAutoLoad("CODEVIOLGRP")) LoadByKey();
				
				Result oResult=null;
				IComponent oChild=null;
				if(_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP==NullDefault.StringDefault)
				{
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
				}
				oResult = GetChild("Welririx.CDR.BusinessLicense.CodeViolationGroup", "CodeViolationGroup", ref oChild, true);
				if(oResult[0].Code == 30L)
				{
					((IComponentCode)(ICodeViolationGroup)oChild).Code=_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
				}
				else if(oChild!=null)
				{
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)(ICodeViolationGroup)oChild).Code;
					InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
				return (ICodeViolationGroup)oChild;			
			}
			set
			{
				if (CanAutoLoad("CODEVIOLGRP")) LoadByKey();
				
				bool mustRaiseEvent=false;
				if ((value == null && _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != NullDefault.StringDefault) || (value != null && _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != ((IComponentCode)value).Code))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
					mustRaiseEvent=true;
					this.IsValid=false;
					if(Component.IsEmptyValue(value)) InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;
				}
				if (value == null || ((IComponentCode)value).Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.CodeViolationGroup", "CodeViolationGroup");
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.CodeViolationGroup", "CodeViolationGroup", value);
					_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((IComponentCode)value).Code;
				}
				_inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
				if(mustRaiseEvent)
				{
					InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
			}
		}
		/// <summary>
		///  This property gets or sets the value for EffectiveDate.
		///  The default value is NullDefault.DateTimeDefault.
		/// </summary>
		/// <value>Returns the EffectiveDate.</value>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				
				return _inspectionTypeCodeViolationGroupBaseData.EFFDATE;
			}
			set
			{
				if (CanAutoLoad("EFFDATE")) LoadByKey();
				
				bool mustRaiseEvent=false;
				if ((_inspectionTypeCodeViolationGroupBaseData.EFFDATE != value)) 
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
					mustRaiseEvent=true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
					_inspectionTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
					_inspectionTypeCodeViolationGroupBaseData.EFFDATE = value;
				}
				if(mustRaiseEvent)
				{
					InternalOnPropertyChanged("EFFDATE", _inspectionTypeCodeViolationGroupBaseData.EFFDATE);
				}
			}
		}
		/// <summary>
		///  This property gets or sets the value for ExpireDate.
		///  The default value is NullDefault.DateTimeDefault.
		/// </summary>
		/// <value>Returns the ExpireDate.</value>
		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				
				return _inspectionTypeCodeViolationGroupBaseData.EXPDATE;
			}
			set
			{
				if (CanAutoLoad("EXPDATE")) LoadByKey();
				
				bool mustRaiseEvent=false;
				if ((_inspectionTypeCodeViolationGroupBaseData.EXPDATE != value)) 
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
					mustRaiseEvent=true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
					_inspectionTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
					_inspectionTypeCodeViolationGroupBaseData.EXPDATE = value;
				}
				if(mustRaiseEvent)
				{
					InternalOnPropertyChanged("EXPDATE", _inspectionTypeCodeViolationGroupBaseData.EXPDATE);
				}
			}
		}
		/// <summary>
		///  This property gets or sets the value for InspectionType.
		/// </summary>
		/// <value>Returns the InspectionType.</value>
		public virtual IInspectionType InspectionType
		{
			get
			{
				if (CanAutoLoad("APLICINSPTYPEKEY")) LoadByKey();
				
				Result oResult=null;
				IComponent oChild=null;
				if(_inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY==NullDefault.IntDefault)
				{
					_inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY = 1;
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("APLICINSPTYPEKEY");
				}
				oResult = GetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", ref oChild, true);
				if(oResult[0].Code == 30L)
				{
					((IInspectionTypeBase)(IInspectionType)oChild).InspectionTypeKey=_inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY;
				}
				else if(oChild!=null)
				{
					_inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY = ((IInspectionTypeBase)(IInspectionType)oChild).InspectionTypeKey;
					InternalOnPropertyChanged("APLICINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY);
				}
				return (IInspectionType)oChild;			
			}
			set
			{
				if (CanAutoLoad("APLICINSPTYPEKEY")) LoadByKey();
				
				bool mustRaiseEvent=false;
				if ((value == null && _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY != NullDefault.IntDefault) || (value != null && _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY != ((IInspectionTypeBase)value).InspectionTypeKey))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("APLICINSPTYPEKEY");
					mustRaiseEvent=true;
					this.IsValid=false;
					if(Component.IsEmptyValue(value)) InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;
				}
				if (value == null || ((IInspectionTypeBase)value).InspectionTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType");
					_inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", value);
					_inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY = ((IInspectionTypeBase)value).InspectionTypeKey;
				}
				_inspectionTypeCodeViolationGroupBaseData.SetNotNull("APLICINSPTYPEKEY");
				if(mustRaiseEvent)
				{
					InternalOnPropertyChanged("APLICINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY);
				}
			}
		}
		/// <summary>
		///  This property gets or sets the value for InspectionTypeCodeViolationGroupKey.
		///  The default value is NullDefault.IntDefault.
		/// </summary>
		/// <value>Returns the InspectionTypeCodeViolationGroupKey.</value>
		public virtual int InspectionTypeCodeViolationGroupKey
		{
			get
			{
				return _inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY;
			}
			set
			{
				bool notifyParent=false;
				bool mustRaiseEvent=false;
				if ((_inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY != value)) 
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("LICINSPCODEVIOLGRPKEY");
					mustRaiseEvent=true;
					this.IsValid=false;
					this.IsLoaded=false;
					notifyParent=true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNull("LICINSPCODEVIOLGRPKEY");
					_inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionTypeCodeViolationGroupBaseData.SetNotNull("LICINSPCODEVIOLGRPKEY");
					_inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY = value;
				}
				if(notifyParent)
				{
					NotifyParent();
				}
				if(mustRaiseEvent)
				{
					InternalOnPropertyChanged("LICINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY);
				}
			}
		}
		public override bool IsEffective
		{
			get
			{
				return ((
				ExpireDate == NullDefault.DateTimeDefault ||
							ExpireDate.Date >= System.DateTime.Now.Date)
				&&
				(
				EffectiveDate == NullDefault.DateTimeDefault ||
							EffectiveDate.Date <= System.DateTime.Now.Date));
			}
		}
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}
		
		[ClientVisibilityAttribute(ClientVisibilityAttribute.VisibilityLevel.Normal)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionTypeCodeViolationGroupBaseData;
			}
		}

		//Methods
		/// <summary>
		/// This method checks if all the mandatory columns are not null
		/// </summary>
		/// <returns></returns>
		protected override Result CheckAllRequired()
		{
			Result oResult=Result.Success;
			oResult = base.CheckAllRequired();
			return oResult;
		}
		/// <summary>
		/// This method checks that all child objects exist in the database. For InspectionTypeCodeViolationGroup, it checks CodeViolationGroup
		/// and InspectionType.
		/// </summary>
		/// <returns></returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult=Result.Success;
			Result oResult2=Result.Success;
			oResult = base.CheckChildrenInDatabase();
            if (CodeViolationGroup != null)
            {
                oResult2 = CodeViolationGroup.CheckInDatabase();
                if (!oResult2.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4268001L,ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new System.String[]{"CodeViolationGroup"})));
                    oResult = oResult.Add(oResult2);
                }
                else if (IsDirty("CODEVIOLGRP") && !CodeViolationGroup.IsEffective && CodeViolationGroup.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L,ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new System.String[]{"CodeViolationGroup"})));
                }
                else 
                {
                    CodeViolationGroup = CodeViolationGroup; 
                }
            }
            if (InspectionType != null)
            {
                oResult2 = InspectionType.CheckInDatabase();
                if (!oResult2.IsSuccess)
                {
                    oResult = oResult.Add(new Result(4268000L,ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new System.String[]{"InspectionType"})));
                    oResult = oResult.Add(oResult2);
                }
                else if (IsDirty("APLICINSPTYPEKEY") && !InspectionType.IsEffective && InspectionType.IsLoaded)
                {
                    oResult = oResult.Add(new Result(2029L,ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new System.String[]{"InspectionType"})));
                }
                else 
                {
                    InspectionType = InspectionType; 
                }
            }
			return oResult;
		}
		public override object GetDataValue(string name)
		{		
			System.Object oReturn = null;
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = _inspectionTypeCodeViolationGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = _inspectionTypeCodeViolationGroupBaseData.ADDDTTM;
					break;
				case "APLICINSPTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY;
					break;
				case "CODEVIOLGRP":
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = _inspectionTypeCodeViolationGroupBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = _inspectionTypeCodeViolationGroupBaseData.EXPDATE;
					break;
				case "LICINSPCODEVIOLGRPKEY":
					oReturn = _inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = _inspectionTypeCodeViolationGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					oReturn = _inspectionTypeCodeViolationGroupBaseData.MODDTTM;
					break;
				default:
					oReturn = base.GetDataValue(name);
					break;
			}
			return oReturn; 
		}
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			if (!oFKRelationships.ContainsKey("FK_INSPTYPECODEVIOLGRP_CODE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_INSPTYPECODEVIOLGRP_CODE";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPECODEVIOLGRP";
				oRelation.FromKey = "CODEVIOLGRP";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICCODEVIOLGROUP";
				oRelation.ToKey = "CODE";
				oRelation.CommonID="InspectionTypeCodeViolationGroupCodes";
				oFKRelationships.Add("FK_INSPTYPECODEVIOLGRP_CODE1",oRelation);
			}
			if (!oFKRelationships.ContainsKey("FK_CODEVIOLGRP_INSPTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_CODEVIOLGRP_INSPTYPE";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPECODEVIOLGRP";
				oRelation.FromKey = "APLICINSPTYPEKEY";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
				oRelation.ToKey = "APLICINSPTYPEKEY";
				oRelation.CommonID="InspectionTypeCodeViolationGroupCodes";
				oFKRelationships.Add("FK_CODEVIOLGRP_INSPTYPE1",oRelation);
			}
			return oResult;
		}
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "LICINSPTYPECODEVIOLGRP";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "InspectionTypeCodeViolationGroup";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.InspectionTypeCodeViolationGroup";
						oTable.TableType = Welririx.Core.Data.TableType.Business|Welririx.Core.Data.TableType.Configurable|Welririx.Core.Data.TableType.Permission|Welririx.Core.Data.TableType.Transaction;
						SchemaColumn oColumn;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length =30;
						oColumn.UseSearchOrder =(short)0;
						oColumn.ShowSearchOrder =(short)0;
						oColumn.DefaultValue ="";
						oColumn.HasCheckConstraint =false;
						oTable.Columns.Add("ADDBY",oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length =0;
						oColumn.UseSearchOrder =(short)0;
						oColumn.ShowSearchOrder =(short)0;
						oColumn.DefaultValue ="GETDATE()";
						oColumn.HasCheckConstraint =false;
						oTable.Columns.Add("ADDDTTM",oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "CODEVIOLGRP";
						oColumn.CommonID = "CodeViolationGroup";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length =30;
						oColumn.UseSearchOrder =(short)0;
						oColumn.ShowSearchOrder =(short)0;
						oColumn.DefaultValue =" ";
						oColumn.HasCheckConstraint =false;
						oColumn.FKey ="CDR.BusinessLicense.LICCODEVIOLGROUP";
						oColumn.FKeyAsCommonID="CDR.BusinessLicense.CodeViolationGroup";
						oColumn.FKeyColName ="CODE";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("CodeViolationGroup");
						oTable.Columns.Add("CODEVIOLGRP",oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "EFFDATE";
						oColumn.CommonID = "EffectiveDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length =0;
						oColumn.UseSearchOrder =(short)0;
						oColumn.ShowSearchOrder =(short)0;
						oColumn.DefaultValue ="";
						oColumn.HasCheckConstraint =false;
						oTable.Columns.Add("EFFDATE",oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "EXPDATE";
						oColumn.CommonID = "ExpireDate";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length =0;
						oColumn.UseSearchOrder =(short)0;
						oColumn.ShowSearchOrder =(short)0;
						oColumn.DefaultValue ="";
						oColumn.HasCheckConstraint =false;
						oTable.Columns.Add("EXPDATE",oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "APLICINSPTYPEKEY";
						oColumn.CommonID = "InspectionType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =0;
						oColumn.UseSearchOrder =(short)0;
						oColumn.ShowSearchOrder =(short)0;
						oColumn.DefaultValue ="1";
						oColumn.HasCheckConstraint =false;
						oColumn.FKey ="CDR.BusinessLicense.LICINSPTYPE";
						oColumn.FKeyAsCommonID="CDR.BusinessLicense.InspectionType";
						oColumn.FKeyColName ="APLICINSPTYPEKEY";
						oColumn.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("InspectionType");
						oTable.Columns.Add("APLICINSPTYPEKEY",oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "LICINSPCODEVIOLGRPKEY";
						oColumn.CommonID = "InspectionTypeCodeViolationGroupKey";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length =0;
						oColumn.UseSearchOrder =(short)0;
						oColumn.ShowSearchOrder =(short)0;
						oColumn.DefaultValue ="";
						oColumn.HasCheckConstraint =false;
						oColumn.Key = "PRIMARY";
						oColumn.RefTable ="ZEQ_LICINSPTYPECODEVIOLGRP";
						oTable.PrimaryKeyColl.Add("LICINSPCODEVIOLGRPKEY");
						oTable.Columns.Add("LICINSPCODEVIOLGRPKEY",oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length =30;
						oColumn.UseSearchOrder =(short)0;
						oColumn.ShowSearchOrder =(short)0;
						oColumn.DefaultValue ="";
						oColumn.HasCheckConstraint =false;
						oTable.Columns.Add("MODBY",oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length =0;
						oColumn.UseSearchOrder =(short)0;
						oColumn.ShowSearchOrder =(short)0;
						oColumn.DefaultValue ="";
						oColumn.HasCheckConstraint =false;
						oTable.Columns.Add("MODDTTM",oColumn);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
            oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
                oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if((string)value!=_inspectionTypeCodeViolationGroupBaseData.ADDBY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("ADDBY");
							_inspectionTypeCodeViolationGroupBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _inspectionTypeCodeViolationGroupBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if((System.DateTime)value!=_inspectionTypeCodeViolationGroupBaseData.ADDDTTM)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("ADDDTTM");
							_inspectionTypeCodeViolationGroupBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionTypeCodeViolationGroupBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				case "APLICINSPTYPEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if((int)value!=_inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("APLICINSPTYPEKEY");
							this.IsValid=false;
							_inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY = (int)value;
							InternalOnPropertyChanged("APLICINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY);
							if(Component.IsEmptyValue(value)) SetDataValue("LICINSPCODEVIOLGRPKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("APLICINSPTYPEKEY");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("APLICINSPTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "CODEVIOLGRP":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if((string)value!=_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
							this.IsValid=false;
							_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = (string)value;
							InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
							if(Component.IsEmptyValue(value)) SetDataValue("LICINSPCODEVIOLGRPKEY", NullDefault.IntDefault);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
						}
					}
					else
					{
						oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "EFFDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if((System.DateTime)value!=_inspectionTypeCodeViolationGroupBaseData.EFFDATE)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
							_inspectionTypeCodeViolationGroupBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _inspectionTypeCodeViolationGroupBaseData.EFFDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				case "EXPDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if((System.DateTime)value!=_inspectionTypeCodeViolationGroupBaseData.EXPDATE)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
							_inspectionTypeCodeViolationGroupBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _inspectionTypeCodeViolationGroupBaseData.EXPDATE);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				case "LICINSPCODEVIOLGRPKEY":
					if (value is int)
					{
						if((int)value!=_inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("LICINSPCODEVIOLGRPKEY");
							this.IsValid=false;
							this.IsLoaded=false;
							_inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY = (int)value;
							this.NotifyParent();
							InternalOnPropertyChanged("LICINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("LICINSPCODEVIOLGRPKEY");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("LICINSPCODEVIOLGRPKEY");
						}
					}
					else
					{
						oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if((string)value!=_inspectionTypeCodeViolationGroupBaseData.MODBY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("MODBY");
							_inspectionTypeCodeViolationGroupBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _inspectionTypeCodeViolationGroupBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.DateTime)
					{
						if((System.DateTime)value!=_inspectionTypeCodeViolationGroupBaseData.MODDTTM)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("MODDTTM");
							_inspectionTypeCodeViolationGroupBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionTypeCodeViolationGroupBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011L,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new System.String[]{name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult; 
		}
		//Methods
		public override void SetDefaultValues()
		{
			_inspectionTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
			_inspectionTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}		

		/// <summary>
		/// Wrapper class for InspectionTypeCodeViolationGroupBase for staging values used in update and insert actions.
		/// This class should not be accessed directly, but only through the parent object (InspectionTypeCodeViolationGroupBase).
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionTypeCodeViolationGroupBaseData: ComponentData<InspectionTypeCodeViolationGroupBaseData>
		{
			public System.String ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 APLICINSPTYPEKEY;
			public System.String CODEVIOLGRP;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public System.Int32 LICINSPCODEVIOLGRPKEY;
			public System.String MODBY;
			public System.DateTime MODDTTM;
			public InspectionTypeCodeViolationGroupBaseData() : base(9) {}
			public override int GetColumnIndex(string name)
            {
			    int iReturn =-1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						iReturn = 0;
						break;
					case "ADDDTTM":
						iReturn = 1;
						break;
					case "APLICINSPTYPEKEY":
						iReturn = 2;
						break;
					case "CODEVIOLGRP":
						iReturn = 3;
						break;
					case "EFFDATE":
						iReturn = 4;
						break;
					case "EXPDATE":
						iReturn = 5;
						break;
					case "LICINSPCODEVIOLGRPKEY":
						iReturn = 6;
						break;
					case "MODBY":
						iReturn = 7;
						break;
					case "MODDTTM":
						iReturn = 8;
						break;		
				}
				return iReturn;
            }
			protected override void Copy(InspectionTypeCodeViolationGroupBaseData from, InspectionTypeCodeViolationGroupBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICINSPTYPEKEY = from.APLICINSPTYPEKEY;
				to.CODEVIOLGRP = from.CODEVIOLGRP;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.LICINSPCODEVIOLGRPKEY = from.LICINSPCODEVIOLGRPKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}// end of class InspectionTypeCodeViolationGroupBaseData
	}// end of InspectionTypeCodeViolationGroupBase
}
