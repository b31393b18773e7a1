using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Data;
using Welririx.Core.Diagnostics;
using Welririx.Core.Exceptions;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Auto-generated class LicenseCategoryGroupLinkBase.
	/// </summary>
	[GeneratedCode("Sample Tools - Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class LicenseCategoryGroupLinkBase : Welririx.Core.Business.LinkComponent, ILicenseCategoryGroupLinkBase
	{
		#region Data Fields

		/// <summary>
		/// Inner class to manage internal data of the object.
		/// Different from accessing the object fields directly, in the way that the internal data object performs some internal management
		/// when dirty marking is on.
		/// </summary>
		[GeneratedCode("Sample Tools - Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class LicenseCategoryGroupLinkBaseData : Welririx.Core.Business.ComponentData<LicenseCategoryGroupLinkBase.LicenseCategoryGroupLinkBaseData>
		{
			#region Fields

			/// <summary>
			/// Class field mapped to the ADDBY column.<br/>
			/// Null default value is <see cref="NullDefault.StringDefault" />.
			/// </summary>
			public string ADDBY;

			/// <summary>
			/// Class field mapped to the ADDDTTM column.<br/>
			/// Null default value is <see cref="NullDefault.DateTimeDefault" />.
			/// </summary>
			public System.DateTime ADDDTTM;

			/// <summary>
			/// Class field mapped to the FILTERGRP column. This is a foreign key column.<br/>
			/// Null default value is <see cref="NullDefault.IntDefault" />.
			/// </summary>
			public int FILTERGRP;

			/// <summary>
			/// Class field mapped to the LICENSECATEGORY column. This is a foreign key column.<br/>
			/// Null default value is <see cref="NullDefault.StringDefault" />.
			/// </summary>
			public string LICENSECATEGORY;

			/// <summary>
			/// Class field mapped to the MODBY column.<br/>
			/// Null default value is <see cref="NullDefault.StringDefault" />.
			/// </summary>
			public string MODBY;

			/// <summary>
			/// Class field mapped to the MODDTTM column.<br/>
			/// Null default value is <see cref="NullDefault.DateTimeDefault" />.
			/// </summary>
			public System.DateTime MODDTTM;

			#endregion

			#region Constructors

			/// <summary>
			/// Construct the internal data instance with the specified number of fields.
			/// </summary>
			public LicenseCategoryGroupLinkBaseData()
				: base(6)
			{
			}
			#endregion

			#region Methods

			/// <summary>
			/// Get the index of the column with the specified name.
			/// </summary>
			/// <param name="name">The name of the column.</param>
			/// <returns>The index of the column, or -1 if there is no column
			/// with the specified name.</returns>
			public override int GetColumnIndex(string name)
			{
                int nTest = -1;
				switch (name.ToUpper())
				{
				    case "ADDBY":
					    nTest = 0;
					    break;
				    case "ADDDTTM":
					    nTest = 1;
					    break;
				    case "FILTERGRP":
					    nTest = 2;
					    break;
				    case "LICENSECATEGORY":
					    nTest = 3;
					    break;
				    case "MODBY":
					    nTest = 4;
					    break;
				    case "MODDTTM":
					    nTest = 5;
					    break;

				}

				return nTest;
			}

			/// <summary>
			/// Copy data from an instance of this object to another instance of this object.
			/// </summary>
			/// <param name="from">The copy source.</param>
			/// <param name="to">The copy destination.</param>
			protected override void Copy(LicenseCategoryGroupLinkBase.LicenseCategoryGroupLinkBaseData from, LicenseCategoryGroupLinkBase.LicenseCategoryGroupLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.FILTERGRP = from.FILTERGRP;
				to.LICENSECATEGORY = from.LICENSECATEGORY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
			#endregion
		}

        private static object m_SchemaTableSync = new object();
		protected static SchemaTable m_SchemaTable;
		private LicenseCategoryGroupLinkBase.LicenseCategoryGroupLinkBaseData _licenseCategoryGroupLinkBaseData = new LicenseCategoryGroupLinkBase.LicenseCategoryGroupLinkBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// Initialize a new instance of this customizable class.
		/// </summary>
		public LicenseCategoryGroupLinkBase()
		{
			this.m_sTableName = "LICLICCATGRPLINK";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "LICENSECATEGORY"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("LICENSECATEGORY", "CODE", "LICCAT"));

			this.SetDefaultValues();
		}

		/// <summary>
		/// Initialize a new instance of this customizable class.
		/// </summary>
		public LicenseCategoryGroupLinkBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "LICLICCATGRPLINK";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "FILTERGRP"));
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "LICENSECATEGORY"));
			this.ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
			this.ParentLinkages.Add(new DBParentLinkage("LICENSECATEGORY", "CODE", "LICCAT"));

			this.SetDefaultValues();
		}
		#endregion

		#region Business Properties and Methods

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _licenseCategoryGroupLinkBaseData; }
		}
		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}

		/// <summary>
		/// Gets or sets the FilterGroup as <see cref="IFilterGroup"/>.
		/// </summary>
		public virtual IFilterGroup FilterGroup
		{
			get
			{
				Result results = null;
				IComponent oChild = null;
				if(_licenseCategoryGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
					_licenseCategoryGroupLinkBaseData.FILTERGRP = 1;
					_licenseCategoryGroupLinkBaseData.SetNotNull("FILTERGRP");
				}

				results = GetChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", ref oChild, true);
				if (results[0].Code == 30)
				{
					((IFilterGroupBase) oChild).FilterGroupKey = _licenseCategoryGroupLinkBaseData.FILTERGRP;
				}
				else if(oChild != null)
				{
					_licenseCategoryGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase) oChild).FilterGroupKey;
					InternalOnPropertyChanged("FILTERGRP", _licenseCategoryGroupLinkBaseData.FILTERGRP);
				}
				return (IFilterGroup)oChild;
			}

			set
			{
				bool bNeedNotifyParent = false;
				bool bDirtyBefore = false;

				if(( value == null && _licenseCategoryGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) ||
					( value != null && _licenseCategoryGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase) value).FilterGroupKey))
				{
					_licenseCategoryGroupLinkBaseData.SetDirty("FILTERGRP");
					bDirtyBefore = true;
					IsValid = false;
					IsLoaded = false;
					bNeedNotifyParent = true;
				}

				if( value == null || ((IFilterGroupBase) value).FilterGroupKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup");
					_licenseCategoryGroupLinkBaseData.FILTERGRP = 1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", (IComponent)value);
					_licenseCategoryGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase) value).FilterGroupKey;
				}
				_licenseCategoryGroupLinkBaseData.SetNotNull("FILTERGRP");

				if (bNeedNotifyParent)
				{
					NotifyParent();
				}
				if (bDirtyBefore) 
				{
					InternalOnPropertyChanged("FILTERGRP", _licenseCategoryGroupLinkBaseData.FILTERGRP);
				}
			}
		}

		/// <summary>
		/// Gets or sets the LicenseCategory as <see cref="ILicenseCategory"/>.
		/// </summary>
		public virtual ILicenseCategory LicenseCategory
		{
			get
			{
				Result results = null;
				IComponent oChild = null;
				if(_licenseCategoryGroupLinkBaseData.LICENSECATEGORY == NullDefault.StringDefault)
				{
					_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = " ";
					_licenseCategoryGroupLinkBaseData.SetNotNull("LICENSECATEGORY");
				}

				results = GetChild("Welririx.CDR.BusinessLicense.LicenseCategory", "LicenseCategory", ref oChild, true);
				if (results[0].Code == 30)
				{
					((IComponentCode) oChild).Code = _licenseCategoryGroupLinkBaseData.LICENSECATEGORY;
				}
				else if(oChild != null)
				{
					_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = ((IComponentCode) oChild).Code;
					InternalOnPropertyChanged("LICENSECATEGORY", _licenseCategoryGroupLinkBaseData.LICENSECATEGORY);
				}
				return (ILicenseCategory)oChild;
			}

			set
			{
				bool bNeedNotifyParent = false;
				bool bDirtyBefore = false;

				if(( value == null && _licenseCategoryGroupLinkBaseData.LICENSECATEGORY != NullDefault.StringDefault) ||
					( value != null && _licenseCategoryGroupLinkBaseData.LICENSECATEGORY != ((IComponentCode) value).Code))
				{
					_licenseCategoryGroupLinkBaseData.SetDirty("LICENSECATEGORY");
					bDirtyBefore = true;
					IsValid = false;
					IsLoaded = false;
					bNeedNotifyParent = true;
				}

				if( value == null || ((IComponentCode) value).Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseCategory", "LicenseCategory");
					_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseCategory", "LicenseCategory", (IComponent)value);
					_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = ((IComponentCode) value).Code;
				}
				_licenseCategoryGroupLinkBaseData.SetNotNull("LICENSECATEGORY");

				if (bNeedNotifyParent)
				{
					NotifyParent();
				}
				if (bDirtyBefore) 
				{
					InternalOnPropertyChanged("LICENSECATEGORY", _licenseCategoryGroupLinkBaseData.LICENSECATEGORY);
				}
			}
		}

		/// <summary>
		/// Check for child components recursively in the component hierarchy and
		/// accumulate the required errors in a result object.
		/// </summary>
		/// <returns>
		/// A <see cref="Welririx.Core.Result" /> object holding any required-field errors; IsSuccess is <c>True</c> when there are none.
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result oReqResult = Result.Success;
			Result oTemp = Result.Success;

			oReqResult = base.CheckAllRequired();

			if (this.FilterGroup != null)
				oTemp = this.FilterGroup.CheckRequiredIDs();
			if (this.FilterGroup == null || this.FilterGroup.IsNullRec || this.IsNull("FILTERGRP") || !oTemp.IsSuccess)
			{
				oReqResult = oReqResult.Add(oTemp);
				oReqResult = oReqResult.Add(new Result(4591000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "FilterGroup", "LicenseCategoryGroupLink")));
				}
			if (this.LicenseCategory != null)
				oTemp = this.LicenseCategory.CheckRequiredIDs();
			if (this.LicenseCategory == null || this.LicenseCategory.IsNullRec || this.IsNull("LICENSECATEGORY") || !oTemp.IsSuccess)
			{
				oReqResult = oReqResult.Add(oTemp);
				oReqResult = oReqResult.Add(new Result(4591002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "LicenseCategory", "LicenseCategoryGroupLink")));
				}

			return oReqResult;
		}

		/// <summary>
		/// Check all child components recursively in hierarchy and non-recursively in collections
		/// to see whether they are in database and also loaded (since any kind of access to
		/// properties of the component class will result in loading the properties to be accessed).
		/// </summary>
		/// <returns>
		/// A <see cref="Welririx.Core.Result" /> object holding any errors found; IsSuccess is <c>True</c> when there are none.
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result results = Result.Success;
			Result oResult = Result.Success;

			results = base.CheckChildrenInDatabase();
	
			if (this.FilterGroup != null)
			{
				oResult = this.FilterGroup.CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					results = results.Add(new Result(4591001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
					results = results.Add(oResult);
				}
				else if (IsDirty("FILTERGRP") && !this.FilterGroup.IsEffective && ((IReadOnlyComponent)this.FilterGroup).IsLoaded) 
				{
					results = results.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
				}
				else 
				{
					this.FilterGroup = this.FilterGroup;
				}
			}
			if (this.LicenseCategory != null)
			{
				oResult = this.LicenseCategory.CheckInDatabase();
				if (!oResult.IsSuccess)
				{
					results = results.Add(new Result(4591003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "LicenseCategory")));
					results = results.Add(oResult);
				}
				else if (IsDirty("LICENSECATEGORY") && !this.LicenseCategory.IsEffective && ((IReadOnlyComponent)this.LicenseCategory).IsLoaded) 
				{
					results = results.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LicenseCategory")));
				}
				else 
				{
					this.LicenseCategory = this.LicenseCategory;
				}
			}

			return results;
		}

		/// <summary>
		/// Gets the value for the <see cref="IComponent"/> with the specified name. For a complete list of supported properties, 
		/// see <see cref="GetDataValue"/>. Unlike invoking a property explicitly, this method will retrieve values for properties
		/// that are not part of the object, but are included dynamically through configuration. Regardless, in the case that the name
		/// is invalid, this method will return <c>null</c>.
		/// </summary>
		/// <param name="name">The name of the property whose value is to be retrieved.</param>
		/// <returns>The value of the property.</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				    if (CanAutoLoad(name)) LoadByKey();

					oValue = _licenseCategoryGroupLinkBaseData.ADDBY;
					break;
				case "ADDDTTM":
				    if (CanAutoLoad(name)) LoadByKey();

					oValue = _licenseCategoryGroupLinkBaseData.ADDDTTM;
					break;
				case "FILTERGRP":
					oValue = _licenseCategoryGroupLinkBaseData.FILTERGRP;
					break;
				case "LICENSECATEGORY":
					oValue = _licenseCategoryGroupLinkBaseData.LICENSECATEGORY;
					break;
				case "MODBY":
				    if (CanAutoLoad(name)) LoadByKey();

					oValue = _licenseCategoryGroupLinkBaseData.MODBY;
					break;
				case "MODDTTM":
				    if (CanAutoLoad(name)) LoadByKey();

					oValue = _licenseCategoryGroupLinkBaseData.MODDTTM;
					break;
				
				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
		}

		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result results = Result.Success;

			bool oContains0 = oFKRelationships.ContainsKey("FK_LICCATGRP_FILTERGRP1");
			if(!oContains0)
			{
				CRelation oCRelation0 = new CRelation();
				oCRelation0.Name = "FK_LICCATGRP_FILTERGRP";
				oCRelation0.FromProdFamAndTable = "CDR.BusinessLicense.LICLICCATGRPLINK";
				oCRelation0.FromKey = "FILTERGRP";
				oCRelation0.ToProdFamAndTable = "CDR.BusinessLicense.LICFILTERGRP";
				oCRelation0.ToKey = "LICFILTERGRPKEY";
				oCRelation0.CommonID = "LicenseCategoryLinks";
				oFKRelationships.Add("FK_LICCATGRP_FILTERGRP1",oCRelation0);
			}
			bool oContains1 = oFKRelationships.ContainsKey("FK_LICCATGRP_LICCAT1");
			if(!oContains1)
			{
				CRelation oCRelation1 = new CRelation();
				oCRelation1.Name = "FK_LICCATGRP_LICCAT";
				oCRelation1.FromProdFamAndTable = "CDR.BusinessLicense.LICLICCATGRPLINK";
				oCRelation1.FromKey = "LICENSECATEGORY";
				oCRelation1.ToProdFamAndTable = "CDR.BusinessLicense.LICCAT";
				oCRelation1.ToKey = "CODE";
				oCRelation1.CommonID = "FilterGroupLinks";
				oFKRelationships.Add("FK_LICCATGRP_LICCAT1",oCRelation1);
			}

			return results;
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
						// Table info.
						oTable = new SchemaTable();
						oTable.Name = "LICLICCATGRPLINK";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "LicenseCategoryGroupLink";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseCategoryGroupLink";
						oTable.TableType = TableType.LinkTable;
						// Column: ADDBY.
						SchemaColumn oColuADDBY = new SchemaColumn();
						oColuADDBY.Name = "ADDBY";
						oColuADDBY.CommonID = "AddedBy";
						oColuADDBY.DataType = "V";
						oColuADDBY.ParentObject = oTable;
						oColuADDBY.Length = 30;
						oColuADDBY.UseSearchOrder = 0;
						oColuADDBY.ShowSearchOrder = 0;
						oColuADDBY.DefaultValue = "";
						oColuADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColuADDBY);
						// Column: ADDDTTM.
						SchemaColumn oColuADDDTTM = new SchemaColumn();
						oColuADDDTTM.Name = "ADDDTTM";
						oColuADDDTTM.CommonID = "AddedDateTime";
						oColuADDDTTM.DataType = "T";
						oColuADDDTTM.ParentObject = oTable;
						oColuADDDTTM.Length = 0;
						oColuADDDTTM.UseSearchOrder = 0;
						oColuADDDTTM.ShowSearchOrder = 0;
						oColuADDDTTM.DefaultValue = "GETDATE()";
						oColuADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColuADDDTTM);
						// Column: FILTERGRP.
						SchemaColumn oColuFILTERGRP = new SchemaColumn();
						oColuFILTERGRP.Name = "FILTERGRP";
						oColuFILTERGRP.CommonID = "FilterGroup";
						oColuFILTERGRP.DataType = "I";
						oColuFILTERGRP.ParentObject = oTable;
						oColuFILTERGRP.Length = 0;
						oColuFILTERGRP.UseSearchOrder = 0;
						oColuFILTERGRP.ShowSearchOrder = 0;
						oColuFILTERGRP.DefaultValue = "1";
						oColuFILTERGRP.HasCheckConstraint = false;
						oColuFILTERGRP.FKey = "CDR.BusinessLicense.LICFILTERGRP";
						oColuFILTERGRP.FKeyAsCommonID = "CDR.BusinessLicense.FilterGroup";
						oColuFILTERGRP.FKeyColName = "LICFILTERGRPKEY";
						oColuFILTERGRP.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("FILTERGRP");
						oTable.Columns.Add("FILTERGRP", oColuFILTERGRP);
						// Column: MODBY.
						SchemaColumn oColuMODBY = new SchemaColumn();
						oColuMODBY.Name = "MODBY";
						oColuMODBY.CommonID = "LastModifiedBy";
						oColuMODBY.DataType = "V";
						oColuMODBY.ParentObject = oTable;
						oColuMODBY.Length = 30;
						oColuMODBY.UseSearchOrder = 0;
						oColuMODBY.ShowSearchOrder = 0;
						oColuMODBY.DefaultValue = "";
						oColuMODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColuMODBY);
						// Column: MODDTTM.
						SchemaColumn oColuMODDTTM = new SchemaColumn();
						oColuMODDTTM.Name = "MODDTTM";
						oColuMODDTTM.CommonID = "LastModifiedDateTime";
						oColuMODDTTM.DataType = "T";
						oColuMODDTTM.ParentObject = oTable;
						oColuMODDTTM.Length = 0;
						oColuMODDTTM.UseSearchOrder = 0;
						oColuMODDTTM.ShowSearchOrder = 0;
						oColuMODDTTM.DefaultValue = "";
						oColuMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColuMODDTTM);
						// Column: LICENSECATEGORY.
						SchemaColumn oColuLICENSECATEGORY = new SchemaColumn();
						oColuLICENSECATEGORY.Name = "LICENSECATEGORY";
						oColuLICENSECATEGORY.CommonID = "LicenseCategory";
						oColuLICENSECATEGORY.DataType = "V";
						oColuLICENSECATEGORY.ParentObject = oTable;
						oColuLICENSECATEGORY.Length = 10;
						oColuLICENSECATEGORY.UseSearchOrder = 0;
						oColuLICENSECATEGORY.ShowSearchOrder = 0;
						oColuLICENSECATEGORY.DefaultValue = " ";
						oColuLICENSECATEGORY.HasCheckConstraint = false;
						oColuLICENSECATEGORY.FKey = "CDR.BusinessLicense.LICCAT";
						oColuLICENSECATEGORY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseCategory";
						oColuLICENSECATEGORY.FKeyColName = "CODE";
						oColuLICENSECATEGORY.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("LICENSECATEGORY");
						oTable.Columns.Add("LICENSECATEGORY", oColuLICENSECATEGORY);
						m_SchemaTable = oTable;
					}
					else
					{
						oTable = m_SchemaTable;
					}
				}
			} 
			else
			{
				oTable = m_SchemaTable;
			}
			return oResult;
		}

		/// <summary>
		/// Get the table name of a child collection for the given child FK common ID.
		/// This table has no child collections, so the result is always <c>null</c>.
		/// </summary>
		/// <param name="sFKCommonID">Child foreign key common ID.</param>
		/// <returns>Always <c>null</c>.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		/// <summary>
		/// Sets the specified value to the <see cref="IComponent"/> object described by the specified name. For a complete list of values
		/// that can be set, see <see cref="GetDataValue"/>. Unlike invoking a property explicitly, this method will set values for properties
		/// that are not part of the object, but are included dynamically through configuration. The method returns a <see cref="Result"/> object
		/// that indicates if the operation was successful or not. Following conditions can cause failure of the operation:
		/// <para>&bull; The specified name is not valid.</para>
		/// <para>&bull; The type of the value is not the same as the type of the value to be set.</para>
		/// <para>&bull; The specified value is invalid for the data value (eg. Greater than the maximum possible value).</para> 
		/// </summary>
		/// <param name="name">The name of the data value.</param>
		/// <param name="value">The value to set to the object.</param>
		/// <returns>A <see cref="Result"></see> object, whose IsFailure property is <c>False</c>. if the the value was set successfully.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
				    if (CanAutoLoad(name)) LoadByKey();

					if ( !(value is string)  ) 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					else
					{
						if ((string)value != _licenseCategoryGroupLinkBaseData.ADDBY)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("ADDBY");
							_licenseCategoryGroupLinkBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _licenseCategoryGroupLinkBaseData.ADDBY);
						}
						
						if (IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("ADDBY");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("ADDBY");
						}
					}
					break;
				case "ADDDTTM":
				    if (CanAutoLoad(name)) LoadByKey();

					if ( !(value is System.DateTime)  ) 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					else
					{
						if ((System.DateTime)value != _licenseCategoryGroupLinkBaseData.ADDDTTM)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("ADDDTTM");
							_licenseCategoryGroupLinkBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _licenseCategoryGroupLinkBaseData.ADDDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("ADDDTTM");
						}
					}
					break;
				case "FILTERGRP":
					if ( !(value is int)  ) 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					else
					{
						if ((int)value != _licenseCategoryGroupLinkBaseData.FILTERGRP)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("FILTERGRP");
							IsValid = false;
							IsLoaded = false;
							_licenseCategoryGroupLinkBaseData.FILTERGRP = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("FILTERGRP", _licenseCategoryGroupLinkBaseData.FILTERGRP);
						}
						
						if (IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("FILTERGRP");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
					}
					break;
				case "LICENSECATEGORY":
					if ( !(value is string)  ) 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					else
					{
						if ((string)value != _licenseCategoryGroupLinkBaseData.LICENSECATEGORY)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("LICENSECATEGORY");
							IsValid = false;
							IsLoaded = false;
							_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = (string) value;
							NotifyParent();
							InternalOnPropertyChanged("LICENSECATEGORY", _licenseCategoryGroupLinkBaseData.LICENSECATEGORY);
						}
						
						if (IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("LICENSECATEGORY");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("LICENSECATEGORY");
						}
					}
					break;
				case "MODBY":
				    if (CanAutoLoad(name)) LoadByKey();

					if ( !(value is string)  ) 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					else
					{
						if ((string)value != _licenseCategoryGroupLinkBaseData.MODBY)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("MODBY");
							_licenseCategoryGroupLinkBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _licenseCategoryGroupLinkBaseData.MODBY);
						}
						
						if (IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("MODBY");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("MODBY");
						}
					}
					break;
				case "MODDTTM":
				    if (CanAutoLoad(name)) LoadByKey();

					if ( !(value is System.DateTime)  ) 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					else
					{
						if ((System.DateTime)value != _licenseCategoryGroupLinkBaseData.MODDTTM)
						{
							_licenseCategoryGroupLinkBaseData.SetDirty("MODDTTM");
							_licenseCategoryGroupLinkBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _licenseCategoryGroupLinkBaseData.MODDTTM);
						}
						
						if (IsEmptyValue(value))
						{
							_licenseCategoryGroupLinkBaseData.SetNull("MODDTTM");
						}
						else
						{
							_licenseCategoryGroupLinkBaseData.SetNotNull("MODDTTM");
						}
					}
					break;
				
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult; 
		}

		/// <summary>
		/// Set member variables to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_licenseCategoryGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
			_licenseCategoryGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseCategoryGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
			_licenseCategoryGroupLinkBaseData.LICENSECATEGORY = NullDefault.StringDefault;
			_licenseCategoryGroupLinkBaseData.MODBY = NullDefault.StringDefault;
			_licenseCategoryGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}

}
