using System;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Services;
using System.Xml.Serialization;
using System.Xml ;

namespace Welririx.CDR.BusinessLicense
{	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]  
	public abstract class LicenseInspectionAssignmentBase : Welririx.Core.Business.Component, Welririx.CDR.BusinessLicense.ILicenseInspectionAssignmentBase, System .Xml .Serialization .IXmlSerializable
	{ 		private LicenseInspectionAssignmentBaseData _licenseInspectionAssignmentBaseData = new LicenseInspectionAssignmentBaseData();

		/// <summary>
		/// Instantiate a new LicenseInspectionAssignmentBase 
		/// </summary>
		public LicenseInspectionAssignmentBase()
		{
			m_sTableName	= 			@"LICINSPASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName,@"ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName,@"ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName,@"ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName,@"INSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName,@"LICTYPEKEY"));
		
			SetDefaultValues();
		}		/// <summary>
		/// This constructor is used for serialization purposes.
		/// </summary>
		/// <remarks>
		/// <para>If the class defines member variables they should be serialized and initialized in this constructor. </para>
		/// </remarks>
		public LicenseInspectionAssignmentBase(SerializationInfo info, StreamingContext context):base(info,context)
		{    
			m_sTableName	= 			@"LICINSPASSIGNMENT";
			KeyColumns.Add(new DBRef(m_sTableName,@"ASSGNKEY"));
			IDColumns.Add(new DBRef(m_sTableName,@"ASSGNAREA"));
			IDColumns.Add(new DBRef(m_sTableName,@"ASSGNGROUP"));
			IDColumns.Add(new DBRef(m_sTableName,@"INSPTYPEKEY"));
			IDColumns.Add(new DBRef(m_sTableName,@"LICTYPEKEY"));
		
			SetDefaultValues();
		}		/// <summary>
		/// This method retrieves information about the foreign keys that this object 
		/// is dependent on.
		/// </summary>
		/// <remarks>
		/// For all foreign keys defined in the object model,
		/// a dependence on the parent properties referencing the foreign 
		/// object's primary key is reported.
		/// </remarks>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			

			if (!oFKRelationships.ContainsKey(@"FK_LICINSPASSIGNMENT_ASSGNGRO1"))
			{
			CRelation oLocalRelation = new CRelation();
			oLocalRelation.Name = 			@"FK_LICINSPASSIGNMENT_ASSGNGRO";
			oLocalRelation.FromProdFamAndTable = 			@"CDR.BusinessLicense.LICINSPASSIGNMENT";
			oLocalRelation.FromKey = 			@"ASSGNGROUP";
			oLocalRelation.ToProdFamAndTable = 			@"CDR.BusinessLicense.LICINSPASSGNGROUP";
			oLocalRelation.ToKey = 			@"ASSGNGRPKEY";
			oLocalRelation.CommonID = 			@"LicenseInspectionAssignment";
			oFKRelationships.Add(@"FK_LICINSPASSIGNMENT_ASSGNGRO1",oLocalRelation);
			}

			if (!oFKRelationships.ContainsKey(@"FK_LICINSPASSIGNMENT_INSPTYPE1"))
			{
			CRelation oLocalRelation = new CRelation();
			oLocalRelation.Name = 			@"FK_LICINSPASSIGNMENT_INSPTYPE";
			oLocalRelation.FromProdFamAndTable = 			@"CDR.BusinessLicense.LICINSPASSIGNMENT";
			oLocalRelation.FromKey = 			@"INSPTYPEKEY";
			oLocalRelation.ToProdFamAndTable = 			@"CDR.BusinessLicense.LICINSPTYPE";
			oLocalRelation.ToKey = 			@"APLICINSPTYPEKEY";
			oLocalRelation.CommonID = 			@"LicenseInspectionAssignment";
			oFKRelationships.Add(@"FK_LICINSPASSIGNMENT_INSPTYPE1",oLocalRelation);
			}

			if (!oFKRelationships.ContainsKey(@"FK_LICINSPASSIGNMENT_INSPECTO1"))
			{
			CRelation oLocalRelation = new CRelation();
			oLocalRelation.Name = 			@"FK_LICINSPASSIGNMENT_INSPECTO";
			oLocalRelation.FromProdFamAndTable = 			@"CDR.BusinessLicense.LICINSPASSIGNMENT";
			oLocalRelation.FromKey = 			@"INSPECTOR";
			oLocalRelation.ToProdFamAndTable = 			@"Resources.EMPLOYEE";
			oLocalRelation.ToKey = 			@"EMPID";
			oLocalRelation.CommonID = 			@"LicenseInspectionAssignment";
			oFKRelationships.Add(@"FK_LICINSPASSIGNMENT_INSPECTO1",oLocalRelation);
			}

			if (!oFKRelationships.ContainsKey(@"FK_LICINSPASSIGNMENT_BLDGTYPE1"))
			{
			CRelation oLocalRelation = new CRelation();
			oLocalRelation.Name = 			@"FK_LICINSPASSIGNMENT_BLDGTYPE";
			oLocalRelation.FromProdFamAndTable = 			@"CDR.BusinessLicense.LICINSPASSIGNMENT";
			oLocalRelation.FromKey = 			@"LICTYPEKEY";
			oLocalRelation.ToProdFamAndTable = 			@"CDR.BusinessLicense.LICTYPE";
			oLocalRelation.ToKey = 			@"APLICDEFNKEY";
			oLocalRelation.CommonID = 			@"LicenseInspectionAssignment";
			oFKRelationships.Add(@"FK_LICINSPASSIGNMENT_BLDGTYPE1",oLocalRelation);
			}

			return oResult;
		
		}

		/// <summary>
		/// This method returns the singleton SchemaTable instance that defines the table that this object is contained in.
		/// </summary>
		public static Result GetSchemaTable (out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = 			@"LICINSPASSIGNMENT";
						oTable.Owner = 			@"CDR_BusinessLicense";
						oTable.CommonID = 			@"LicenseInspectionAssignment";
						oTable.ProductFamily = 			@"CDR.BusinessLicense";
						oTable.HasNullRec = 			false;
						oTable.Moniker = 			@"Welririx.CDR.BusinessLicense.LicenseInspectionAssignment";
						oTable.TableType = 			TableType.Table;
	
						SchemaColumn om_ADDBY  = new SchemaColumn();
						om_ADDBY.Name = 			@"ADDBY";
						om_ADDBY.CommonID = 			@"AddedBy";
						om_ADDBY.DataType = 			@"V";
						om_ADDBY.ParentObject = 			oTable;
						om_ADDBY.Length = 			(short)30;
						om_ADDBY.UseSearchOrder = 			(short)0;
						om_ADDBY.ShowSearchOrder = 			(short)0;
						om_ADDBY.DefaultValue = 			@"";
						om_ADDBY.HasCheckConstraint = 			false;
						oTable.Columns.Add(@"ADDBY",om_ADDBY);
	
						SchemaColumn om_ADDDTTM  = new SchemaColumn();
						om_ADDDTTM.Name = 			@"ADDDTTM";
						om_ADDDTTM.CommonID = 			@"AddedDateTime";
						om_ADDDTTM.DataType = 			@"T";
						om_ADDDTTM.ParentObject = 			oTable;
						om_ADDDTTM.Length = 			(short)0;
						om_ADDDTTM.UseSearchOrder = 			(short)0;
						om_ADDDTTM.ShowSearchOrder = 			(short)0;
						om_ADDDTTM.DefaultValue = 			@"GETDATE()";
						om_ADDDTTM.HasCheckConstraint = 			false;
						oTable.Columns.Add(@"ADDDTTM",om_ADDDTTM);
	
						SchemaColumn om_ASSGNAREA  = new SchemaColumn();
						om_ASSGNAREA.Name = 			@"ASSGNAREA";
						om_ASSGNAREA.CommonID = 			@"AssignmentArea";
						om_ASSGNAREA.DataType = 			@"V";
						om_ASSGNAREA.ParentObject = 			oTable;
						om_ASSGNAREA.Length = 			(short)30;
						om_ASSGNAREA.UseSearchOrder = 			(short)0;
						om_ASSGNAREA.ShowSearchOrder = 			(short)0;
						om_ASSGNAREA.DefaultValue = 			@"";
						om_ASSGNAREA.HasCheckConstraint = 			false;
						om_ASSGNAREA.Key = 			@"UNIQUE";
						oTable.UniqueConstraintColl.Add(@"AssignmentArea");
						oTable.Columns.Add(@"ASSGNAREA",om_ASSGNAREA);
	
						SchemaColumn om_ASSGNGROUP  = new SchemaColumn();
						om_ASSGNGROUP.Name = 			@"ASSGNGROUP";
						om_ASSGNGROUP.CommonID = 			@"AssignmentGroup";
						om_ASSGNGROUP.DataType = 			@"I";
						om_ASSGNGROUP.ParentObject = 			oTable;
						om_ASSGNGROUP.Length = 			(short)0;
						om_ASSGNGROUP.UseSearchOrder = 			(short)0;
						om_ASSGNGROUP.ShowSearchOrder = 			(short)0;
						om_ASSGNGROUP.DefaultValue = 			@"1";
						om_ASSGNGROUP.HasCheckConstraint = 			false;
						om_ASSGNGROUP.FKey =            			@"CDR.BusinessLicense.LICINSPASSGNGROUP";
						om_ASSGNGROUP.FKeyAsCommonID =            			@"CDR.BusinessLicense.LicenseInspectionAssignmentGroup";
						om_ASSGNGROUP.FKeyColName =            			@"ASSGNGRPKEY";
						om_ASSGNGROUP.Key = 			@"UNIQUE";
						oTable.UniqueConstraintColl.Add(@"AssignmentGroup");
						oTable.Columns.Add(@"ASSGNGROUP",om_ASSGNGROUP);
	
						SchemaColumn om_ASSGNKEY  = new SchemaColumn();
						om_ASSGNKEY.Name = 			@"ASSGNKEY";
						om_ASSGNKEY.CommonID = 			@"AssignmentKey";
						om_ASSGNKEY.DataType = 			@"I";
						om_ASSGNKEY.ParentObject = 			oTable;
						om_ASSGNKEY.Length = 			(short)0;
						om_ASSGNKEY.UseSearchOrder = 			(short)0;
						om_ASSGNKEY.ShowSearchOrder = 			(short)0;
						om_ASSGNKEY.DefaultValue = 			@"";
						om_ASSGNKEY.HasCheckConstraint = 			false;
						om_ASSGNKEY.Key = 			@"PRIMARY";
						om_ASSGNKEY.RefTable = 			"ZEQ_LICINSPASSIGNMENT";
						oTable.PrimaryKeyColl.Add(@"ASSGNKEY");
						oTable.Columns.Add(@"ASSGNKEY",om_ASSGNKEY);
	
						SchemaColumn om_INSPTYPEKEY  = new SchemaColumn();
						om_INSPTYPEKEY.Name = 			@"INSPTYPEKEY";
						om_INSPTYPEKEY.CommonID = 			@"InspectionType";
						om_INSPTYPEKEY.DataType = 			@"I";
						om_INSPTYPEKEY.ParentObject = 			oTable;
						om_INSPTYPEKEY.Length = 			(short)0;
						om_INSPTYPEKEY.UseSearchOrder = 			(short)0;
						om_INSPTYPEKEY.ShowSearchOrder = 			(short)0;
						om_INSPTYPEKEY.DefaultValue = 			@"1";
						om_INSPTYPEKEY.HasCheckConstraint = 			false;
						om_INSPTYPEKEY.FKey =            			@"CDR.BusinessLicense.LICINSPTYPE";
						om_INSPTYPEKEY.FKeyAsCommonID =            			@"CDR.BusinessLicense.InspectionType";
						om_INSPTYPEKEY.FKeyColName =            			@"APLICINSPTYPEKEY";
						om_INSPTYPEKEY.Key = 			@"UNIQUE";
						oTable.UniqueConstraintColl.Add(@"InspectionType");
						oTable.Columns.Add(@"INSPTYPEKEY",om_INSPTYPEKEY);
	
						SchemaColumn om_INSPECTOR  = new SchemaColumn();
						om_INSPECTOR.Name = 			@"INSPECTOR";
						om_INSPECTOR.CommonID = 			@"Inspector";
						om_INSPECTOR.DataType = 			@"V";
						om_INSPECTOR.ParentObject = 			oTable;
						om_INSPECTOR.Length = 			(short)12;
						om_INSPECTOR.UseSearchOrder = 			(short)0;
						om_INSPECTOR.ShowSearchOrder = 			(short)0;
						om_INSPECTOR.DefaultValue = 			@" ";
						om_INSPECTOR.HasCheckConstraint = 			false;
						om_INSPECTOR.FKey =            			@"Resources.EMPLOYEE";
						om_INSPECTOR.FKeyAsCommonID =            			@"Resources.Employee";
						om_INSPECTOR.FKeyColName =            			@"EMPID";
						oTable.Columns.Add(@"INSPECTOR",om_INSPECTOR);
	
						SchemaColumn om_MODBY  = new SchemaColumn();
						om_MODBY.Name = 			@"MODBY";
						om_MODBY.CommonID = 			@"LastModifiedBy";
						om_MODBY.DataType = 			@"V";
						om_MODBY.ParentObject = 			oTable;
						om_MODBY.Length = 			(short)30;
						om_MODBY.UseSearchOrder = 			(short)0;
						om_MODBY.ShowSearchOrder = 			(short)0;
						om_MODBY.DefaultValue = 			@"";
						om_MODBY.HasCheckConstraint = 			false;
						oTable.Columns.Add(@"MODBY",om_MODBY);
	
						SchemaColumn om_MODDTTM  = new SchemaColumn();
						om_MODDTTM.Name = 			@"MODDTTM";
						om_MODDTTM.CommonID = 			@"LastModifiedDateTime";
						om_MODDTTM.DataType = 			@"T";
						om_MODDTTM.ParentObject = 			oTable;
						om_MODDTTM.Length = 			(short)0;
						om_MODDTTM.UseSearchOrder = 			(short)0;
						om_MODDTTM.ShowSearchOrder = 			(short)0;
						om_MODDTTM.DefaultValue = 			@"";
						om_MODDTTM.HasCheckConstraint = 			false;
						oTable.Columns.Add(@"MODDTTM",om_MODDTTM);
	
						SchemaColumn om_LICTYPEKEY  = new SchemaColumn();
						om_LICTYPEKEY.Name = 			@"LICTYPEKEY";
						om_LICTYPEKEY.CommonID = 			@"LicenseType";
						om_LICTYPEKEY.DataType = 			@"I";
						om_LICTYPEKEY.ParentObject = 			oTable;
						om_LICTYPEKEY.Length = 			(short)0;
						om_LICTYPEKEY.UseSearchOrder = 			(short)0;
						om_LICTYPEKEY.ShowSearchOrder = 			(short)0;
						om_LICTYPEKEY.DefaultValue = 			@"1";
						om_LICTYPEKEY.HasCheckConstraint = 			false;
						om_LICTYPEKEY.FKey =            			@"CDR.BusinessLicense.LICTYPE";
						om_LICTYPEKEY.FKeyAsCommonID =            			@"CDR.BusinessLicense.LicenseType";
						om_LICTYPEKEY.FKeyColName =            			@"APLICDEFNKEY";
						om_LICTYPEKEY.Key = 			@"UNIQUE";
						oTable.UniqueConstraintColl.Add(@"LicenseType");
						oTable.Columns.Add(@"LICTYPEKEY",om_LICTYPEKEY);
	
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}		protected static SchemaTable				m_SchemaTable;

		protected override Result GetTheSchemaTable (out SchemaTable oTable)
		{
			Result oResult = Result.Success;		
			oTable = null;			
			oResult = GetSchemaTable(out oTable);		
			if(oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			
			return oResult;
		}	
		private static readonly object m_SchemaTableSync = new object();
		/// <summary>
		/// Sets the default values that the object is constructed with.
		/// </summary>

		public override void SetDefaultValues()
		{
			_licenseInspectionAssignmentBaseData.ADDBY = NullDefault.StringDefault;

			_licenseInspectionAssignmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;

			_licenseInspectionAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;

			_licenseInspectionAssignmentBaseData.ASSGNGROUP = NullDefault.IntDefault;

			_licenseInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;

			_licenseInspectionAssignmentBaseData.INSPECTOR = NullDefault.StringDefault;

			_licenseInspectionAssignmentBaseData.INSPTYPEKEY = NullDefault.IntDefault;

			_licenseInspectionAssignmentBaseData.LICTYPEKEY = NullDefault.IntDefault;

			_licenseInspectionAssignmentBaseData.MODBY = NullDefault.StringDefault;

			_licenseInspectionAssignmentBaseData.MODDTTM = NullDefault.DateTimeDefault;

			
			base.SetDefaultValues();
		}		/// <summary>
		/// Returns the value of the named data column.
		/// </summary>

		public override object GetDataValue(string name)
		{
			object oData=null;
			switch(name.ToUpper())
			{
				case @"ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData = _licenseInspectionAssignmentBaseData.ADDBY;
					break;
				}
				case @"ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData = _licenseInspectionAssignmentBaseData.ADDDTTM;
					break;
				}
				case @"ASSGNAREA":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData = _licenseInspectionAssignmentBaseData.ASSGNAREA;
					break;
				}
				case @"ASSGNGROUP":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData = _licenseInspectionAssignmentBaseData.ASSGNGROUP;
					break;
				}
				case @"ASSGNKEY":
				{
					oData = _licenseInspectionAssignmentBaseData.ASSGNKEY;
					break;
				}
				case @"INSPECTOR":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData = _licenseInspectionAssignmentBaseData.INSPECTOR;
					break;
				}
				case @"INSPTYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData = _licenseInspectionAssignmentBaseData.INSPTYPEKEY;
					break;
				}
				case @"LICTYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData = _licenseInspectionAssignmentBaseData.LICTYPEKEY;
					break;
				}
				case @"MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData = _licenseInspectionAssignmentBaseData.MODBY;
					break;
				}
				case @"MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oData = _licenseInspectionAssignmentBaseData.MODDTTM;
					break;
				}
				default:
				{
					oData = base.GetDataValue(name);
					break;
				}
			}
			return oData;
		}		/// <summary>
		/// Sets the named data column to the given value.
		/// </summary>

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case @"ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					if(value is System.String)
					{
						if ((string)value != _licenseInspectionAssignmentBaseData.ADDBY)
						{
							_licenseInspectionAssignmentBaseData.SetDirty("ADDBY");
							_licenseInspectionAssignmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY",_licenseInspectionAssignmentBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
							_licenseInspectionAssignmentBaseData.SetNull("ADDBY");
						else
							_licenseInspectionAssignmentBaseData.SetNotNull("ADDBY");
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error,this.LoadLocalString(@"Component_ErrorInvalidValue", new string [] {name,@"System.String",  System.Convert.ToString(value) }));
					}
					break;
				}
				case @"ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					if(value is System.DateTime)
					{
						if ((DateTime)value != _licenseInspectionAssignmentBaseData.ADDDTTM)
						{
							_licenseInspectionAssignmentBaseData.SetDirty("ADDDTTM");
							_licenseInspectionAssignmentBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM",_licenseInspectionAssignmentBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
							_licenseInspectionAssignmentBaseData.SetNull("ADDDTTM");
						else
							_licenseInspectionAssignmentBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error,this.LoadLocalString(@"Component_ErrorInvalidValue", new string [] {name,@"System.DateTime",  System.Convert.ToString(value) }));
					}
					break;
				}
				case @"ASSGNAREA":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					if(value is System.String)
					{
						if ((string)value != _licenseInspectionAssignmentBaseData.ASSGNAREA)
						{
							_licenseInspectionAssignmentBaseData.SetDirty("ASSGNAREA");
							IsValid = false;
							_licenseInspectionAssignmentBaseData.ASSGNAREA = (string)value;
							InternalOnPropertyChanged("ASSGNAREA",_licenseInspectionAssignmentBaseData.ASSGNAREA);
							if(IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY",NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
							_licenseInspectionAssignmentBaseData.SetNull("ASSGNAREA");
						else
							_licenseInspectionAssignmentBaseData.SetNotNull("ASSGNAREA");
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error,this.LoadLocalString(@"Component_ErrorInvalidValue", new string [] {name,@"System.String",  System.Convert.ToString(value) }));
					}
					break;
				}
				case @"ASSGNGROUP":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					if(value is System.Int32)
					{
						if ((Int32)value != _licenseInspectionAssignmentBaseData.ASSGNGROUP)
						{
							_licenseInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
							IsValid = false;
							_licenseInspectionAssignmentBaseData.ASSGNGROUP = (Int32)value;
							InternalOnPropertyChanged("ASSGNGROUP",_licenseInspectionAssignmentBaseData.ASSGNGROUP);
							if(IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY",NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
							_licenseInspectionAssignmentBaseData.SetNull("ASSGNGROUP");
						else
							_licenseInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error,this.LoadLocalString(@"Component_ErrorInvalidValue", new string [] {name,@"System.Int32",  System.Convert.ToString(value) }));
					}
					break;
				}
				case @"ASSGNKEY":
				{
					if(value is System.Int32)
					{
						if ((Int32)value != _licenseInspectionAssignmentBaseData.ASSGNKEY)
						{
							_licenseInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
							IsValid = false;
							IsLoaded = false;
							
							_licenseInspectionAssignmentBaseData.ASSGNKEY = (Int32)value;
                            NotifyParent();

							InternalOnPropertyChanged("ASSGNKEY",_licenseInspectionAssignmentBaseData.ASSGNKEY);
						}
						if (IsEmptyValue(value))
							_licenseInspectionAssignmentBaseData.SetNull("ASSGNKEY");
						else
							_licenseInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error,this.LoadLocalString(@"Component_ErrorInvalidValue", new string [] {name,@"System.Int32",  System.Convert.ToString(value) }));
					}
					break;
				}
				case @"INSPECTOR":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					if(value is System.String)
					{
						if ((string)value != _licenseInspectionAssignmentBaseData.INSPECTOR)
						{
							_licenseInspectionAssignmentBaseData.SetDirty("INSPECTOR");
							_licenseInspectionAssignmentBaseData.INSPECTOR = (string)value;
							InternalOnPropertyChanged("INSPECTOR",_licenseInspectionAssignmentBaseData.INSPECTOR);
						}
						if (IsEmptyValue(value))
							_licenseInspectionAssignmentBaseData.SetNull("INSPECTOR");
						else
							_licenseInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error,this.LoadLocalString(@"Component_ErrorInvalidValue", new string [] {name,@"System.String",  System.Convert.ToString(value) }));
					}
					break;
				}
				case @"INSPTYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					if(value is System.Int32)
					{
						if ((Int32)value != _licenseInspectionAssignmentBaseData.INSPTYPEKEY)
						{
							_licenseInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
							IsValid = false;
							_licenseInspectionAssignmentBaseData.INSPTYPEKEY = (Int32)value;
							InternalOnPropertyChanged("INSPTYPEKEY",_licenseInspectionAssignmentBaseData.INSPTYPEKEY);
							if(IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY",NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
							_licenseInspectionAssignmentBaseData.SetNull("INSPTYPEKEY");
						else
							_licenseInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error,this.LoadLocalString(@"Component_ErrorInvalidValue", new string [] {name,@"System.Int32",  System.Convert.ToString(value) }));
					}
					break;
				}
				case @"LICTYPEKEY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					if(value is System.Int32)
					{
						if ((Int32)value != _licenseInspectionAssignmentBaseData.LICTYPEKEY)
						{
							_licenseInspectionAssignmentBaseData.SetDirty("LICTYPEKEY");
							IsValid = false;
							_licenseInspectionAssignmentBaseData.LICTYPEKEY = (Int32)value;
							InternalOnPropertyChanged("LICTYPEKEY",_licenseInspectionAssignmentBaseData.LICTYPEKEY);
							if(IsEmptyValue(value))
							{
								SetDataValue("ASSGNKEY",NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
							_licenseInspectionAssignmentBaseData.SetNull("LICTYPEKEY");
						else
							_licenseInspectionAssignmentBaseData.SetNotNull("LICTYPEKEY");
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error,this.LoadLocalString(@"Component_ErrorInvalidValue", new string [] {name,@"System.Int32",  System.Convert.ToString(value) }));
					}
					break;
				}
				case @"MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					if(value is System.String)
					{
						if ((string)value != _licenseInspectionAssignmentBaseData.MODBY)
						{
							_licenseInspectionAssignmentBaseData.SetDirty("MODBY");
							_licenseInspectionAssignmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY",_licenseInspectionAssignmentBaseData.MODBY);
						}
						if (IsEmptyValue(value))
							_licenseInspectionAssignmentBaseData.SetNull("MODBY");
						else
							_licenseInspectionAssignmentBaseData.SetNotNull("MODBY");
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error,this.LoadLocalString(@"Component_ErrorInvalidValue", new string [] {name,@"System.String",  System.Convert.ToString(value) }));
					}
					break;
				}
				case @"MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}	
					if(value is System.DateTime)
					{
						if ((DateTime)value != _licenseInspectionAssignmentBaseData.MODDTTM)
						{
							_licenseInspectionAssignmentBaseData.SetDirty("MODDTTM");
							_licenseInspectionAssignmentBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM",_licenseInspectionAssignmentBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
							_licenseInspectionAssignmentBaseData.SetNull("MODDTTM");
						else
							_licenseInspectionAssignmentBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						oResult = new Result(28011,ResultSeverity.Error,this.LoadLocalString(@"Component_ErrorInvalidValue", new string [] {name,@"System.DateTime",  System.Convert.ToString(value) }));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;		
		}		/// <summary>
		/// This Component's system license name
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return @"CDR Licensing";
			}
		}		/// <summary>
		/// The data object holding the values represented by the Component
		/// </summary>

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Web)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore 
		{ 
			get
			{
				return _licenseInspectionAssignmentBaseData;
			}
		}				public virtual System.String AssignmentArea 
		{
			get
			{
				if (CanAutoLoad("ASSGNAREA"))
				{
					LoadByKey();
				}
				return _licenseInspectionAssignmentBaseData.ASSGNAREA;
			} 
			set
			{
				if (CanAutoLoad("ASSGNAREA"))
				{
					LoadByKey();
				}
				bool firePropertyChanged = false;
				if (_licenseInspectionAssignmentBaseData.ASSGNAREA != (value))
				{
					_licenseInspectionAssignmentBaseData.SetDirty("ASSGNAREA");
					firePropertyChanged = true;
					IsValid = false;
					if(IsEmptyValue(value))
					{
						AssignmentKey=NullDefault.IntDefault;
					}
				}
				if (IsEmptyValue(value))
				{
					_licenseInspectionAssignmentBaseData.SetNull("ASSGNAREA");	// Update the nullness of the value.
					_licenseInspectionAssignmentBaseData.ASSGNAREA = NullDefault.StringDefault;	
				}
				else
				{
					_licenseInspectionAssignmentBaseData.SetNotNull("ASSGNAREA");	// Update the nullness of the value.
					_licenseInspectionAssignmentBaseData.ASSGNAREA = (value);
				}
				if (firePropertyChanged)
				{	// Only do this if the values are different
					// If the value is changed, then create the event
					InternalOnPropertyChanged(@"ASSGNAREA", _licenseInspectionAssignmentBaseData.ASSGNAREA);	
				}
			} 
		}				public virtual Welririx.CDR.BusinessLicense.ILicenseInspectionAssignmentGroup AssignmentGroup 
		{
			get
			{
				if (CanAutoLoad("ASSGNGROUP"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				
				// Do not return nulemtpy components if the property is null, instead create a component with a null property and return that.
				if (_licenseInspectionAssignmentBaseData.ASSGNGROUP == NullDefault.IntDefault)
                {
					_licenseInspectionAssignmentBaseData.ASSGNGROUP = 1;
					_licenseInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");
				} 
				result = GetChild("Welririx.CDR.BusinessLicense.LicenseInspectionAssignmentGroup", "AssignmentGroup", ref component, true);
				if (result[0].Code == 30)
				{
					((Welririx.CDR.BusinessLicense.ILicenseInspectionAssignmentGroup)component).AssignmentGroupKey = _licenseInspectionAssignmentBaseData.ASSGNGROUP;
				}
				else if (component != null)
				{
					_licenseInspectionAssignmentBaseData.ASSGNGROUP = ((Welririx.CDR.BusinessLicense.ILicenseInspectionAssignmentGroup)component).AssignmentGroupKey;
					InternalOnPropertyChanged("ASSGNGROUP",_licenseInspectionAssignmentBaseData.ASSGNGROUP);
				}
				return (Welririx.CDR.BusinessLicense.ILicenseInspectionAssignmentGroup)component;
			}
			set
			{
				if(CanAutoLoad("ASSGNGROUP"))
				{
					LoadByKey();
				}
				bool firePropertyChanged = false;
				if (( value == null  && _licenseInspectionAssignmentBaseData.ASSGNGROUP != NullDefault.IntDefault) ||
					(value != null && _licenseInspectionAssignmentBaseData.ASSGNGROUP != ( ((Welririx.CDR.BusinessLicense.ILicenseInspectionAssignmentGroupBase)value).AssignmentGroupKey ) )  )
				{
					_licenseInspectionAssignmentBaseData.SetDirty("ASSGNGROUP");
					firePropertyChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						AssignmentKey=NullDefault.IntDefault;
					}
				}
				if (value == null || ((Welririx.CDR.BusinessLicense.ILicenseInspectionAssignmentGroupBase)value).AssignmentGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseInspectionAssignmentGroup","AssignmentGroup");
					_licenseInspectionAssignmentBaseData.ASSGNGROUP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseInspectionAssignmentGroup","AssignmentGroup",(IComponent)value);
					_licenseInspectionAssignmentBaseData.ASSGNGROUP = ((Welririx.CDR.BusinessLicense.ILicenseInspectionAssignmentGroupBase)value).AssignmentGroupKey;
				}

                _licenseInspectionAssignmentBaseData.SetNotNull("ASSGNGROUP");

				if (firePropertyChanged)
				{	// Only do this if the values are different
					// If the value is changed, then create the event
					InternalOnPropertyChanged(@"ASSGNGROUP",_licenseInspectionAssignmentBaseData.ASSGNGROUP);
				}
			}
		}				public virtual System.Int32 AssignmentKey 
		{
			get
			{
				return _licenseInspectionAssignmentBaseData.ASSGNKEY;
			} 
			set
			{
				bool wasPK = false;
				bool firePropertyChanged = false;
				if (_licenseInspectionAssignmentBaseData.ASSGNKEY != (value))
				{
					_licenseInspectionAssignmentBaseData.SetDirty("ASSGNKEY");
					firePropertyChanged = true;
					IsValid = false;IsLoaded = false;
					wasPK = true;
				}
				if (IsEmptyValue(value))
				{
					_licenseInspectionAssignmentBaseData.SetNull("ASSGNKEY");	// Update the nullness of the value.
					_licenseInspectionAssignmentBaseData.ASSGNKEY = NullDefault.IntDefault;	
				}
				else
				{
					_licenseInspectionAssignmentBaseData.SetNotNull("ASSGNKEY");	// Update the nullness of the value.
					_licenseInspectionAssignmentBaseData.ASSGNKEY = (value);
				}
				if (wasPK)
				{
					NotifyParent();
				}
				if (firePropertyChanged)
				{	// Only do this if the values are different
					// If the value is changed, then create the event
					InternalOnPropertyChanged(@"ASSGNKEY", _licenseInspectionAssignmentBaseData.ASSGNKEY);	
				}
			} 
		}				public virtual Welririx.CDR.BusinessLicense.IInspectionType InspectionType 
		{
			get
			{
				if (CanAutoLoad("INSPTYPEKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				
				// Do not return nulemtpy components if the property is null, instead create a component with a null property and return that.
				if (_licenseInspectionAssignmentBaseData.INSPTYPEKEY == NullDefault.IntDefault)
                {
					_licenseInspectionAssignmentBaseData.INSPTYPEKEY = 1;
					_licenseInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");
				} 
				result = GetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", ref component, true);
				if (result[0].Code == 30)
				{
					((Welririx.CDR.BusinessLicense.IInspectionType)component).InspectionTypeKey = _licenseInspectionAssignmentBaseData.INSPTYPEKEY;
				}
				else if (component != null)
				{
					_licenseInspectionAssignmentBaseData.INSPTYPEKEY = ((Welririx.CDR.BusinessLicense.IInspectionType)component).InspectionTypeKey;
					InternalOnPropertyChanged("INSPTYPEKEY",_licenseInspectionAssignmentBaseData.INSPTYPEKEY);
				}
				return (Welririx.CDR.BusinessLicense.IInspectionType)component;
			}
			set
			{
				if(CanAutoLoad("INSPTYPEKEY"))
				{
					LoadByKey();
				}
				bool firePropertyChanged = false;
				if (( value == null  && _licenseInspectionAssignmentBaseData.INSPTYPEKEY != NullDefault.IntDefault) ||
					(value != null && _licenseInspectionAssignmentBaseData.INSPTYPEKEY != ( ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)value).InspectionTypeKey ) )  )
				{
					_licenseInspectionAssignmentBaseData.SetDirty("INSPTYPEKEY");
					firePropertyChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						AssignmentKey=NullDefault.IntDefault;
					}
				}
				if (value == null || ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)value).InspectionTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.InspectionType","InspectionType");
					_licenseInspectionAssignmentBaseData.INSPTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.InspectionType","InspectionType",(IComponent)value);
					_licenseInspectionAssignmentBaseData.INSPTYPEKEY = ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)value).InspectionTypeKey;
				}

                _licenseInspectionAssignmentBaseData.SetNotNull("INSPTYPEKEY");

				if (firePropertyChanged)
				{	// Only do this if the values are different
					// If the value is changed, then create the event
					InternalOnPropertyChanged(@"INSPTYPEKEY",_licenseInspectionAssignmentBaseData.INSPTYPEKEY);
				}
			}
		}				public virtual Welririx.Resources.IEmployee Inspector 
		{
			get
			{
				if (CanAutoLoad("INSPECTOR"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				
				// Do not return nulemtpy components if the property is null, instead create a component with a null property and return that.
				if (_licenseInspectionAssignmentBaseData.INSPECTOR == NullDefault.StringDefault)
                {
					_licenseInspectionAssignmentBaseData.INSPECTOR = @" ";
					_licenseInspectionAssignmentBaseData.SetNotNull("INSPECTOR");
				} 
				result = GetChild("Welririx.Resources.Employee", "Inspector", ref component, true);
				if (result[0].Code == 30)
				{
					((Welririx.Resources.IEmployee)component).EmployeeID = _licenseInspectionAssignmentBaseData.INSPECTOR;
				}
				else if (component != null)
				{
					_licenseInspectionAssignmentBaseData.INSPECTOR = ((Welririx.Resources.IEmployee)component).EmployeeID;
					InternalOnPropertyChanged("INSPECTOR",_licenseInspectionAssignmentBaseData.INSPECTOR);
				}
				return (Welririx.Resources.IEmployee)component;
			}
			set
			{
				if(CanAutoLoad("INSPECTOR"))
				{
					LoadByKey();
				}
				bool firePropertyChanged = false;
				if (( value == null  && _licenseInspectionAssignmentBaseData.INSPECTOR != NullDefault.StringDefault) ||
					(value != null && _licenseInspectionAssignmentBaseData.INSPECTOR != ( ((Welririx.Resources.IEmployeeBase)value).EmployeeID ) )  )
				{
					_licenseInspectionAssignmentBaseData.SetDirty("INSPECTOR");
					firePropertyChanged = true;
				}
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee","Inspector");
					_licenseInspectionAssignmentBaseData.INSPECTOR = @" ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee","Inspector",(IComponent)value);
					_licenseInspectionAssignmentBaseData.INSPECTOR = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}

                _licenseInspectionAssignmentBaseData.SetNotNull("INSPECTOR");

				if (firePropertyChanged)
				{	// Only do this if the values are different
					// If the value is changed, then create the event
					InternalOnPropertyChanged(@"INSPECTOR",_licenseInspectionAssignmentBaseData.INSPECTOR);
				}
			}
		}				public virtual Welririx.CDR.BusinessLicense.ILicenseType LicenseType 
		{
			get
			{
				if (CanAutoLoad("LICTYPEKEY"))
				{
					LoadByKey();
				}
				Result result = null;
				IComponent component = null;
				
				// Do not return nulemtpy components if the property is null, instead create a component with a null property and return that.
				if (_licenseInspectionAssignmentBaseData.LICTYPEKEY == NullDefault.IntDefault)
                {
					_licenseInspectionAssignmentBaseData.LICTYPEKEY = 1;
					_licenseInspectionAssignmentBaseData.SetNotNull("LICTYPEKEY");
				} 
				result = GetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", ref component, true);
				if (result[0].Code == 30)
				{
					((Welririx.CDR.BusinessLicense.ILicenseType)component).LicenseTypeKey = _licenseInspectionAssignmentBaseData.LICTYPEKEY;
				}
				else if (component != null)
				{
					_licenseInspectionAssignmentBaseData.LICTYPEKEY = ((Welririx.CDR.BusinessLicense.ILicenseType)component).LicenseTypeKey;
					InternalOnPropertyChanged("LICTYPEKEY",_licenseInspectionAssignmentBaseData.LICTYPEKEY);
				}
				return (Welririx.CDR.BusinessLicense.ILicenseType)component;
			}
			set
			{
				if(CanAutoLoad("LICTYPEKEY"))
				{
					LoadByKey();
				}
				bool firePropertyChanged = false;
				if (( value == null  && _licenseInspectionAssignmentBaseData.LICTYPEKEY != NullDefault.IntDefault) ||
					(value != null && _licenseInspectionAssignmentBaseData.LICTYPEKEY != ( ((Welririx.CDR.BusinessLicense.ILicenseTypeBase)value).LicenseTypeKey ) )  )
				{
					_licenseInspectionAssignmentBaseData.SetDirty("LICTYPEKEY");
					firePropertyChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						AssignmentKey=NullDefault.IntDefault;
					}
				}
				if (value == null || ((Welririx.CDR.BusinessLicense.ILicenseTypeBase)value).LicenseTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseType","LicenseType");
					_licenseInspectionAssignmentBaseData.LICTYPEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseType","LicenseType",(IComponent)value);
					_licenseInspectionAssignmentBaseData.LICTYPEKEY = ((Welririx.CDR.BusinessLicense.ILicenseTypeBase)value).LicenseTypeKey;
				}

                _licenseInspectionAssignmentBaseData.SetNotNull("LICTYPEKEY");

				if (firePropertyChanged)
				{	// Only do this if the values are different
					// If the value is changed, then create the event
					InternalOnPropertyChanged(@"LICTYPEKEY",_licenseInspectionAssignmentBaseData.LICTYPEKEY);
				}
			}
		}		/// <summary>
		/// This method is used to do a check that all the required values on the object are there.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result IDcheckResult = Result.Success;
			
			result	 = base.CheckAllRequired();
			if (IsNull("ASSGNAREA"))
			{
				result = result.Add(new Result(4126000, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorRequired", new string[] {"AssignmentArea","LicenseInspectionAssignment"})));
			}
								if(AssignmentGroup != null)
				{
					IDcheckResult 	= ((Welririx.Core.Business.IComponent)AssignmentGroup).CheckRequiredIDs();		
				}
				if (AssignmentGroup == null || AssignmentGroup.IsNullRec || IsNull("ASSGNGROUP") || !IDcheckResult.IsSuccess)
				{
					result = result.Add(IDcheckResult);
					result = result.Add(new Result(4126001, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorRequired", new string[] {"AssignmentGroup","LicenseInspectionAssignment"})));
				}
			if (IsNull("ASSGNKEY") && ComponentStatus != ComponentProcessStatus.SavedNew) 
			{
				result = result.Add(new Result(4126003, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorRequired", new string[] {"AssignmentKey","LicenseInspectionAssignment"})));
			}
								if(InspectionType != null)
				{
					IDcheckResult 	= ((Welririx.Core.Business.IComponent)InspectionType).CheckRequiredIDs();		
				}
				if (InspectionType == null || InspectionType.IsNullRec || IsNull("INSPTYPEKEY") || !IDcheckResult.IsSuccess)
				{
					result = result.Add(IDcheckResult);
					result = result.Add(new Result(4126006, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorRequired", new string[] {"InspectionType","LicenseInspectionAssignment"})));
				}
								if(Inspector != null)
				{
					IDcheckResult 	= ((Welririx.Core.Business.IComponent)Inspector).CheckRequiredIDs();		
				}
				if (Inspector == null || Inspector.IsNullRec || IsNull("INSPECTOR") || !IDcheckResult.IsSuccess)
				{
					result = result.Add(IDcheckResult);
					result = result.Add(new Result(4126004, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorRequired", new string[] {"Inspector","LicenseInspectionAssignment"})));
				}
								if(LicenseType != null)
				{
					IDcheckResult 	= ((Welririx.Core.Business.IComponent)LicenseType).CheckRequiredIDs();		
				}
				if (LicenseType == null || LicenseType.IsNullRec || IsNull("LICTYPEKEY") || !IDcheckResult.IsSuccess)
				{
					result = result.Add(IDcheckResult);
					result = result.Add(new Result(4126008, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorRequired", new string[] {"LicenseType","LicenseInspectionAssignment"})));
				}
			
			
			return result;
		
		}
		/// <summary>
		/// This method is used to check that all the existing child Components associated with this object
		///  that they exist in the database
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result dbResult = Result.Success;
			// Delegate the method call to the base class first.
            result = base.CheckChildrenInDatabase();
			{
				if (AssignmentGroup!= null)
				{
					dbResult 	= AssignmentGroup.CheckInDatabase();	
					if (!dbResult.IsSuccess)
					{
						result = result.Add(new Result(4126002, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AssignmentGroup"})));
						result = result.Add(dbResult);
					}
					else if (IsDirty("ASSGNGROUP") && !AssignmentGroup.IsEffective && AssignmentGroup.IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorNotEffective", new string[] {"AssignmentGroup"})));
					}
					else
					{
						AssignmentGroup = AssignmentGroup;
					}
				}
				if (InspectionType!= null)
				{
					dbResult 	= InspectionType.CheckInDatabase();	
					if (!dbResult.IsSuccess)
					{
						result = result.Add(new Result(4126007, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"InspectionType"})));
						result = result.Add(dbResult);
					}
					else if (IsDirty("INSPTYPEKEY") && !InspectionType.IsEffective && InspectionType.IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorNotEffective", new string[] {"InspectionType"})));
					}
					else
					{
						InspectionType = InspectionType;
					}
				}
				if (Inspector!= null)
				{
					dbResult 	= Inspector.CheckInDatabase();	
					if (!dbResult.IsSuccess)
					{
						result = result.Add(new Result(4126005, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Inspector"})));
						result = result.Add(dbResult);
					}
					else if (IsDirty("INSPECTOR") && !Inspector.IsEffective && Inspector.IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorNotEffective", new string[] {"Inspector"})));
					}
					else
					{
						Inspector = Inspector;
					}
				}
				if (LicenseType!= null)
				{
					dbResult 	= LicenseType.CheckInDatabase();	
					if (!dbResult.IsSuccess)
					{
						result = result.Add(new Result(4126009, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"LicenseType"})));
						result = result.Add(dbResult);
					}
					else if (IsDirty("LICTYPEKEY") && !LicenseType.IsEffective && LicenseType.IsLoaded)
					{
						result = result.Add(new Result(2029, ResultSeverity.Fatal,this.LoadLocalString("Component_ErrorNotEffective", new string[] {"LicenseType"})));
					}
					else
					{
						LicenseType = LicenseType;
					}
				}
			}
			return result;
		}		/// <summary>
		/// This method returns the computed value of the local table's child object collection name(FK Common ID)
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			
			return null;
		}

        /// <summary>
		/// Holds the column values of a LicenseInspectionAssignmentBase.
		/// </summary>
		[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseInspectionAssignmentBaseData : Welririx.Core.Business.ComponentData<LicenseInspectionAssignmentBaseData>
		{
			#region Constructor
			public LicenseInspectionAssignmentBaseData():base(10)
			{
			
			}
			#endregion
			/// <summary>
			/// Returns the index of the named column.
			/// </summary>
			/// <returns>The column index for name, returns -1 if the name is not found</returns>
			public override int GetColumnIndex(string name)
			{
				switch(name.ToUpper())
				{
					case "ADDBY":
						return 0;
					case "ADDDTTM":
						return 1;
					case "ASSGNAREA":
						return 2;
					case "ASSGNGROUP":
						return 3;
					case "ASSGNKEY":
						return 4;
					case "INSPECTOR":
						return 5;
					case "INSPTYPEKEY":
						return 6;
					case "LICTYPEKEY":
						return 7;
					case "MODBY":
						return 8;
					case "MODDTTM":
						return 9;
						
				}

				return -1;
			}			/// <summary>
			/// This method will copy all the values of one instance to another.
			/// </summary>
			protected override void Copy(LicenseInspectionAssignmentBaseData from, LicenseInspectionAssignmentBaseData to)
			{
				to.ADDBY		=	from.ADDBY;
				to.ADDDTTM		=	from.ADDDTTM;
				to.ASSGNAREA		=	from.ASSGNAREA;
				to.ASSGNGROUP		=	from.ASSGNGROUP;
				to.ASSGNKEY		=	from.ASSGNKEY;
				to.INSPECTOR		=	from.INSPECTOR;
				to.INSPTYPEKEY		=	from.INSPTYPEKEY;
				to.LICTYPEKEY		=	from.LICTYPEKEY;
				to.MODBY		=	from.MODBY;
				to.MODDTTM		=	from.MODDTTM;
				
			}
			public string ADDBY;
			public DateTime ADDDTTM;
			public string ASSGNAREA;
			public Int32 ASSGNGROUP;
			public Int32 ASSGNKEY;
			public string INSPECTOR;
			public Int32 INSPTYPEKEY;
			public Int32 LICTYPEKEY;
			public string MODBY;
			public DateTime MODDTTM;
		}
	}
}
