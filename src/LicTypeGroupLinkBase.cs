using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.LogMan;
using Welririx.Core.Utils;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace Welririx.CDR.BusinessLicense
{
  /// <summary>
  /// Contains the generated code for the <see cref="LicTypeGroupLink"/> component.
	/// Generated on 02/06/2017
  /// </summary>
  /// <remarks>
  /// CSLA V2.0.5 Support Added.
  /// 
  /// ----  DO NOT add custom code to this file as it will be overwritten  -----
  /// ----           Add custom code in the main component file             -----
  /// </remarks>
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling"),
  GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class LicTypeGroupLinkBase : LinkComponent, ILicTypeGroupLinkBase
  {
  
    #region Static Members

    #region Schema Definition
    protected static SchemaTable m_SchemaTable = null;

    private static object m_SchemaTableSync = new object( );
    #endregion

    #region AddChildRoles Method

    #endregion AddChildRoles Method

 #endregion Static Members

 #region Local Component Data
  private LicTypeGroupLinkBaseData _licTypeGroupLinkBaseData =
    new LicTypeGroupLinkBaseData();

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class LicTypeGroupLinkBaseData : ComponentData<LicTypeGroupLinkBaseData>
    {
      #region Data Fields
			
			public string ADDBY;
			
			public DateTime ADDDTTM;
			
			public int FILTERGRP;
			
			public int LICTYPEKEY;
			
			public string MODBY;
			
			public DateTime MODDTTM;
			#endregion

      public LicTypeGroupLinkBaseData( ) : base( 6 ) { }

      /// <summary>
      /// This method will return the column index in the
      /// DataCollection, given the column name.
      /// </summary>
      public override int GetColumnIndex( string name )
      {
        int nColumnIndex = -1;
        
        switch (name.ToUpper())
        {
          case "ADDBY" : nColumnIndex = 0; break;
          case "ADDDTTM" : nColumnIndex = 1; break;
          case "FILTERGRP" : nColumnIndex = 2; break;
          case "LICTYPEKEY" : nColumnIndex = 3; break;
          case "MODBY" : nColumnIndex = 4; break;
          case "MODDTTM" : nColumnIndex = 5; break;
        }
        
        return nColumnIndex;
      }

      /// <summary>
      ///  This method only copies actual data from one
      ///  object to another.
      /// </summary>
      protected override void Copy( LicTypeGroupLinkBaseData @from, LicTypeGroupLinkBaseData to )
      {
			  to.ADDBY = @from.ADDBY;
			  to.ADDDTTM = @from.ADDDTTM;
			  to.FILTERGRP = @from.FILTERGRP;
			  to.LICTYPEKEY = @from.LICTYPEKEY;
			  to.MODBY = @from.MODBY;
			  to.MODDTTM = @from.MODDTTM;
      }
    }
    #endregion Local Component Data
    #region Constructors
    
    public LicTypeGroupLinkBase( ) : base()
    {
      m_sTableName = "LICLICTYPEGRPLINK";

      // Add the keys
      KeyColumns.Add( new DBRef( m_sTableName, "FILTERGRP" ) );
      KeyColumns.Add( new DBRef( m_sTableName, "LICTYPEKEY" ) );
 
      ParentLinkages.Add(
        new DBParentLinkage( "FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP" ) );
      ParentLinkages.Add(
        new DBParentLinkage( "LICTYPEKEY", "APLICDEFNKEY", "LICTYPE" ) );
        SetDefaultValues();
    }
    
    public LicTypeGroupLinkBase(SerializationInfo info, StreamingContext context) : 
						base(info, context)
		{
      m_sTableName = "LICLICTYPEGRPLINK";

      // Add the keys
      KeyColumns.Add( new DBRef( m_sTableName, "FILTERGRP" ) );
      KeyColumns.Add( new DBRef( m_sTableName, "LICTYPEKEY" ) );
 
      ParentLinkages.Add(
        new DBParentLinkage( "FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP" ) );
      ParentLinkages.Add(
        new DBParentLinkage( "LICTYPEKEY", "APLICDEFNKEY", "LICTYPE" ) );
	  SetDefaultValues();
		}
    #endregion Constructors
    #region Properties and Methods

    /// <summary>
    /// FilterGroup Property
    /// </summary>
    /// <returns>Sets and returns instance of IFilterGroup</returns>
    public virtual IFilterGroup FilterGroup
    {
      set 
      { 
        bool bLinkInvalidated = false;
        bool bNotify = false;

        if ((value == null && _licTypeGroupLinkBaseData.FILTERGRP != 
						NullDefault.IntDefault ) 
 					|| 
						(value != null && 
          _licTypeGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
        {
          _licTypeGroupLinkBaseData.SetDirty( "FILTERGRP" );
          bNotify = true;
          IsValid = false;
          IsLoaded = false;
          bLinkInvalidated = true;
        }
				
				if( value == null || ((IFilterGroupBase)value).FilterGroupKey == 0 )
				{
					RemoveChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup");
					_licTypeGroupLinkBaseData.FILTERGRP = 
						NullDefault.IntDefault;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", (IComponent)value);
					_licTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
				}

        _licTypeGroupLinkBaseData.SetNotNull( "FILTERGRP" );
				
        if( bLinkInvalidated )
				{
          NotifyParent();
				}

        if (bNotify)
        {
          InternalOnPropertyChanged("FILTERGRP",
            _licTypeGroupLinkBaseData.FILTERGRP);
        }
      }
      
      get 
      {
      	Result myResult = null;
      	
        IComponent o = null;

				if( _licTypeGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault )
				{
					_licTypeGroupLinkBaseData.FILTERGRP = 1;
					_licTypeGroupLinkBaseData.SetNotNull( "FILTERGRP" );
				}

  			myResult = (Result)GetChild("Welririx.CDR.BusinessLicense.FilterGroup",
          "FilterGroup", ref o, true );
  			if( (long)myResult[0].Code == 30 )
  			{
  			  ((IFilterGroupBase)((IFilterGroup)o)).FilterGroupKey = _licTypeGroupLinkBaseData.FILTERGRP;
  			}
  			else if( o != null )
  			{
  				_licTypeGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)((IFilterGroup)o)).FilterGroupKey;
  				InternalOnPropertyChanged("FILTERGRP",
            _licTypeGroupLinkBaseData.FILTERGRP);
  			}
  			
      	return (IFilterGroup)o;
      }
    }
    /// <summary>
    /// LicenseType Property
    /// </summary>
    /// <returns>Sets and returns instance of ILicenseType</returns>
    public virtual ILicenseType LicenseType
    {
      set 
      { 
        bool bLinkInvalidated = false;
        bool bNotify = false;

        if ((value == null && _licTypeGroupLinkBaseData.LICTYPEKEY != 
						NullDefault.IntDefault ) 
 					|| 
						(value != null && 
          _licTypeGroupLinkBaseData.LICTYPEKEY != ((ILicenseTypeBase)value).LicenseTypeKey))
        {
          _licTypeGroupLinkBaseData.SetDirty( "LICTYPEKEY" );
          bNotify = true;
          IsValid = false;
          IsLoaded = false;
          bLinkInvalidated = true;
        }
				
				if( value == null || ((ILicenseTypeBase)value).LicenseTypeKey == 0 )
				{
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType");
					_licTypeGroupLinkBaseData.LICTYPEKEY = 
						NullDefault.IntDefault;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", (IComponent)value);
					_licTypeGroupLinkBaseData.LICTYPEKEY = ((ILicenseTypeBase)value).LicenseTypeKey;
				}

        _licTypeGroupLinkBaseData.SetNotNull( "LICTYPEKEY" );
				
        if( bLinkInvalidated )
				{
          NotifyParent();
				}

        if (bNotify)
        {
          InternalOnPropertyChanged("LICTYPEKEY",
            _licTypeGroupLinkBaseData.LICTYPEKEY);
        }
      }
      
      get 
      {
      	Result myResult = null;
      	
        IComponent o = null;

				if( _licTypeGroupLinkBaseData.LICTYPEKEY == NullDefault.IntDefault )
				{
					_licTypeGroupLinkBaseData.LICTYPEKEY = 1;
					_licTypeGroupLinkBaseData.SetNotNull( "LICTYPEKEY" );
				}

  			myResult = (Result)GetChild("Welririx.CDR.BusinessLicense.LicenseType",
          "LicenseType", ref o, true );
  			if( (long)myResult[0].Code == 30 )
  			{
  			  ((ILicenseTypeBase)((ILicenseType)o)).LicenseTypeKey = _licTypeGroupLinkBaseData.LICTYPEKEY;
  			}
  			else if( o != null )
  			{
  				_licTypeGroupLinkBaseData.LICTYPEKEY = ((ILicenseTypeBase)((ILicenseType)o)).LicenseTypeKey;
  				InternalOnPropertyChanged("LICTYPEKEY",
            _licTypeGroupLinkBaseData.LICTYPEKEY);
  			}
  			
      	return (ILicenseType)o;
      }
    }

    /// <summary>
    /// Gets the license file that this component requires
    /// </summary>
    /// <value>The license file that this component requires</value>
    public override string SystemLicense
    {
      get { return "CDR Licensing"; }
    }
		/// <summary>
		/// Retrieves the underlying data store for the object.
		/// </summary>
		[ClientVisibility( ClientVisibility.VisibilityLevel.Trusted )]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get{ return _licTypeGroupLinkBaseData; }
		}
    #endregion Properties and Methods
	  #region Validate Code Additions

    /// <summary>
    /// This method checks recursively to make sure all required 
    /// and exclusive fields are in the objects.
    /// </summary>
    protected override Result CheckAllRequired(  )
    {
	    Result rResult = Result.Success;
	    Result rChildResult = Result.Success;
	
	    rResult = base.CheckAllRequired();
	
	    if (FilterGroup != null)
								  {
								    rChildResult = FilterGroup.CheckRequiredIDs();
								  }
      if( FilterGroup == null || FilterGroup.IsNullRec || 
						IsNull( "FILTERGRP" )  || !rChildResult.IsSuccess )
      {
        rResult = rResult.Add( rChildResult );
        rResult = rResult.Add( new Result(4592000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "FilterGroup", "LicTypeGroupLink" } )) );
      }
	    if (LicenseType != null)
								  {
								    rChildResult = LicenseType.CheckRequiredIDs();
								  }
      if( LicenseType == null || LicenseType.IsNullRec || 
						IsNull( "LICTYPEKEY" )  || !rChildResult.IsSuccess )
      {
        rResult = rResult.Add( rChildResult );
        rResult = rResult.Add( new Result(4592002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] { "LicenseType", "LicTypeGroupLink" } )) );
      }
	
	    return rResult;
	  }
	
	  /// <summary>
    /// This method checks recursively to make sure the
    /// child components exist in the database.
    /// </summary>
    protected override Result CheckChildrenInDatabase(  )
    {
      Result rResult = Result.Success;
      Result rChildResult = Result.Success;

      rResult = base.CheckChildrenInDatabase();

      if (FilterGroup != null)
								  {
								    rChildResult = FilterGroup.CheckInDatabase();
								    if( !rChildResult.IsSuccess )
								    {
								      rResult = rResult.Add(new Result(4592001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "FilterGroup" } )) );
								      rResult = rResult.Add( rChildResult );
								    }
								    else if( IsDirty("FILTERGRP") &&
								      !FilterGroup.IsEffective &&
								      ((IReadOnlyComponent)FilterGroup).IsLoaded )
								    {
								      rResult = rResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "FilterGroup" } )) );
								    }
								    else
								    {
								      // perform the check anyways so that the 
								      // database value get's set.  If this 
								      // fails, the correct error message 
								      // won't be returned
								      FilterGroup = FilterGroup; 
								    }
								  }
      if (LicenseType != null)
								  {
								    rChildResult = LicenseType.CheckInDatabase();
								    if( !rChildResult.IsSuccess )
								    {
								      rResult = rResult.Add(new Result(4592003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "LicenseType" } )) );
								      rResult = rResult.Add( rChildResult );
								    }
								    else if( IsDirty("LICTYPEKEY") &&
								      !LicenseType.IsEffective &&
								      ((IReadOnlyComponent)LicenseType).IsLoaded )
								    {
								      rResult = rResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] { "LicenseType" } )) );
								    }
								    else
								    {
								      // perform the check anyways so that the 
								      // database value get's set.  If this 
								      // fails, the correct error message 
								      // won't be returned
								      LicenseType = LicenseType; 
								    }
								  }

      return rResult;
    }

    #endregion Validate Code Additions
    #region GetDataValue
    
    
    public override object GetDataValue( string name )
    {
      object oReturnValue = null;

			switch( name.ToUpper() )
			{
          
				
				case "ADDBY":
				  if( CanAutoLoad( name ) ) {
				    LoadByKey();
				  }
				  oReturnValue = _licTypeGroupLinkBaseData.ADDBY;
					break;
          
				
				case "ADDDTTM":
				  if( CanAutoLoad( name ) ) {
				    LoadByKey();
				  }
				  oReturnValue = _licTypeGroupLinkBaseData.ADDDTTM;
					break;
          
				
				case "FILTERGRP":
				  oReturnValue = _licTypeGroupLinkBaseData.FILTERGRP;
					break;
          
				
				case "LICTYPEKEY":
				  oReturnValue = _licTypeGroupLinkBaseData.LICTYPEKEY;
					break;
          
				
				case "MODBY":
				  if( CanAutoLoad( name ) ) {
				    LoadByKey();
				  }
				  oReturnValue = _licTypeGroupLinkBaseData.MODBY;
					break;
          
				
				case "MODDTTM":
				  if( CanAutoLoad( name ) ) {
				    LoadByKey();
				  }
				  oReturnValue = _licTypeGroupLinkBaseData.MODDTTM;
					break;
				default :
				  oReturnValue = base.GetDataValue( name );
				  break;
      }
      return oReturnValue;
    }
    #endregion GetDataValue

    #region GetSchemaTable
    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public static Result GetFKRelationships( ref RelationPool oFKRelationships )
    {
      Result rResult = Result.Success;
      
				if( !oFKRelationships.ContainsKey( "FK_LICTYPEGRP_FILTERGRP1" ) )
				{
				  CRelation rel =new CRelation();
				  rel.Name = "FK_LICTYPEGRP_FILTERGRP";
				  rel.FromProdFamAndTable = "CDR.BusinessLicense.LICLICTYPEGRPLINK";
				  rel.FromKey = "FILTERGRP";
				  rel.ToProdFamAndTable = "CDR.BusinessLicense.LICFILTERGRP";
				  rel.ToKey = "LICFILTERGRPKEY";
				  rel.CommonID = "LicenseTypeLinks";
				  oFKRelationships.Add( "FK_LICTYPEGRP_FILTERGRP1", rel );
				}
				if( !oFKRelationships.ContainsKey( "FK_LICTYPEGRP_LICTYPE1" ) )
				{
				  CRelation rel =new CRelation();
				  rel.Name = "FK_LICTYPEGRP_LICTYPE";
				  rel.FromProdFamAndTable = "CDR.BusinessLicense.LICLICTYPEGRPLINK";
				  rel.FromKey = "LICTYPEKEY";
				  rel.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
				  rel.ToKey = "APLICDEFNKEY";
				  rel.CommonID = "FilterGroupLinks";
				  oFKRelationships.Add( "FK_LICTYPEGRP_LICTYPE1", rel );
				}
      
      return rResult;
    }
    public static Result GetSchemaTable( out SchemaTable oTable )
    {
      Result rResult = Result.Success;

      if( m_SchemaTable == null )
      {
        lock( m_SchemaTableSync )
        {
          if( m_SchemaTable == null )
          {
              oTable = new SchemaTable();
              oTable.Name = "LICLICTYPEGRPLINK";
              oTable.Owner = "CDR_BusinessLicense";
              oTable.CommonID = "LicTypeGroupLink";
              oTable.ProductFamily = "CDR.BusinessLicense";
              oTable.HasNullRec = true;
              
              oTable.Moniker = "Welririx.CDR.BusinessLicense.LicTypeGroupLink";
              
              oTable.TableType = TableType.L;

				SchemaColumn Column = null;
				// Column ADDBY
				Column = new SchemaColumn( );
				Column.Name = "ADDBY";
				Column.CommonID = "AddedBy";
						Column.DataType = "V";
						Column.ParentObject = oTable;
				Column.Length = 30;
				Column.UseSearchOrder = 0;
				Column.ShowSearchOrder = 0;
				Column.DefaultValue = "";
				Column.HasCheckConstraint = false;
				oTable.Columns.Add( "ADDBY", Column );
				// Column ADDDTTM
				Column = new SchemaColumn( );
				Column.Name = "ADDDTTM";
				Column.CommonID = "AddedDateTime";
						Column.DataType = "T";
						Column.ParentObject = oTable;
				Column.Length = 0;
				Column.UseSearchOrder = 0;
				Column.ShowSearchOrder = 0;
				Column.DefaultValue = "GETDATE()";
				Column.HasCheckConstraint = false;
				oTable.Columns.Add( "ADDDTTM", Column );
				// Column FILTERGRP
				Column = new SchemaColumn( );
				Column.Name = "FILTERGRP";
				Column.CommonID = "FilterGroup";
						Column.DataType = "I";
						Column.ParentObject = oTable;
				Column.Length = 0;
				Column.UseSearchOrder = 0;
				Column.ShowSearchOrder = 0;
				Column.DefaultValue = "1";
				Column.HasCheckConstraint = false;
				Column.FKey = "CDR.BusinessLicense.LICFILTERGRP";
				Column.FKeyAsCommonID = "CDR.BusinessLicense.FilterGroup";
				Column.FKeyColName = "LICFILTERGRPKEY";
				Column.Key = "PRIMARY";
				oTable.PrimaryKeyColl.Add( "FILTERGRP" );
				oTable.Columns.Add( "FILTERGRP", Column );
				// Column MODBY
				Column = new SchemaColumn( );
				Column.Name = "MODBY";
				Column.CommonID = "LastModifiedBy";
						Column.DataType = "V";
						Column.ParentObject = oTable;
				Column.Length = 30;
				Column.UseSearchOrder = 0;
				Column.ShowSearchOrder = 0;
				Column.DefaultValue = "";
				Column.HasCheckConstraint = false;
				oTable.Columns.Add( "MODBY", Column );
				// Column MODDTTM
				Column = new SchemaColumn( );
				Column.Name = "MODDTTM";
				Column.CommonID = "LastModifiedDateTime";
						Column.DataType = "T";
						Column.ParentObject = oTable;
				Column.Length = 0;
				Column.UseSearchOrder = 0;
				Column.ShowSearchOrder = 0;
				Column.DefaultValue = "";
				Column.HasCheckConstraint = false;
				oTable.Columns.Add( "MODDTTM", Column );
				// Column LICTYPEKEY
				Column = new SchemaColumn( );
				Column.Name = "LICTYPEKEY";
				Column.CommonID = "LicenseType";
						Column.DataType = "I";
						Column.ParentObject = oTable;
				Column.Length = 0;
				Column.UseSearchOrder = 0;
				Column.ShowSearchOrder = 0;
				Column.DefaultValue = "1";
				Column.HasCheckConstraint = false;
				Column.FKey = "CDR.BusinessLicense.LICTYPE";
				Column.FKeyAsCommonID = "CDR.BusinessLicense.LicenseType";
				Column.FKeyColName = "APLICDEFNKEY";
				Column.Key = "PRIMARY";
				oTable.PrimaryKeyColl.Add( "LICTYPEKEY" );
				oTable.Columns.Add( "LICTYPEKEY", Column );

        
        m_SchemaTable = oTable;

          }
        }
      }
      oTable = m_SchemaTable;

      return rResult;
    }

		public static string GetTableNameOfChildCollection( string sFKCommonID )
		{
			return null;
		}

		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			Result rResult = Result.Success;
			oTable = null;

			rResult = GetSchemaTable( out oTable );

			if( rResult.IsSuccess )
			{
				rResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return rResult;
		}
    #endregion GetSchemaTable

    #region SetDataValue
    
    
    public override Result SetDataValue( string name, object value )
    {
      Result rResult = Result.Success;

			switch( name.ToUpper() )
			{
          
				
				case "ADDBY":
				  if( CanAutoLoad( name ) ) {LoadByKey();}
				  if( value is string )
				  {
				   if( (string)value != _licTypeGroupLinkBaseData.ADDBY )
				   {
				     _licTypeGroupLinkBaseData.SetDirty( "ADDBY" );
				     _licTypeGroupLinkBaseData.ADDBY = (string)value;
				     InternalOnPropertyChanged("ADDBY",
               _licTypeGroupLinkBaseData.ADDBY);
				   }
				   if( IsEmptyValue( value ) )
				   {
						 _licTypeGroupLinkBaseData.SetNull( "ADDBY" );
				   }
				   else
				   {
				     _licTypeGroupLinkBaseData.SetNotNull( "ADDBY" );
				   }
				  }
				  else
				  {
				    rResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
				  }
					break;
          
				
				case "ADDDTTM":
				  if( CanAutoLoad( name ) ) {LoadByKey();}
				  if( value is DateTime )
				  {
				   if( (DateTime)value != _licTypeGroupLinkBaseData.ADDDTTM )
				   {
				     _licTypeGroupLinkBaseData.SetDirty( "ADDDTTM" );
				     _licTypeGroupLinkBaseData.ADDDTTM = (DateTime)value;
				     InternalOnPropertyChanged("ADDDTTM",
               _licTypeGroupLinkBaseData.ADDDTTM);
				   }
				   if( IsEmptyValue( value ) )
				   {
						 _licTypeGroupLinkBaseData.SetNull( "ADDDTTM" );
				   }
				   else
				   {
				     _licTypeGroupLinkBaseData.SetNotNull( "ADDDTTM" );
				   }
				  }
				  else
				  {
				    rResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) } ) );
				  }
					break;
          
				
				case "FILTERGRP":
				  if( value is int )
				  {
				   if( (int)value != _licTypeGroupLinkBaseData.FILTERGRP )
				   {
				     _licTypeGroupLinkBaseData.SetDirty( "FILTERGRP" );
				     IsValid = false;
				     IsLoaded = false;
				     _licTypeGroupLinkBaseData.FILTERGRP = (int)value;
				     NotifyParent();
				     InternalOnPropertyChanged("FILTERGRP",
               _licTypeGroupLinkBaseData.FILTERGRP);
				   }
				   if( IsEmptyValue( value ) )
				   {
						 _licTypeGroupLinkBaseData.SetNull( "FILTERGRP" );
				   }
				   else
				   {
				     _licTypeGroupLinkBaseData.SetNotNull( "FILTERGRP" );
				   }
				  }
				  else
				  {
				    rResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
				  }
					break;
          
				
				case "LICTYPEKEY":
				  if( value is int )
				  {
				   if( (int)value != _licTypeGroupLinkBaseData.LICTYPEKEY )
				   {
				     _licTypeGroupLinkBaseData.SetDirty( "LICTYPEKEY" );
				     IsValid = false;
				     IsLoaded = false;
				     _licTypeGroupLinkBaseData.LICTYPEKEY = (int)value;
				     NotifyParent();
				     InternalOnPropertyChanged("LICTYPEKEY",
               _licTypeGroupLinkBaseData.LICTYPEKEY);
				   }
				   if( IsEmptyValue( value ) )
				   {
						 _licTypeGroupLinkBaseData.SetNull( "LICTYPEKEY" );
				   }
				   else
				   {
				     _licTypeGroupLinkBaseData.SetNotNull( "LICTYPEKEY" );
				   }
				  }
				  else
				  {
				    rResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) } ) );
				  }
					break;
          
				
				case "MODBY":
				  if( CanAutoLoad( name ) ) {LoadByKey();}
				  if( value is string )
				  {
				   if( (string)value != _licTypeGroupLinkBaseData.MODBY )
				   {
				     _licTypeGroupLinkBaseData.SetDirty( "MODBY" );
				     _licTypeGroupLinkBaseData.MODBY = (string)value;
				     InternalOnPropertyChanged("MODBY",
               _licTypeGroupLinkBaseData.MODBY);
				   }
				   if( IsEmptyValue( value ) )
				   {
						 _licTypeGroupLinkBaseData.SetNull( "MODBY" );
				   }
				   else
				   {
				     _licTypeGroupLinkBaseData.SetNotNull( "MODBY" );
				   }
				  }
				  else
				  {
				    rResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) } ) );
				  }
					break;
          
				
				case "MODDTTM":
				  if( CanAutoLoad( name ) ) {LoadByKey();}
				  if( value is DateTime )
				  {
				   if( (DateTime)value != _licTypeGroupLinkBaseData.MODDTTM )
				   {
				     _licTypeGroupLinkBaseData.SetDirty( "MODDTTM" );
				     _licTypeGroupLinkBaseData.MODDTTM = (DateTime)value;
				     InternalOnPropertyChanged("MODDTTM",
               _licTypeGroupLinkBaseData.MODDTTM);
				   }
				   if( IsEmptyValue( value ) )
				   {
						 _licTypeGroupLinkBaseData.SetNull( "MODDTTM" );
				   }
				   else
				   {
				     _licTypeGroupLinkBaseData.SetNotNull( "MODDTTM" );
				   }
				  }
				  else
				  {
				    rResult = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) } ) );
				  }
					break;
				default :
				  rResult = base.SetDataValue( name, value );
				  break;
      }
      return rResult;
    }
    #endregion SetDataValue

    #region SetDefaultValues
    public override void SetDefaultValues(  )
    {
					_licTypeGroupLinkBaseData.ADDBY = 
						NullDefault.StringDefault;
					_licTypeGroupLinkBaseData.ADDDTTM = 
						NullDefault.DateTimeDefault;
					_licTypeGroupLinkBaseData.FILTERGRP = 
						NullDefault.IntDefault;
					_licTypeGroupLinkBaseData.LICTYPEKEY = 
						NullDefault.IntDefault;
					_licTypeGroupLinkBaseData.MODBY = 
						NullDefault.StringDefault;
					_licTypeGroupLinkBaseData.MODDTTM = 
						NullDefault.DateTimeDefault;
        base.SetDefaultValues();
    }
    #endregion SetDefaultValues

    #region IStateManager Interface Members
    #endregion
  }
}
