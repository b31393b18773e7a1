using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Components;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Management;
using Welririx.Core.Productivity;
using Welririx.Core.Utilities.Attachments;
using Welririx.Core.Business;

#pragma warning disable 108, 1591
namespace Welririx.CDR.BusinessLicense
{
	/// <summary> 
	/// Linkage table used to associate a Filter Group with a Review Type.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
	#pragma warning restore 108, 1591
	[Serializable]
	public abstract class ReviewTypeGroupLinkBase : LinkComponent, IReviewTypeGroupLinkBase
	{
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ReviewTypeGroupLinkBase" /> class.
		/// </summary>
		public ReviewTypeGroupLinkBase() : base()
		{
			m_sTableName = "LICREVTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP","LICFILTERGRPKEY","LICFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("REVTYPE","APLICREVIEWTYPEKEY","LICREVIEWTYPE"));
			SetDefaultValues();
		}
		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ReviewTypeGroupLinkBase" /> class.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		public ReviewTypeGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICREVTYPEGRPLINK";
			this.KeyColumns.Add(new DBRef(m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "REVTYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP","LICFILTERGRPKEY","LICFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("REVTYPE","APLICREVIEWTYPEKEY","LICREVIEWTYPE"));
			SetDefaultValues();
		}
		
		/// <summary>
		/// Gets the FilterGroup component.
		/// </summary>
		#pragma warning disable 1591
		public virtual Welririx.CDR.BusinessLicense.IFilterGroup FilterGroup
		#pragma warning restore 1591
		{
			get
			{
				Result res = null;
				IComponent oComponent = null;
				object oData;
								if (_reviewTypeGroupLinkBaseData.FILTERGRP == Welririx.Core.Business.NullDefault.IntDefault)
				{
					// if the id is null, use default
					_reviewTypeGroupLinkBaseData.FILTERGRP = 1;
					_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				}
				
				res = GetChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", ref oComponent, true);
				if(res[0].Code == 30)
				{
					((IFilterGroupBase)(IFilterGroup)oComponent).FilterGroupKey = _reviewTypeGroupLinkBaseData.FILTERGRP;
				}
				else if(oComponent != null)
				{
					oData = ((IFilterGroupBase)(IFilterGroup)oComponent).FilterGroupKey;
					_reviewTypeGroupLinkBaseData.FILTERGRP = (int) oData;
					InternalOnPropertyChanged("FILTERGRP", (Int32) _reviewTypeGroupLinkBaseData.FILTERGRP);
				}
				return (IFilterGroup)oComponent;
			}
			set
			{
				bool bParentNotify = false;
				bool bFireChanged = false;
				if ((value == null && _reviewTypeGroupLinkBaseData.FILTERGRP != Welririx.Core.Business.NullDefault.IntDefault)
					|| (value != null && _reviewTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
				{
					_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
					bFireChanged = true;
					IsValid = false;
					IsLoaded = false;
					bParentNotify = true;
				}
				if(value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup");
					// FILTERGRP must be not-null, so it gets set to the Default. NotNull applied below
					_reviewTypeGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", (IComponent) value);
					_reviewTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase) value).FilterGroupKey;
				}
				_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
				if (bParentNotify)
				{
					this.NotifyParent();
				}
				if (bFireChanged)
				{
					InternalOnPropertyChanged("FILTERGRP", (Int32) _reviewTypeGroupLinkBaseData.FILTERGRP);
				}
			}
		}
		
		/// <summary>
		/// Gets the ReviewType component.
		/// </summary>
		#pragma warning disable 1591
		public virtual Welririx.CDR.BusinessLicense.IReviewType ReviewType
		#pragma warning restore 1591
		{
			get
			{
				Result res = null;
				IComponent oComponent = null;
				object oData;
								if (_reviewTypeGroupLinkBaseData.REVTYPE == Welririx.Core.Business.NullDefault.IntDefault)
				{
					// if the id is null, use default
					_reviewTypeGroupLinkBaseData.REVTYPE = 1;
					_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
				}
				
				res = GetChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", ref oComponent, true);
				if(res[0].Code == 30)
				{
					((IReviewTypeBase)(IReviewType)oComponent).ReviewTypeKey = _reviewTypeGroupLinkBaseData.REVTYPE;
				}
				else if(oComponent != null)
				{
					oData = ((IReviewTypeBase)(IReviewType)oComponent).ReviewTypeKey;
					_reviewTypeGroupLinkBaseData.REVTYPE = (int) oData;
					InternalOnPropertyChanged("REVTYPE", (Int32) _reviewTypeGroupLinkBaseData.REVTYPE);
				}
				return (IReviewType)oComponent;
			}
			set
			{
				bool bParentNotify = false;
				bool bFireChanged = false;
				if ((value == null && _reviewTypeGroupLinkBaseData.REVTYPE != Welririx.Core.Business.NullDefault.IntDefault)
					|| (value != null && _reviewTypeGroupLinkBaseData.REVTYPE != ((IReviewTypeBase)value).ReviewTypeKey))
				{
					_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
					bFireChanged = true;
					IsValid = false;
					IsLoaded = false;
					bParentNotify = true;
				}
				if(value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType");
					// REVTYPE must be not-null, so it gets set to the Default. NotNull applied below
					_reviewTypeGroupLinkBaseData.REVTYPE = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", (IComponent) value);
					_reviewTypeGroupLinkBaseData.REVTYPE = ((IReviewTypeBase) value).ReviewTypeKey;
				}
				_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
				if (bParentNotify)
				{
					this.NotifyParent();
				}
				if (bFireChanged)
				{
					InternalOnPropertyChanged("REVTYPE", (Int32) _reviewTypeGroupLinkBaseData.REVTYPE);
				}
			}
		}
		
		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}
		
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewTypeGroupLinkBaseData;
			}
		}
		
		private ReviewTypeGroupLinkBaseData _reviewTypeGroupLinkBaseData = new ReviewTypeGroupLinkBaseData();
		
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;		
			Result childResult = Result.Success;
			result = base.CheckAllRequired();

			if (this.FilterGroup != null)
			{
				// check children for required fields
				childResult = this.FilterGroup.CheckRequiredIDs();
			}
			// if it is required and it is a null-record or it is one of our keys, just check that this is fully specified - since it cannot be updated we can't allow partial keys
			if(this.FilterGroup == null || this.FilterGroup.IsNullRec || this.IsNull("FILTERGRP") || !childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add(new Result(4594000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "FilterGroup", "ReviewTypeGroupLink")));
			}
			if (this.ReviewType != null)
			{
				// check children for required fields
				childResult = this.ReviewType.CheckRequiredIDs();
			}
			// if it is required and it is a null-record or it is one of our keys, just check that this is fully specified - since it cannot be updated we can't allow partial keys
			if(this.ReviewType == null || this.ReviewType.IsNullRec || this.IsNull("REVTYPE") || !childResult.IsSuccess)
			{
				result = result.Add(childResult);
				result = result.Add(new Result(4594002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ReviewType", "ReviewTypeGroupLink")));
			}
			return result;
		}
		
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;		
			Result childResult = Result.Success;
			result = base.CheckChildrenInDatabase();

			if (this.FilterGroup != null)
			{
				childResult = this.FilterGroup.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					result = result.Add(new Result(4594001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
					result = result.Add(childResult);
				}
				else if(IsDirty("FILTERGRP") && !this.FilterGroup.IsEffective && ((IReadOnlyComponent)this.FilterGroup).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
				}
				else
				{
					this.FilterGroup = this.FilterGroup;
				}
			}
			if (this.ReviewType != null)
			{
				childResult = this.ReviewType.CheckInDatabase();
				if(!childResult.IsSuccess)
				{
					result = result.Add(new Result(4594003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
					result = result.Add(childResult);
				}
				else if(IsDirty("REVTYPE") && !this.ReviewType.IsEffective && ((IReadOnlyComponent)this.ReviewType).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
				}
				else
				{
					this.ReviewType = this.ReviewType;
				}
			}
			return result;
		}
		
		public override object GetDataValue(string name)
		{
			object retVal;
		
			switch (name.ToUpper())
			{
				case "ADDBY": 
				{
							if(CanAutoLoad(name)) { LoadByKey(); }
					retVal = _reviewTypeGroupLinkBaseData.ADDBY;					
		break;
				}
				case "ADDDTTM": 
				{
							if(CanAutoLoad(name)) { LoadByKey(); }
					retVal = _reviewTypeGroupLinkBaseData.ADDDTTM;					
		break;
				}
				case "FILTERGRP": 
				{
					retVal = _reviewTypeGroupLinkBaseData.FILTERGRP;					
		break;
				}
				case "MODBY": 
				{
							if(CanAutoLoad(name)) { LoadByKey(); }
					retVal = _reviewTypeGroupLinkBaseData.MODBY;					
		break;
				}
				case "MODDTTM": 
				{
							if(CanAutoLoad(name)) { LoadByKey(); }
					retVal = _reviewTypeGroupLinkBaseData.MODDTTM;					
		break;
				}
				case "REVTYPE": 
				{
					retVal = _reviewTypeGroupLinkBaseData.REVTYPE;					
		break;
				}
				default:
				{
					retVal = base.GetDataValue(name);
					break;
				}
			}
			return retVal;
		}
		
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result retVal = Welririx.Core.Result.Success;
			if (!((Welririx.Core.ResourcePool) oFKRelationships).ContainsKey("FK_REVTYPEGRP_FILTERGRP1"))
			{
				Welririx.Core.Data.CRelation rs = new Welririx.Core.Data.CRelation();
				rs.Name = "FK_REVTYPEGRP_FILTERGRP";
				rs.FromProdFamAndTable = "CDR.BusinessLicense.LICREVTYPEGRPLINK";
				rs.FromKey = "FILTERGRP";
				rs.ToProdFamAndTable = "CDR.BusinessLicense.LICFILTERGRP";
				rs.ToKey = "LICFILTERGRPKEY";
				rs.CommonID = "ReviewTypeLinks";
				((Welririx.Core.ResourcePool) oFKRelationships).Add("FK_REVTYPEGRP_FILTERGRP1", rs);
			}
			if (!((Welririx.Core.ResourcePool) oFKRelationships).ContainsKey("FK_REVTYPEGRP_REVTYPE1"))
			{
				Welririx.Core.Data.CRelation rs = new Welririx.Core.Data.CRelation();
				rs.Name = "FK_REVTYPEGRP_REVTYPE";
				rs.FromProdFamAndTable = "CDR.BusinessLicense.LICREVTYPEGRPLINK";
				rs.FromKey = "REVTYPE";
				rs.ToProdFamAndTable = "CDR.BusinessLicense.LICREVIEWTYPE";
				rs.ToKey = "APLICREVIEWTYPEKEY";
				rs.CommonID = "FilterGroupLinks";
				((Welririx.Core.ResourcePool) oFKRelationships).Add("FK_REVTYPEGRP_REVTYPE1", rs);
			}
			return retVal;
		}
		
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		
		private static object m_SchemaTableSync = new object();
		
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result retVal = Welririx.Core.Result.Success;			
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						SchemaColumn oColumn;
						oTable.Name = "LICREVTYPEGRPLINK";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "ReviewTypeGroupLink";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.ReviewTypeGroupLink";
						oTable.TableType = Welririx.Core.Data.TableType.Link;
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "FILTERGRP";
						oColumn.CommonID = "FilterGroup";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.BusinessLicense.LICFILTERGRP";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.FilterGroup";
						oColumn.FKeyColName = "LICFILTERGRPKEY";
						oColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						oColumn = new SchemaColumn();
						oColumn.Name = "REVTYPE";
						oColumn.CommonID = "ReviewType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "1";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.BusinessLicense.LICREVIEWTYPE";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.ReviewType";
						oColumn.FKeyColName = "APLICREVIEWTYPEKEY";
						oColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("REVTYPE");
						oTable.Columns.Add("REVTYPE", oColumn);
						m_SchemaTable = oTable;
					}
				}
			} 
			oTable = m_SchemaTable;
			return retVal;
		}
		
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
		
			return null;
		}
		
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result retVal = Result.Success;
			oTable = null;
			retVal = GetSchemaTable(out oTable);
			
			if (retVal.IsSuccess)
			{
				retVal = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return retVal;
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result res = Result.Success;
			switch (name.ToUpper())
			{
			
				case "ADDBY": 
				{
					if(CanAutoLoad(name)) { LoadByKey(); }
				if (value is string)
				{
					if ((string)value != _reviewTypeGroupLinkBaseData.ADDBY)
					{
						_reviewTypeGroupLinkBaseData.SetDirty("ADDBY");
						_reviewTypeGroupLinkBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", (String) _reviewTypeGroupLinkBaseData.ADDBY);
					}
					if(Core.Business.Component.IsEmptyValue(value))
					{
						_reviewTypeGroupLinkBaseData.SetNull("ADDBY");
					}
					else
					{
						_reviewTypeGroupLinkBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					res = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
		break;
				}
			
				case "ADDDTTM": 
				{
					if(CanAutoLoad(name)) { LoadByKey(); }
				if (value is System.DateTime)
				{
					if ((DateTime)value != _reviewTypeGroupLinkBaseData.ADDDTTM)
					{
						_reviewTypeGroupLinkBaseData.SetDirty("ADDDTTM");
						_reviewTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", (DateTime) _reviewTypeGroupLinkBaseData.ADDDTTM);
					}
					if(Core.Business.Component.IsEmptyValue(value))
					{
						_reviewTypeGroupLinkBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_reviewTypeGroupLinkBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					res = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
		break;
				}
			
				case "FILTERGRP": 
				{
				if (value is System.Int32)
				{
					if ((Int32)value != _reviewTypeGroupLinkBaseData.FILTERGRP)
					{
						_reviewTypeGroupLinkBaseData.SetDirty("FILTERGRP");
						IsValid = false;
						IsLoaded = false;
						_reviewTypeGroupLinkBaseData.FILTERGRP = (Int32)value;
						this.NotifyParent();
						InternalOnPropertyChanged("FILTERGRP", (Int32) _reviewTypeGroupLinkBaseData.FILTERGRP);
					}
					if(Core.Business.Component.IsEmptyValue(value))
					{
						_reviewTypeGroupLinkBaseData.SetNull("FILTERGRP");
					}
					else
					{
						_reviewTypeGroupLinkBaseData.SetNotNull("FILTERGRP");
					}
				}
				else
				{
					res = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
		break;
				}
			
				case "MODBY": 
				{
					if(CanAutoLoad(name)) { LoadByKey(); }
				if (value is string)
				{
					if ((string)value != _reviewTypeGroupLinkBaseData.MODBY)
					{
						_reviewTypeGroupLinkBaseData.SetDirty("MODBY");
						_reviewTypeGroupLinkBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", (String) _reviewTypeGroupLinkBaseData.MODBY);
					}
					if(Core.Business.Component.IsEmptyValue(value))
					{
						_reviewTypeGroupLinkBaseData.SetNull("MODBY");
					}
					else
					{
						_reviewTypeGroupLinkBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					res = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
				}
		break;
				}
			
				case "MODDTTM": 
				{
					if(CanAutoLoad(name)) { LoadByKey(); }
				if (value is System.DateTime)
				{
					if ((DateTime)value != _reviewTypeGroupLinkBaseData.MODDTTM)
					{
						_reviewTypeGroupLinkBaseData.SetDirty("MODDTTM");
						_reviewTypeGroupLinkBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", (DateTime) _reviewTypeGroupLinkBaseData.MODDTTM);
					}
					if(Core.Business.Component.IsEmptyValue(value))
					{
						_reviewTypeGroupLinkBaseData.SetNull("MODDTTM");
					}
					else
					{
						_reviewTypeGroupLinkBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					res = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
				}
		break;
				}
			
				case "REVTYPE": 
				{
				if (value is System.Int32)
				{
					if ((Int32)value != _reviewTypeGroupLinkBaseData.REVTYPE)
					{
						_reviewTypeGroupLinkBaseData.SetDirty("REVTYPE");
						IsValid = false;
						IsLoaded = false;
						_reviewTypeGroupLinkBaseData.REVTYPE = (Int32)value;
						this.NotifyParent();
						InternalOnPropertyChanged("REVTYPE", (Int32) _reviewTypeGroupLinkBaseData.REVTYPE);
					}
					if(Core.Business.Component.IsEmptyValue(value))
					{
						_reviewTypeGroupLinkBaseData.SetNull("REVTYPE");
					}
					else
					{
						_reviewTypeGroupLinkBaseData.SetNotNull("REVTYPE");
					}
				}
				else
				{
					res = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
				}
		break;
				}
				default:
				{
					res = base.SetDataValue(name, value);
					break;
				}
			}
			return res;
		}

		/// <summary> 
		/// Sets all fields to their Schema defined defaults.
		/// </summary> 
		#pragma warning disable 108, 1591
		public override void SetDefaultValues()
		#pragma warning restore 108, 1591
		{
			_reviewTypeGroupLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.FILTERGRP = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewTypeGroupLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewTypeGroupLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewTypeGroupLinkBaseData.REVTYPE = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
		
		
		/// <summary> 
		/// The underlying data store component data.  Usually stored as a protected field.
		/// </summary>
		#pragma warning disable 108, 1591
		[System.CodeDom.Compiler.GeneratedCode("Contoso Code Generator Rev 8.4.0.0", "8.4.0.0")]
		[Serializable]
		public class ReviewTypeGroupLinkBaseData : Welririx.Core.Business.ComponentData<ReviewTypeGroupLinkBaseData>
		#pragma warning restore 108, 1591
		{

			public string ADDBY;
			public DateTime ADDDTTM;
			public Int32 FILTERGRP;
			public string MODBY;
			public DateTime MODDTTM;
			public Int32 REVTYPE;

			/// <summary> 
			/// Initializes a new instance of the <see cref="ReviewTypeGroupLinkBaseData" /> class.
			/// </summary>
			#pragma warning disable 1591
			public ReviewTypeGroupLinkBaseData() : base(6)
			#pragma warning restore 1591
			{
			}
			
			#pragma warning disable 1591
			public override int GetColumnIndex(string name)
			#pragma warning restore 1591
			{
				int retVal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY" :
					{
						retVal = 0;
						break;
					}
					case "ADDDTTM" :
					{
						retVal = 1;
						break;
					}
					case "FILTERGRP" :
					{
						retVal = 2;
						break;
					}
					case "MODBY" :
					{
						retVal = 3;
						break;
					}
					case "MODDTTM" :
					{
						retVal = 4;
						break;
					}
					case "REVTYPE" :
					{
						retVal = 5;
						break;
					}
				}
				return retVal;
			}
			
			
			protected override void Copy(ReviewTypeGroupLinkBaseData from, ReviewTypeGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.REVTYPE = from.REVTYPE;
			}
		}
	}
}
#pragma warning restore 1591
