using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;                          //Includes Error Handling
using Welririx.Core.Data;                     // Includes DB stuff
using Welririx.Core.Business;                 //Includes core CSE components
using Welririx.Core.Logging;                  //Includes Logging system stuff
using Welririx.Core.Utility;                  //Includes Utilities
using Welririx.Core.Workflow;                 //Includes the Workflow Engine Classes
using Welririx.Security;



using Welririx.CDR.BusinessLicense.Interfaces; // interface namespace

namespace Welririx.CDR.BusinessLicense
{
	[GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
	public abstract class LicenseTypeCatLinkBase : LinkComponent, ILicenseTypeCatLinkBase
	{
		protected static SchemaTable m_SchemaTable;
		private static Object m_SchemaTableSync = new Object();
		private LicenseTypeCatLinkBaseData _licenseTypeCatLinkBaseData = new LicenseTypeCatLinkBaseData();
		#region Constructor/SetDefaultValues methods
		/// <summary>Initialize the data properties.  Creates primary key column  references for the table.  Add contclassstants that contain the name of the 
		/// foreign keys for the object.  Creates the constants for childern foreign keys.  Adds relationship pool entries for the pool.  Also added reference to a 
		/// constant that define any constraint defined for this table.  If the schema has a parent relationship for this definition the code will also add a reference 
		/// to parent colleciton class.</summary>
		public LicenseTypeCatLinkBase()
			: base()
		{
			this.m_sTableName = "LICTYPECATLINK";
			this.KeyColumns.Add( new DBRef( m_sTableName, "LICCAT" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName, "LICTYPE" ) );
			this.ParentLinkages.Add( new DBParentLinkage("LICTYPE", "APLICDEFNKEY", "LICTYPE"));
			this.SetDefaultValues();
		}

		public LicenseTypeCatLinkBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			this.m_sTableName = "LICTYPECATLINK";
			this.KeyColumns.Add( new DBRef( m_sTableName, "LICCAT" ) );
			this.KeyColumns.Add( new DBRef( m_sTableName, "LICTYPE" ) );
			this.ParentLinkages.Add( new DBParentLinkage("LICTYPE", "APLICDEFNKEY", "LICTYPE"));
			this.SetDefaultValues();
		}

		/// <summary>Additional post initialization code should be added with this method.
		/// This will automatically run when the object is constructed.
		/// Set the default values in this method. Do not put this in the constructor, all other methods
		/// that initialize classes will call this function after completing their work.
		/// This function is needed for Deserialization to initialize after the data properties are given values.</summary>
		public override void SetDefaultValues()
		{
			_licenseTypeCatLinkBaseData.ADDBY = NullDefault.StringDefault;
			_licenseTypeCatLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseTypeCatLinkBaseData.LICCAT = NullDefault.StringDefault;
			_licenseTypeCatLinkBaseData.LICTYPE = NullDefault.IntDefault;
			_licenseTypeCatLinkBaseData.MODBY = NullDefault.StringDefault;
			_licenseTypeCatLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
		#region Properties
		public virtual ILicenseCategory LicenseCategory
		{
			get
			{
				Result oResult = null;
				IComponent oChildTemp = null;

				if ( _licenseTypeCatLinkBaseData.LICCAT == NullDefault.StringDefault)
				{
					_licenseTypeCatLinkBaseData.LICCAT = " ";
					// Set the child key to point to the actual value
					_licenseTypeCatLinkBaseData.SetNotNull( "LICCAT" );
				}
				// Get From DB if autoload is on and I don't have the child and it has not been called before.
				oResult = GetChild("Welririx.CDR.BusinessLicense.LicenseCategory", "LicenseCategory", ref oChildTemp, true);
				if (oResult[0].Code == 30)
				{
					((IComponentCode)(LicenseCategory)oChildTemp).Code = _licenseTypeCatLinkBaseData.LICCAT;
				}
				else if ( oChildTemp != null ) 
				{
					// We were able to load the data, so set the local instance variables to the right value.
					_licenseTypeCatLinkBaseData.LICCAT = ((IComponentCode)(LicenseCategory)oChildTemp).Code;
					base.InternalOnPropertyChanged("LICCAT", _licenseTypeCatLinkBaseData.LICCAT );
				}
				return (LicenseCategory)oChildTemp;
			}
			set
			{
				bool bNotify = false;
				bool bPropChanged = false;
			
				//Check to see if the value being set is different from what we have.
				if ( ( value == null && _licenseTypeCatLinkBaseData.LICCAT != NullDefault.StringDefault ) || ( value != null && _licenseTypeCatLinkBaseData.LICCAT != value.Code ) )
				{
					_licenseTypeCatLinkBaseData.SetDirty("LICCAT");
					bPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
		
				if ( value == null ||  value.Code == "")
				{
					RemoveChild( "Welririx.CDR.BusinessLicense.LicenseCategory", "LicenseCategory" );
					_licenseTypeCatLinkBaseData.LICCAT = " ";
				}
				else
				{
					SetChild( "Welririx.CDR.BusinessLicense.LicenseCategory", "LicenseCategory", value );
					_licenseTypeCatLinkBaseData.LICCAT = value.Code;
				}
				// A this point we have something in the FK , no matter what you set it to .
				_licenseTypeCatLinkBaseData.SetNotNull( "LICCAT" );
				// this needs to be called if the FK changes.
				if ( bNotify )
				{
					NotifyParent();
				}
				if ( bPropChanged == true)
				{
					InternalOnPropertyChanged("LICCAT", _licenseTypeCatLinkBaseData.LICCAT);
				}
			}
		}
		public virtual ILicenseType LicenseType
		{
			get
			{
				Result oResult = null;
				IComponent oChildTemp = null;

				if ( _licenseTypeCatLinkBaseData.LICTYPE == NullDefault.IntDefault)
				{
					_licenseTypeCatLinkBaseData.LICTYPE = 1;
					// Set the child key to point to the actual value
					_licenseTypeCatLinkBaseData.SetNotNull( "LICTYPE" );
				}
				// Get From DB if autoload is on and I don't have the child and it has not been called before.
				oResult = GetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", ref oChildTemp, true);
				if (oResult[0].Code == 30)
				{
					((ILicenseType)(LicenseType)oChildTemp).LicenseTypeKey = _licenseTypeCatLinkBaseData.LICTYPE;
				}
				else if ( oChildTemp != null ) 
				{
					// We were able to load the data, so set the local instance variables to the right value.
					_licenseTypeCatLinkBaseData.LICTYPE = ((ILicenseType)(LicenseType)oChildTemp).LicenseTypeKey;
					base.InternalOnPropertyChanged("LICTYPE", _licenseTypeCatLinkBaseData.LICTYPE );
				}
				return (LicenseType)oChildTemp;
			}
			set
			{
				bool bNotify = false;
				bool bPropChanged = false;
			
				//Check to see if the value being set is different from what we have.
				if ( ( value == null && _licenseTypeCatLinkBaseData.LICTYPE != NullDefault.IntDefault ) || ( value != null && _licenseTypeCatLinkBaseData.LICTYPE != value.LicenseTypeKey ) )
				{
					_licenseTypeCatLinkBaseData.SetDirty("LICTYPE");
					bPropChanged = true;
					IsValid = false;
					IsLoaded = false;
					bNotify = true;
				}
		
				if ( value == null ||  value.LicenseTypeKey == 0)
				{
					RemoveChild( "Welririx.CDR.BusinessLicense.LicenseType", "LicenseType" );
					_licenseTypeCatLinkBaseData.LICTYPE = 1;
				}
				else
				{
					SetChild( "Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", value );
					_licenseTypeCatLinkBaseData.LICTYPE = value.LicenseTypeKey;
				}
				// A this point we have something in the FK , no matter what you set it to .
				_licenseTypeCatLinkBaseData.SetNotNull( "LICTYPE" );
				// this needs to be called if the FK changes.
				if ( bNotify )
				{
					NotifyParent();
				}
				if ( bPropChanged == true)
				{
					InternalOnPropertyChanged("LICTYPE", _licenseTypeCatLinkBaseData.LICTYPE);
				}
			}
		}
		public override string SystemLicense 
		{
			get { return "CDR Licensing"; }
		}
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore 
		{
			get { return _licenseTypeCatLinkBaseData; }
		}
		#endregion
		#region Methods
		#region Data Validation
		/// <summary>
		/// CheckAllRequired test to see if all the Required fields have data in the object.
		/// Override this method to expand the functionality
		/// </summary>
		/// <returns>Result.Success if all required data is present</returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;
			Result oResult2 = Result.Success;
		
			oResult = base.CheckAllRequired();
		
			return oResult;
		}

		/// <summary>
		/// Calls CheckInDatabase for properties that implement IComponent.
		/// </summary>
		/// <returns>Result==Success if all components exist</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oResult2 = Result.Success;
		
			oResult = base.CheckChildrenInDatabase();
		
			if (LicenseCategory != null)
			{
				oResult2 = LicenseCategory.CheckInDatabase();
				if (!oResult2.IsSuccess)
				{
					oResult = oResult.Add(new Result(9337000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "LicenseCategory" })));
					oResult = oResult.Add(oResult2);
				}
				else if (IsDirty("LICCAT") && !LicenseCategory.IsEffective && LicenseCategory.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "LicenseCategory" })));
				}
				else
				{
					// call the setter and make sure the FK value is updated
					this.LicenseCategory = this.LicenseCategory;
				}
			}
			if (LicenseType != null)
			{
				oResult2 = LicenseType.CheckInDatabase();
				if (!oResult2.IsSuccess)
				{
					oResult = oResult.Add(new Result(9337001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "LicenseType" })));
					oResult = oResult.Add(oResult2);
				}
				else if (IsDirty("LICTYPE") && !LicenseType.IsEffective && LicenseType.IsLoaded)
				{
					oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "LicenseType" })));
				}
				else
				{
					// call the setter and make sure the FK value is updated
					this.LicenseType = this.LicenseType;
				}
			}
			return oResult;
		}

		#endregion
		#region Getting/Setting Data
		/// <summary>Gets the current value of a data field from the object.</summary>
		/// <param name="name">The name of the column/value.  Case insensitive.</param>
		/// <returns>Value of the data.</returns>
		public override object GetDataValue( string name )
		{
			object oObj = null;		
			// a little optimization to get rid of the string compares.
			switch (name.ToUpper())
			{
				#region ADDBY
			case "ADDBY":
				if ( CanAutoLoad( name ) )
				{
					LoadByKey();		
				}
				oObj = _licenseTypeCatLinkBaseData.ADDBY;
				break;
				#endregion	
				#region ADDDTTM
			case "ADDDTTM":
				if ( CanAutoLoad( name ) )
				{
					LoadByKey();		
				}
				oObj = _licenseTypeCatLinkBaseData.ADDDTTM;
				break;
				#endregion	
				#region LICCAT
			case "LICCAT":
				oObj = _licenseTypeCatLinkBaseData.LICCAT;
				break;
				#endregion	
				#region LICTYPE
			case "LICTYPE":
				oObj = _licenseTypeCatLinkBaseData.LICTYPE;
				break;
				#endregion	
				#region MODBY
			case "MODBY":
				if ( CanAutoLoad( name ) )
				{
					LoadByKey();		
				}
				oObj = _licenseTypeCatLinkBaseData.MODBY;
				break;
				#endregion	
				#region MODDTTM
			case "MODDTTM":
				if ( CanAutoLoad( name ) )
				{
					LoadByKey();		
				}
				oObj = _licenseTypeCatLinkBaseData.MODDTTM;
				break;
				#endregion	
			default:	
				oObj = base.GetDataValue(name);
				break;
			}
			return oObj;
		}

		public static Result GetFKRelationships( ref RelationPool oFKRelationships )
		{
			Result oResult = Result.Success;
		
			if (!oFKRelationships.ContainsKey("FK_LICTYPECATLINK_CAT1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICTYPECATLINK_CAT";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICTYPECATLINK";
				oRelation.FromKey = "LICCAT";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICCAT";
				oRelation.ToKey = "CODE";
				oRelation.CommonID = "CategoryCode";
				oFKRelationships.Add("FK_LICTYPECATLINK_CAT1", oRelation );
			}
			if (!oFKRelationships.ContainsKey("FK_LICTYPECATLINK_LICTYPE1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICTYPECATLINK_LICTYPE";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICTYPECATLINK";
				oRelation.FromKey = "LICTYPE";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
				oRelation.ToKey = "APLICDEFNKEY";
				oRelation.CommonID = "LicenseCategories";
				oFKRelationships.Add("FK_LICTYPECATLINK_LICTYPE1", oRelation );
			}
		
			return oResult;
		}

		/// <summary>
		/// The GetSchemaTable method runs all the code the creates the SchemaTable entry that would
		/// normally be in the Schema repository.  This SchemaTable is used to instantiate the underling data store and is used
		/// in the create and update SQL methods.  Also this method is used to ReInitilize the object when the Clone methods
		/// is called.
		/// </summary>
		/// <param name="oTable">An empty Schema Table Object .</param>
		/// <returns>Result Success or Error</returns>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			Result oResult = Result.Success;
			if ( m_SchemaTable == null )
			{
				lock(LicenseTypeCatLinkBase.m_SchemaTableSync)
				{
					if ( m_SchemaTable == null )
					{
						SchemaTable oSchemaTable = new SchemaTable();
							oSchemaTable.Name = "LICTYPECATLINK";
							oSchemaTable.Owner = "CDR_BusinessLicense";
							oSchemaTable.CommonID = "LicenseTypeCatLink";
							oSchemaTable.ProductFamily = "CDR.BusinessLicense";
							oSchemaTable.HasNullRec = false;
							oSchemaTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseTypeCatLink";
							oSchemaTable.TableType = TableType.Table;
						SchemaColumn oSchemaColumn;
		
						oSchemaColumn = new SchemaColumn();		
						oSchemaColumn.Name = "ADDBY";
						oSchemaColumn.CommonID = "AddedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = 30;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
								oSchemaTable.Columns.Add("ADDBY", oSchemaColumn );
		
						oSchemaColumn = new SchemaColumn();		
						oSchemaColumn.Name = "ADDDTTM";
						oSchemaColumn.CommonID = "AddedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "GETDATE()";
						oSchemaColumn.HasCheckConstraint = false;
								oSchemaTable.Columns.Add("ADDDTTM", oSchemaColumn );
		
						oSchemaColumn = new SchemaColumn();		
						oSchemaColumn.Name = "MODBY";
						oSchemaColumn.CommonID = "LastModifiedBy";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = 30;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
								oSchemaTable.Columns.Add("MODBY", oSchemaColumn );
		
						oSchemaColumn = new SchemaColumn();		
						oSchemaColumn.Name = "MODDTTM";
						oSchemaColumn.CommonID = "LastModifiedDateTime";
						oSchemaColumn.DataType = "T";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
								oSchemaTable.Columns.Add("MODDTTM", oSchemaColumn );
		
						oSchemaColumn = new SchemaColumn();		
						oSchemaColumn.Name = "LICCAT";
						oSchemaColumn.CommonID = "LicenseCategory";
						oSchemaColumn.DataType = "V";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = 10;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "CDR.BusinessLicense.LICCAT";
						oSchemaColumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseCategory";
						oSchemaColumn.FKeyColName = "CODE";
						oSchemaColumn.Key = "PRIMARY";
						oSchemaTable.PrimaryKeyColl.Add("LICCAT");
								oSchemaTable.Columns.Add("LICCAT", oSchemaColumn );
		
						oSchemaColumn = new SchemaColumn();		
						oSchemaColumn.Name = "LICTYPE";
						oSchemaColumn.CommonID = "LicenseType";
						oSchemaColumn.DataType = "I";
						oSchemaColumn.ParentObject = oSchemaTable;
						oSchemaColumn.Length = 0;
						oSchemaColumn.UseSearchOrder = 0;
						oSchemaColumn.ShowSearchOrder = 0;
						oSchemaColumn.DefaultValue = "";
						oSchemaColumn.HasCheckConstraint = false;
						oSchemaColumn.FKey = "CDR.BusinessLicense.LICTYPE";
						oSchemaColumn.FKeyAsCommonID = "CDR.BusinessLicense.LicenseType";
						oSchemaColumn.FKeyColName = "APLICDEFNKEY";
						oSchemaColumn.Key = "PRIMARY";
						oSchemaTable.PrimaryKeyColl.Add("LICTYPE");
								oSchemaTable.Columns.Add("LICTYPE", oSchemaColumn );
		
						m_SchemaTable = oSchemaTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		/// <summary>
		/// Returns the table name of the child collection for the supplied CommonID of this ComponentCollection's parent.
		/// </summary>
		/// <param name="sFKCommonID">CommonID of this ComponentCollectionBase's parent.</param>
		/// <returns>null; this table has no child collections.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
		
			oResult = LicenseTypeCatLinkBase.GetSchemaTable( out oTable );
			if (oResult.IsSuccess)
			{
				oResult = this.AppendParentClassColumnsToSchema( ref oTable );
			}
		
			return oResult;
		}

		/// <summary>
		/// This method sets the value of the specified column in the underlying data store.  This method
		/// should do the validation and type checking required.
		/// </summary>
		/// <param name="name">The name of the column/value to set.</param>
		/// <param name="value">The Value to set.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch ( name.ToUpper() )
			{
				#region ADDBY
			case "ADDBY":
				if ( CanAutoLoad( name ) )
				{
					LoadByKey();
				}
			if (value is String)
			{
					if ((string)value != _licenseTypeCatLinkBaseData.ADDBY)
				{
						_licenseTypeCatLinkBaseData.SetDirty("ADDBY" );
						_licenseTypeCatLinkBaseData.ADDBY = (String)value;
						InternalOnPropertyChanged("ADDBY", _licenseTypeCatLinkBaseData.ADDBY );
					}
					if ( Component.IsEmptyValue(value) )
				{
						_licenseTypeCatLinkBaseData.SetNull("ADDBY" );
				}
				else
				{
						_licenseTypeCatLinkBaseData.SetNotNull("ADDBY" );
				}
			}
			else
			{
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString( value )} ));
				}
				break;
				#endregion
				#region ADDDTTM
			case "ADDDTTM":
				if ( CanAutoLoad( name ) )
				{
					LoadByKey();
				}
			if (value is DateTime)
			{
					if ((DateTime)value != _licenseTypeCatLinkBaseData.ADDDTTM)
				{
						_licenseTypeCatLinkBaseData.SetDirty("ADDDTTM" );
						_licenseTypeCatLinkBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _licenseTypeCatLinkBaseData.ADDDTTM );
					}
					if ( Component.IsEmptyValue(value) )
				{
						_licenseTypeCatLinkBaseData.SetNull("ADDDTTM" );
				}
				else
				{
						_licenseTypeCatLinkBaseData.SetNotNull("ADDDTTM" );
				}
			}
			else
			{
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString( value )} ));
				}
				break;
				#endregion
				#region LICCAT
			case "LICCAT":
				if (value is String)
				{
					if ((string)value != _licenseTypeCatLinkBaseData.LICCAT)
					{
						_licenseTypeCatLinkBaseData.SetDirty("LICCAT" );
						IsValid = false;
						IsLoaded = false;
						_licenseTypeCatLinkBaseData.LICCAT = (String)value;
						NotifyParent();
						InternalOnPropertyChanged("LICCAT", _licenseTypeCatLinkBaseData.LICCAT );
					}
					if ( Component.IsEmptyValue(value) )
					{
						_licenseTypeCatLinkBaseData.SetNull("LICCAT" );
					}
					else
					{
						_licenseTypeCatLinkBaseData.SetNotNull("LICCAT" );
					}
				}
				else
				{
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString( value )} ));
				}
				break;
				#endregion
				#region LICTYPE
			case "LICTYPE":
				if (value is Int32)
				{
					if ((Int32)value != _licenseTypeCatLinkBaseData.LICTYPE)
					{
						_licenseTypeCatLinkBaseData.SetDirty("LICTYPE" );
						IsValid = false;
						IsLoaded = false;
						_licenseTypeCatLinkBaseData.LICTYPE = (Int32)value;
						NotifyParent();
						InternalOnPropertyChanged("LICTYPE", _licenseTypeCatLinkBaseData.LICTYPE );
					}
					if ( Component.IsEmptyValue(value) )
					{
						_licenseTypeCatLinkBaseData.SetNull("LICTYPE" );
					}
					else
					{
						_licenseTypeCatLinkBaseData.SetNotNull("LICTYPE" );
					}
				}
				else
				{
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString( value )} ));
				}
				break;
				#endregion
				#region MODBY
			case "MODBY":
				if ( CanAutoLoad( name ) )
				{
					LoadByKey();
				}
			if (value is String)
			{
					if ((string)value != _licenseTypeCatLinkBaseData.MODBY)
				{
						_licenseTypeCatLinkBaseData.SetDirty("MODBY" );
						_licenseTypeCatLinkBaseData.MODBY = (String)value;
						InternalOnPropertyChanged("MODBY", _licenseTypeCatLinkBaseData.MODBY );
					}
					if ( Component.IsEmptyValue(value) )
				{
						_licenseTypeCatLinkBaseData.SetNull("MODBY" );
				}
				else
				{
						_licenseTypeCatLinkBaseData.SetNotNull("MODBY" );
				}
			}
			else
			{
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString( value )} ));
				}
				break;
				#endregion
				#region MODDTTM
			case "MODDTTM":
				if ( CanAutoLoad( name ) )
				{
					LoadByKey();
				}
			if (value is DateTime)
			{
					if ((DateTime)value != _licenseTypeCatLinkBaseData.MODDTTM)
				{
						_licenseTypeCatLinkBaseData.SetDirty("MODDTTM" );
						_licenseTypeCatLinkBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _licenseTypeCatLinkBaseData.MODDTTM );
					}
					if ( Component.IsEmptyValue(value) )
				{
						_licenseTypeCatLinkBaseData.SetNull("MODDTTM" );
				}
				else
				{
						_licenseTypeCatLinkBaseData.SetNotNull("MODDTTM" );
				}
			}
			else
			{
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString( value )} ));
				}
				break;
				#endregion
			default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}

		#endregion
		#endregion
	[GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" )]
		public class LicenseTypeCatLinkBaseData : ComponentData<LicenseTypeCatLinkBaseData>
	{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string LICCAT;
			public int LICTYPE;
			public string MODBY;
			public DateTime MODDTTM;
		public LicenseTypeCatLinkBaseData()
			: base(6)
		{
		}
		public override int GetColumnIndex( string name )
		{
			int index = -1;
			switch ( name.ToUpper() )
			{
				case "ADDBY":
					index = 0;
					break;
				case "ADDDTTM":
					index = 1;
					break;
				case "LICCAT":
					index = 2;
					break;
				case "LICTYPE":
					index = 3;
					break;
				case "MODBY":
					index = 4;
					break;
				case "MODDTTM":
					index = 5;
					break;

			}
			return index;
		}

			protected override void Copy(LicenseTypeCatLinkBaseData from, LicenseTypeCatLinkBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.LICCAT = from.LICCAT;
				to.LICTYPE = from.LICTYPE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
	}
	}
}
