using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using System.Security.Permissions;


namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Base component linking an attachment to a license inspection.
	/// </summary>
	[GeneratedCode("Sample Vendor Toolkit - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
	public abstract class InspectionAttachmentBase : AttachmentLink
		 ,IInspectionAttachmentBase
	{
		#region Constructor(s), Destructor

		public InspectionAttachmentBase():base()
		{
			m_sTableName = "ATTCHMTLICINSP";

			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APLICINSPKEY"));

			ParentLinkages.Add(new DBParentLinkage("APLICINSPKEY", "APLICINSPKEY", "LICINSP"));

			SetDefaultValues();
		}

		public InspectionAttachmentBase(SerializationInfo info, StreamingContext context):base(info, context)
		{
			m_sTableName = "ATTCHMTLICINSP";

			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			KeyColumns.Add(new DBRef(m_sTableName, "APLICINSPKEY"));

			ParentLinkages.Add(new DBParentLinkage("APLICINSPKEY", "APLICINSPKEY", "LICINSP"));

			SetDefaultValues();
		}

		#endregion

		#region CDR's Properties

		public virtual IAttachment Attachment
		{
			get
			{
                if (_inspectionAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
                {
			        _inspectionAttachmentBaseData.ATTCHMTKEY = 1;
                    _inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
                }

                Result oResult = null;
				Core.Business.IComponent oComp = null;
				oResult = GetChild ("Welririx.Core.Attachments.Attachment", "Attachment", ref oComp, true);
				
                if(oResult[0].Code == 30L)
                {
                    ((IAttachmentBase)((IAttachment)oComp)).AttachmentKey = _inspectionAttachmentBaseData.ATTCHMTKEY;
                }
                else if (oComp != null)
                {
					_inspectionAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)((IAttachment)oComp)).AttachmentKey;
					InternalOnPropertyChanged("ATTCHMTKEY", 
						_inspectionAttachmentBaseData.ATTCHMTKEY);
				}

				return (IAttachment)oComp;
			}
			set
			{
				bool bInvalidate = false;
				bool bNotify = false;
				if (value == null)
				{
					if (_inspectionAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault)
					{
						_inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
						bNotify = true;
						IsValid = false;
						IsLoaded = false;
        				bInvalidate = true;
				    }
				}
				else
				{
					if (_inspectionAttachmentBaseData.ATTCHMTKEY != ((IAttachmentBase)((IAttachment)value)).AttachmentKey)
					{
						_inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
						bNotify = true;
						IsValid = false;
						IsLoaded = false;
        				bInvalidate = true;
				   }
				}

				if (value == null || ((IAttachmentBase)((IAttachment)value)).AttachmentKey == 0) 
				{
					RemoveChild ("Welririx.Core.Attachments.Attachment", "Attachment");
				    _inspectionAttachmentBaseData.ATTCHMTKEY = 1;
				}
				else
				{
					SetChild ("Welririx.Core.Attachments.Attachment", "Attachment", (IComponent)value);
					_inspectionAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)((IAttachment)value)).AttachmentKey;
				}
                
                _inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");

				if (bInvalidate)
					NotifyParent();

				if (bNotify)
					InternalOnPropertyChanged("ATTCHMTKEY", 
						_inspectionAttachmentBaseData.ATTCHMTKEY);
			}
		}


		public virtual IInspection Inspection
		{
			get
			{
                if (_inspectionAttachmentBaseData.APLICINSPKEY == NullDefault.IntDefault)
                {
			        _inspectionAttachmentBaseData.APLICINSPKEY = 1;
                    _inspectionAttachmentBaseData.SetNotNull("APLICINSPKEY");
                }

                Result oResult = null;
				Core.Business.IComponent oComp = null;
				oResult = GetChild ("Welririx.CDR.BusinessLicense.Inspection", "Inspection", ref oComp, true);
				
                if(oResult[0].Code == 30L)
                {
                    ((IInspectionBase)((IInspection)oComp)).InspectionKey = _inspectionAttachmentBaseData.APLICINSPKEY;
                }
                else if (oComp != null)
                {
					_inspectionAttachmentBaseData.APLICINSPKEY = ((IInspectionBase)((IInspection)oComp)).InspectionKey;
					InternalOnPropertyChanged("APLICINSPKEY", 
						_inspectionAttachmentBaseData.APLICINSPKEY);
				}

				return (IInspection)oComp;
			}
			set
			{
				bool bInvalidate = false;
				bool bNotify = false;
				if (value == null)
				{
					if (_inspectionAttachmentBaseData.APLICINSPKEY != NullDefault.IntDefault)
					{
						_inspectionAttachmentBaseData.SetDirty("APLICINSPKEY");
						bNotify = true;
						IsValid = false;
						IsLoaded = false;
        				bInvalidate = true;
				    }
				}
				else
				{
					if (_inspectionAttachmentBaseData.APLICINSPKEY != ((IInspectionBase)((IInspection)value)).InspectionKey)
					{
						_inspectionAttachmentBaseData.SetDirty("APLICINSPKEY");
						bNotify = true;
						IsValid = false;
						IsLoaded = false;
        				bInvalidate = true;
				   }
				}

				if (value == null || ((IInspectionBase)((IInspection)value)).InspectionKey == 0) 
				{
					RemoveChild ("Welririx.CDR.BusinessLicense.Inspection", "Inspection");
				    _inspectionAttachmentBaseData.APLICINSPKEY = 1;
				}
				else
				{
					SetChild ("Welririx.CDR.BusinessLicense.Inspection", "Inspection", (IComponent)value);
					_inspectionAttachmentBaseData.APLICINSPKEY = ((IInspectionBase)((IInspection)value)).InspectionKey;
				}
                
                _inspectionAttachmentBaseData.SetNotNull("APLICINSPKEY");

				if (bInvalidate)
					NotifyParent();

				if (bNotify)
					InternalOnPropertyChanged("APLICINSPKEY", 
						_inspectionAttachmentBaseData.APLICINSPKEY);
			}
		}

		
		/// <summary>
		/// Is this attachment default for this Inspection type.
		/// </summary>
		public virtual bool IsDefault
		{
			get
			{
				if (CanAutoLoad("DEFATTCHMT"))
					LoadByKey();

				return _inspectionAttachmentBaseData.DEFATTCHMT == "Y";
			}
			set
			{
				if (CanAutoLoad("DEFATTCHMT"))
					LoadByKey();

				bool bNotify = false;
				if ( _inspectionAttachmentBaseData.DEFATTCHMT != (value ? "Y" : "N"))
				{
					_inspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
					bNotify = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_inspectionAttachmentBaseData.SetNull("DEFATTCHMT");
					_inspectionAttachmentBaseData.DEFATTCHMT = "N";
				}
				else
				{
					_inspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
					_inspectionAttachmentBaseData.DEFATTCHMT = value ? "Y" : "N";
				}

				if (bNotify)
					InternalOnPropertyChanged("DEFATTCHMT", _inspectionAttachmentBaseData.DEFATTCHMT);

			}
		}
		#endregion

		#region TLExx's Properties
		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}

		private InspectionAttachmentBaseData _inspectionAttachmentBaseData = 
			new InspectionAttachmentBaseData();
		[ClientVisibility(ClientVisibility.VisibilityLevel.Custom)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionAttachmentBaseData;
			}
		}

		#endregion

		#region TLExx's Methods

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			oResult = base.CheckAllRequired();

			if (Attachment != null)
				oChildResult = ((IComponent)Attachment).CheckRequiredIDs();
			if (Attachment == null || ((IComponent)Attachment).IsNullRec || IsNull("ATTCHMTKEY") || !oChildResult.IsSuccess)
			{
				oResult = oResult.Add(oChildResult);
				oResult = oResult.Add(new Result(
					4128002L, 
					ResultSeverity.Critical, 
					LoadLocalString(
					"Component_ErrorRequired", 
					new string[]{"Attachment", "InspectionAttachment"}))); 
			}


			if (Inspection != null)
				oChildResult = ((IComponent)Inspection).CheckRequiredIDs();
			if (Inspection == null || ((IComponent)Inspection).IsNullRec || IsNull("APLICINSPKEY") || !oChildResult.IsSuccess)
			{
				oResult = oResult.Add(oChildResult);
				oResult = oResult.Add(new Result(
					4128000L, 
					ResultSeverity.Critical, 
					LoadLocalString(
					"Component_ErrorRequired", 
					new string[]{"Inspection", "InspectionAttachment"}))); 
			}


			return oResult;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			oResult = base.CheckChildrenInDatabase();

			if (Attachment != null)
			{
				oChildResult = ((IComponent)Attachment).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(
						new Result(4128003L, 
						ResultSeverity.Critical, 
						LoadLocalString(
						"Component_ErrorInvalidRecord", 
						new string[]{"Attachment"})));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("ATTCHMTKEY") && !((IComponent)Attachment).IsEffective && ((IReadOnlyComponent)Attachment).IsLoaded)
				{
					oResult = oResult.Add(
						new Result(2029L, 
						ResultSeverity.Critical, 
						LoadLocalString(
						"Component_ErrorNotEffective", 
						new string[]{"Attachment"})));
				}
				else
				{
					Attachment = Attachment;
				}
			}


			if (Inspection != null)
			{
				oChildResult = ((IComponent)Inspection).CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(
						new Result(4128001L, 
						ResultSeverity.Critical, 
						LoadLocalString(
						"Component_ErrorInvalidRecord", 
						new string[]{"Inspection"})));
					oResult = oResult.Add(oChildResult);
				}
				else if (IsDirty("APLICINSPKEY") && !((IComponent)Inspection).IsEffective && ((IReadOnlyComponent)Inspection).IsLoaded)
				{
					oResult = oResult.Add(
						new Result(2029L, 
						ResultSeverity.Critical, 
						LoadLocalString(
						"Component_ErrorNotEffective", 
						new string[]{"Inspection"})));
				}
				else
				{
					Inspection = Inspection;
				}
			}


			return oResult;
		}
		
		public override object GetDataValue(string name)
		{
			object oValue = null;
			
			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _inspectionAttachmentBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _inspectionAttachmentBaseData.ADDDTTM;
					break;
				case "APLICINSPKEY":
					oValue = _inspectionAttachmentBaseData.APLICINSPKEY;
					break;
				case "ATTCHMTKEY":
					oValue = _inspectionAttachmentBaseData.ATTCHMTKEY;
					break;
				case "DEFATTCHMT":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _inspectionAttachmentBaseData.DEFATTCHMT;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _inspectionAttachmentBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					oValue = _inspectionAttachmentBaseData.MODDTTM;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}
		
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			
			if(!oFKRelationships.ContainsKey("FK_ATTCHMTLICINSP_ATTCHMTKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ATTCHMTLICINSP_ATTCHMTKEY";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.ATTCHMTLICINSP";
				oRelation.FromKey = "ATTCHMTKEY";
				oRelation.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				oRelation.ToKey = "ATTCHMTKEY";
				oRelation.CommonID = "InspectionAttachments";
				oFKRelationships.Add("FK_ATTCHMTLICINSP_ATTCHMTKEY1", oRelation);
			}
			
			if(!oFKRelationships.ContainsKey("FK_ATTCHMTLICINSP_BLDGINSPKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ATTCHMTLICINSP_BLDGINSPKEY";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.ATTCHMTLICINSP";
				oRelation.FromKey = "APLICINSPKEY";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICINSP";
				oRelation.ToKey = "APLICINSPKEY";
				oRelation.CommonID = "InspectionAttachments";
				oFKRelationships.Add("FK_ATTCHMTLICINSP_BLDGINSPKEY1", oRelation);
			}
			
			return oResult;
		}

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ATTCHMTLICINSP";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "InspectionAttachment";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.InspectionAttachment";
						oTable.TableType = TableType.Extension | TableType.JunctionTable;
						SchemaColumn oCol;
			
						oCol = new SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "ATTCHMTKEY";
						oCol.CommonID = "Attachment";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Core.Attachments.ATTCHMT";
						oCol.FKeyAsCommonID = "Core.Attachments.Attachment";
						oCol.FKeyColName = "ATTCHMTKEY";
						oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
						oTable.Columns.Add("ATTCHMTKEY", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "APLICINSPKEY";
						oCol.CommonID = "Inspection";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.BusinessLicense.LICINSP";
						oCol.FKeyAsCommonID = "CDR.BusinessLicense.Inspection";
						oCol.FKeyColName = "APLICINSPKEY";
						oCol.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APLICINSPKEY");
						oTable.Columns.Add("APLICINSPKEY", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "DEFATTCHMT";
						oCol.CommonID = "IsDefault";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 1;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "N";
						oCol.HasCheckConstraint = true;
						oTable.Columns.Add("DEFATTCHMT", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = 30;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);

						oCol = new SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = 0;
						oCol.UseSearchOrder = 0;
						oCol.ShowSearchOrder = 0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);
            
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			switch(sFKCommonID)
			{
				default:
					return null;
			}
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			oTable = null;
			
			// Load this table (ie., the parent-most table)
			oResult = GetSchemaTable(out oTable);
			
			// Now load columns for tables lower in the class's
			// reference tree - this involves walking the entire
			// class hierarchy.
			if (oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);

			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string) 
					{
						if ((string)value != _inspectionAttachmentBaseData.ADDBY)
						{
							_inspectionAttachmentBaseData.SetDirty("ADDBY");
							_inspectionAttachmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _inspectionAttachmentBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionAttachmentBaseData.SetNull("ADDBY");
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.String).ToString(), System.Convert.ToString(value)}));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != _inspectionAttachmentBaseData.ADDDTTM)
						{
							_inspectionAttachmentBaseData.SetDirty("ADDDTTM");
							_inspectionAttachmentBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _inspectionAttachmentBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionAttachmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.DateTime).ToString(), System.Convert.ToString(value)}));
					break;
				case "APLICINSPKEY":
					if (value is System.Int32) 
					{
						if ((int)value != _inspectionAttachmentBaseData.APLICINSPKEY)
						{
							_inspectionAttachmentBaseData.SetDirty("APLICINSPKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionAttachmentBaseData.APLICINSPKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICINSPKEY", _inspectionAttachmentBaseData.APLICINSPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionAttachmentBaseData.SetNull("APLICINSPKEY");
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull("APLICINSPKEY");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.Int32).ToString(), System.Convert.ToString(value)}));
					break;
				case "ATTCHMTKEY":
					if (value is System.Int32) 
					{
						if ((int)value != _inspectionAttachmentBaseData.ATTCHMTKEY)
						{
							_inspectionAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _inspectionAttachmentBaseData.ATTCHMTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.Int32).ToString(), System.Convert.ToString(value)}));
					break;
				case "DEFATTCHMT":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string) 
					{
						if ((string)value != _inspectionAttachmentBaseData.DEFATTCHMT)
						{
							_inspectionAttachmentBaseData.SetDirty("DEFATTCHMT");
							_inspectionAttachmentBaseData.DEFATTCHMT = (string)value;
							InternalOnPropertyChanged("DEFATTCHMT", _inspectionAttachmentBaseData.DEFATTCHMT);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionAttachmentBaseData.SetNull("DEFATTCHMT");
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull("DEFATTCHMT");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.String).ToString(), System.Convert.ToString(value)}));
					break;
				case "MODBY":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is string) 
					{
						if ((string)value != _inspectionAttachmentBaseData.MODBY)
						{
							_inspectionAttachmentBaseData.SetDirty("MODBY");
							_inspectionAttachmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _inspectionAttachmentBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionAttachmentBaseData.SetNull("MODBY");
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull("MODBY");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.String).ToString(), System.Convert.ToString(value)}));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
						LoadByKey();
					if (value is System.DateTime) 
					{
						if ((System.DateTime)value != _inspectionAttachmentBaseData.MODDTTM)
						{
							_inspectionAttachmentBaseData.SetDirty("MODDTTM");
							_inspectionAttachmentBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _inspectionAttachmentBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionAttachmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							_inspectionAttachmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(System.DateTime).ToString(), System.Convert.ToString(value)}));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			
			return oResult;
		}
        
		public override void SetDefaultValues()
		{
			_inspectionAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionAttachmentBaseData.APLICINSPKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_inspectionAttachmentBaseData.DEFATTCHMT = "N";
			_inspectionAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_inspectionAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion
	
		#region TLExx's Implementation Data

		/// <summary>
		/// Hold data for InspectionAttachmentBase
		/// </summary>
		[GeneratedCode("Sample Vendor Toolkit - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
		public class InspectionAttachmentBaseData : ComponentData<InspectionAttachmentBaseData>
		{
			#region TLExx's Implementation data members

			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APLICINSPKEY;
			public int ATTCHMTKEY;
			public string DEFATTCHMT;
			public string MODBY;
			public System.DateTime MODDTTM;

			#endregion
			#region Constructor

			public InspectionAttachmentBaseData():base(7)
			{
			}

			#endregion
			#region TLExx's Implementation Methods

			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						iIndex = 0;
						break; 
					case "ADDDTTM":
						iIndex = 1;
						break; 
					case "APLICINSPKEY":
						iIndex = 2;
						break; 
					case "ATTCHMTKEY":
						iIndex = 3;
						break; 
					case "DEFATTCHMT":
						iIndex = 4;
						break; 
					case "MODBY":
						iIndex = 5;
						break; 
					case "MODDTTM":
						iIndex = 6;
						break; 
				}
				return iIndex;
			}

			protected override void Copy(InspectionAttachmentBaseData from, InspectionAttachmentBaseData to)
			{
				
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICINSPKEY = from.APLICINSPKEY;
				to.ATTCHMTKEY = from.ATTCHMTKEY;
				to.DEFATTCHMT = from.DEFATTCHMT;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			
			}

			#endregion
		}
		#endregion
	}
}
