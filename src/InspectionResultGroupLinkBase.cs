using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;

#pragma warning disable 1591

namespace Welririx.CDR.BusinessLicense
{
// -----------------------------------------------------------------------------
// class InspectionResultGroupLinkBase
// -----------------------------------------------------------------------------
/// <summary>
/// <para>The InspectionResultGroupLink_component class is the base class for Welririx.CDR.BusinessLicense.InspectionResultGroupLink.
/// If there is custom code free from regeneration, it must only be implemented in Welririx.CDR.BusinessLicense.InspectionResultGroupLink
/// which inherits from this class.</para>
/// <para>[Template2.1 : class_desc.INLClassDescription]</para>
/// </summary>
[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
public abstract class InspectionResultGroupLinkBase : LinkComponent, IInspectionResultGroupLinkBase
{

  #region Constructors and initialisation
  /// <summary>
  /// The default Class Constuctor initialises any auto-properties we with to here.
  /// </summary>
  public InspectionResultGroupLinkBase() : base ()
  {
    // [DBTABLE.TableName]
    m_sTableName = "LICINSPRESGRPLINK";

    // [KEY1/2/3/4/5_COLUMNS]
    KeyColumns.Add(new DBRef (m_sTableName, "FILTERGRP"));
    KeyColumns.Add(new DBRef(m_sTableName, "INSPRES"));
    // [KEY1/2/3/4/5_COLUMNS]

    // [LINKS]
    // [Template2.1 : link_new.BasicTemplate]
    ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
    ParentLinkages.Add(new DBParentLinkage("INSPRES", "CODE", "LICINSPRESULT"));

    SetDefaultValues();
  }

  // [DBTABLE.TableName]
  /// <summary>
  /// The default Class Constructor for serialization.
  /// </summary>
  public InspectionResultGroupLinkBase(SerializationInfo info,
    StreamingContext context) : base (info, context)
  {
    // [DBTABLE.TableName]
    m_sTableName = "LICINSPRESGRPLINK";

    // [KEY1/2/3/4/5_COLUMNS]
    KeyColumns.Add(new DBRef (m_sTableName, "FILTERGRP"));
    KeyColumns.Add(new DBRef(m_sTableName, "INSPRES"));
    // [KEY1/2/3/4/5_COLUMNS]

    // [LINKS]
    // [Template2.1 : link_new.BasicTemplate]
    ParentLinkages.Add(new DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP"));
    ParentLinkages.Add(new DBParentLinkage("INSPRES", "CODE", "LICINSPRESULT"));

    SetDefaultValues();
  }
  #endregion

  #region SchemaTable member retrieval related code
  /// <summary>
  /// This class object's Schema as found in the database.
  /// </summary>
  protected static SchemaTable m_SchemaTable = null;
  public static Result GetSchemaTable(out SchemaTable oTable)
  {
    Result oResult = Result.Success;

    if (m_SchemaTable == null)
    {
      lock (m_SchemaTableSync)
      {
        if (m_SchemaTable == null)
        {
          // [Template: table_def.BasicTableNLinkDef with column generation for schema definition]
          oTable  = new SchemaTable();
		      oTable.Name = "LICINSPRESGRPLINK";
		      oTable.Owner = "CDR_BusinessLicense";
		      oTable.CommonID = "InspectionResultGroupLink";
		      oTable.ProductFamily = "CDR.BusinessLicense";
          oTable.HasNullRec = true;
					oTable.Moniker = "Welririx.CDR.BusinessLicense.InspectionResultGroupLink";
			    oTable.TableType = Welririx.Core.Data.TableType.Link;

          SchemaColumn oColumn;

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
          oColumn.Name = "INSPRES";
          oColumn.CommonID = "InspectionResult";
          oColumn.DataType = "V";
          oColumn.ParentObject = oTable;
          oColumn.Length = 10;
          oColumn.UseSearchOrder = 0;
          oColumn.ShowSearchOrder = 0;
          oColumn.DefaultValue = " ";
          oColumn.HasCheckConstraint = false;
          oColumn.FKey = "CDR.BusinessLicense.LICINSPRESULT";
          oColumn.FKeyAsCommonID = "CDR.BusinessLicense.InspectionResult";
          oColumn.FKeyColName = "CODE";
          oColumn.Key = "PRIMARY";
          oTable.PrimaryKeyColl.Add("INSPRES");
          oTable.Columns.Add("INSPRES", oColumn);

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
          // [Template: programming_db.BasicTableNLinkDef with column generation for schema definition]

          m_SchemaTable = oTable;
        }
      }
    }

    oTable = m_SchemaTable;
    
    return oResult;
  }

  /// <summary>
  /// Protected method calls the static to retrieve the schema table.
  /// </summary>
  protected override Result GetTheSchemaTable(out SchemaTable oTable)
  {
    Result oResult = Result.Success;
    oTable = null;

    if ((oResult = GetSchemaTable(out oTable)).IsSuccess)
    {
		  // Recall additional methods to import base class(es) schema columns
			if (oResult.IsSuccess)
			  oResult = AppendParentClassColumnsToSchema (ref oTable);
    }
        
    return oResult;
  }
  
  /// <summary>
  /// Returns the name of the related child's table by the common Id of the child table.
  /// <para>Only called from GetPluginsFromCache (in this class) which is called within BuildCache (in this class).</para>
  /// <para>[Template2.1 : cache_desc.CacheByCommonID_aux_table_desc]</para>
  /// </summary>
  /// <param name="sFKCommonID">The child table's common Id used to determine the table name.</param>
  /// <returns>The table name of the related child from the common Id.</returns>        
  public static string GetTableNameOfChildCollection(string sFKCommonID)
  {
    return null;
  }
  #endregion
  
  #region FK Data and Methods.  Called by static methods above.
  /// <summary>
  /// This class object's FK components and columns as found in the database.
  /// </summary>  
  public static Result GetFKRelationships(ref RelationPool oFKRelationships)
  {
    Result oResult = Result.Success;
    
    if (!oFKRelationships.ContainsKey("FK_INSPRESGRP_FILTERGRP1"))
    {
      CRelation oRelation = new CRelation();
      oRelation.Name = "FK_INSPRESGRP_FILTERGRP";
      oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPRESGRPLINK";
      oRelation.FromKey = "FILTERGRP";
      oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICFILTERGRP";
      oRelation.ToKey = "LICFILTERGRPKEY";
      oRelation.CommonID = "InspectionResultLinks";
			oFKRelationships.Add("FK_INSPRESGRP_FILTERGRP1", oRelation);
    }
    if (!oFKRelationships.ContainsKey("FK_INSPRESGRP_INSPRES1"))
    {
      CRelation oRelation = new CRelation();
      oRelation.Name = "FK_INSPRESGRP_INSPRES";
      oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICINSPRESGRPLINK";
      oRelation.FromKey = "INSPRES";
      oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICINSPRESULT";
      oRelation.ToKey = "CODE";
      oRelation.CommonID = "FilterGroupLinks";
			oFKRelationships.Add("FK_INSPRESGRP_INSPRES1", oRelation);
    }
    return oResult;
  }
  #endregion
  private static object m_SchemaTableSync = new object();

  #region FK Components.  Properties and variables.
  #region FilterGroup
  /// <summary>
  /// The underlying linked class.
  /// </summary>
  /// <returns>The parent FilterGroup with common Id FilterGroup</returns>
  public virtual IFilterGroup FilterGroup
  {
    get
    {
      Result oRes = null;
      IComponent oFilterGroup = null;
      
      // If the values in the data store are null, setup a default.
      if (_inspectionResultGroupLinkBaseData.FILTERGRP == NullDefault.IntDefault)
				{
          _inspectionResultGroupLinkBaseData.FILTERGRP = 1;
          _inspectionResultGroupLinkBaseData.SetNotNull ("FILTERGRP");
				}
				
      oRes = GetChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", ref oFilterGroup, true);

      if (oRes[0].Code == 30 && (oFilterGroup != null))
      {
        ((IFilterGroupBase)((IFilterGroup)oFilterGroup)).FilterGroupKey = (int)_inspectionResultGroupLinkBaseData.FILTERGRP;
      }
      else
      {
        if (oFilterGroup != null)
        {
          _inspectionResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)((IFilterGroup)oFilterGroup)).FilterGroupKey;
          InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);
        }
      } 
      
      return (oFilterGroup as IFilterGroup);
    }
    set
    {
      bool bChildEffectsChange = false;
      bool bChangingKeys = false;

      if ((value == null && _inspectionResultGroupLinkBaseData.FILTERGRP != NullDefault.IntDefault) ||
          (value != null && _inspectionResultGroupLinkBaseData.FILTERGRP != ((IFilterGroupBase)value).FilterGroupKey))
			{
        _inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
        bChangingKeys = true;
        IsValid = false;
        IsLoaded = false;
				bChildEffectsChange = true;
			}
		  
	    if (value == null || ((IFilterGroupBase)value).FilterGroupKey == 0)
			{
			  // Calling code sees this link as null now.
				RemoveChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup");
				_inspectionResultGroupLinkBaseData.FILTERGRP = 1;
			}
			else
			{
        SetChild("Welririx.CDR.BusinessLicense.FilterGroup", "FilterGroup", value);
        _inspectionResultGroupLinkBaseData.FILTERGRP = ((IFilterGroupBase)value).FilterGroupKey;
			}
      
      // The default is set, so this will no longer be null.
      _inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");

			// Trigger a proper update
      if (bChildEffectsChange)
				NotifyParent();

      // Trigger the change notification to allow catching of original values.
      // Ensure that this command is the last thing this method does.
      if (bChangingKeys)
        InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);
    }
  }
  
  #endregion
  #region InspectionResult
  /// <summary>
  /// The underlying linked class.
  /// </summary>
  /// <returns>The parent InspectionResult with common Id InspectionResult</returns>
  public virtual IInspectionResult InspectionResult
  {
    get
    {
      Result oRes = null;
      IComponent oInspectionResult = null;
      
      // If the values in the data store are null, setup a default.
      if (_inspectionResultGroupLinkBaseData.INSPRES == NullDefault.StringDefault)
				{
          _inspectionResultGroupLinkBaseData.INSPRES = " ";
          _inspectionResultGroupLinkBaseData.SetNotNull ("INSPRES");
				}
				
      oRes = GetChild("Welririx.CDR.BusinessLicense.InspectionResult", "InspectionResult", ref oInspectionResult, true);

      if (oRes[0].Code == 30 && (oInspectionResult != null))
      {
        ((IInspectionResult)oInspectionResult).Code = _inspectionResultGroupLinkBaseData.INSPRES;
      }
      else
      {
        if (oInspectionResult != null)
        {
          _inspectionResultGroupLinkBaseData.INSPRES = ((IInspectionResult)oInspectionResult).Code;
          InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);
        }
      } 
      
      return (oInspectionResult as IInspectionResult);
    }
    set
    {
      bool bChildEffectsChange = false;
      bool bChangingKeys = false;

      if ((value == null && _inspectionResultGroupLinkBaseData.INSPRES != NullDefault.StringDefault) ||
          (value != null && _inspectionResultGroupLinkBaseData.INSPRES != ((IInspectionResult)value).Code))
			{
        _inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
        bChangingKeys = true;
        IsValid = false;
        IsLoaded = false;
				bChildEffectsChange = true;
			}
		  
	    if (value == null || ((IInspectionResult)value).Code == "")
			{
			  // Calling code sees this link as null now.
				RemoveChild("Welririx.CDR.BusinessLicense.InspectionResult", "InspectionResult");
				_inspectionResultGroupLinkBaseData.INSPRES = " ";
			}
			else
			{
        SetChild("Welririx.CDR.BusinessLicense.InspectionResult", "InspectionResult", value);
        _inspectionResultGroupLinkBaseData.INSPRES = ((IInspectionResult)value).Code;
			}
      
      // The default is set, so this will no longer be null.
      _inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");

			// Trigger a proper update
      if (bChildEffectsChange)
				NotifyParent();

      // Trigger the change notification to allow catching of original values.
      // Ensure that this command is the last thing this method does.
      if (bChangingKeys)
        InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);
    }
  }
  
  #endregion
  #endregion

  /// <summary>
  /// The license name this component falls under.
  /// </summary>
  public override string SystemLicense
  {
    get { return "CDR Licensing"; }
  }

  #region UnderlyingDataStore and related code
  [ClientVisibility(ClientVisibility.VisibilityLevel.Never)]
  public override IComponentData UnderlyingDataStore
  {
    // [DBTABLE.TableName]
    get { return _inspectionResultGroupLinkBaseData; }
  }

  private InspectionResultGroupLinkBaseData _inspectionResultGroupLinkBaseData = new InspectionResultGroupLinkBaseData();

  /// <summary>
  /// This class is the underlying data store for the InspectionResultGroupLink_component class.
  /// </summary>
  // [DBTABLE.TableName]
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
  public class InspectionResultGroupLinkBaseData : ComponentData<InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData>
  {
    // [DATAMEMBERS]
    /// <summary>
    /// The data stores for the available table columns.
    /// </summary>
    public string ADDBY;
    public DateTime ADDDTTM;
    public int FILTERGRP;
    public string INSPRES;
    public string MODBY;
    public DateTime MODDTTM;
    // [DATAMEMBERS]
    // [EXTINTERFACE]

    public InspectionResultGroupLinkBaseData() :
      // [FIELDDATACOUNT]
      base(6) // the number of non-key columns
    {
      // [TABLEDEFAULTS.DeclareAndSetMembers]
      // [TABLEDEFAULTS.DeclareAndSetMembers]
    }
    
    protected override void Copy(InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData from, InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData to)
    {
      // [DATAMEMBERSCOPY]
      to.ADDBY = from.ADDBY;
      to.ADDDTTM = from.ADDDTTM;
      to.FILTERGRP = from.FILTERGRP;
      to.INSPRES = from.INSPRES;
      to.MODBY = from.MODBY;
      to.MODDTTM = from.MODDTTM;
      // [DATAMEMBERSCOPY]
    }

    /// <summary>
    /// Returns the 0-based column index given a column name.
    /// </summary>
    /// <param name="name">The column name</param>
    /// <returns>  returns the 0-based column index given a column name.</returns>  
    public override int GetColumnIndex(string name)
    {
      int iIndex = -1;
      
      switch (name.ToUpper())
      {
        // [TABLEMEMBERCASEINDEXASSIGN]
        case "ADDBY": iIndex = 0; break;
        case "ADDDTTM": iIndex = 1; break;
        case "FILTERGRP": iIndex = 2; break;
        case "INSPRES": iIndex = 3; break;
        case "MODBY": iIndex = 4; break;
        case "MODDTTM": iIndex = 5; break;
        // [TABLEMEMBERCASEINDEXASSIGN]
      }
      
      return iIndex;
    }
  }
  #endregion

  /// <summary>
  /// Initialise the table fields to a valid initial value.  We should not rely on
  /// constructors for this.
  /// </summary>
  public override void SetDefaultValues()
  {
    // [TABLEDEFAULTS.OnlyIfInitialValueSpecified]
    _inspectionResultGroupLinkBaseData.ADDBY = NullDefault.StringDefault;
    _inspectionResultGroupLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
    _inspectionResultGroupLinkBaseData.FILTERGRP = NullDefault.IntDefault;
    _inspectionResultGroupLinkBaseData.INSPRES = NullDefault.StringDefault;
    _inspectionResultGroupLinkBaseData.MODBY = NullDefault.StringDefault;
    _inspectionResultGroupLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
    // [TABLEDEFAULTS.OnlyIfInitialValueSpecified]

    // Call the base class to initialize it's properties.
    base.SetDefaultValues();

  }  

  #region Get and set the class data members using the string member names.
  /// <summary>
  /// Returns the value of a property given the property name.
  /// </summary>
  /// <param name="name">The property name.</param>
  /// <returns>The value of the property.</returns>  
  // [Template2.1 : attr_desc.GetSetDataValueDesc]
  public override object GetDataValue(string name)
  {
    object objResult = null;

    switch (name.ToUpper())
    {
      // [CASES.DataMembers]
      case "ADDBY":
        if (CanAutoLoad(name))
          LoadByKey();
        objResult = _inspectionResultGroupLinkBaseData.ADDBY;
        break;
      case "ADDDTTM":
        if (CanAutoLoad(name))
          LoadByKey();
        objResult = _inspectionResultGroupLinkBaseData.ADDDTTM;
        break;
      case "FILTERGRP": objResult = _inspectionResultGroupLinkBaseData.FILTERGRP; break;
      case "INSPRES": objResult = _inspectionResultGroupLinkBaseData.INSPRES; break;
      case "MODBY":
        if (CanAutoLoad(name))
          LoadByKey();
        objResult = _inspectionResultGroupLinkBaseData.MODBY;
        break;
      case "MODDTTM":
        if (CanAutoLoad(name))
          LoadByKey();
        objResult = _inspectionResultGroupLinkBaseData.MODDTTM;
        break;
      // [CASES.DataMembers]
      default: objResult = base.GetDataValue(name); break;
    }

    return objResult;
  }
    
  /// <summary>
  /// Sets the value of a property given the property name and the value.
  /// </summary>
  /// <param name="name">The property name.</param>
  /// <param name="value">The value of the property.</param>
  // [Template2.1 : attr_desc.GetSetDataValueDesc]
  public override Result SetDataValue(string name, object value)
  {
    Result oResult = Result.Success;
    
    switch (name.ToUpper())
    {
      // [CASES.DataMembers]
      case "ADDBY":
        if (CanAutoLoad(name))
          LoadByKey();
        if (value is string)
        {
          if ((string)value != _inspectionResultGroupLinkBaseData.ADDBY)
          {
            _inspectionResultGroupLinkBaseData.SetDirty("ADDBY");
            _inspectionResultGroupLinkBaseData.ADDBY = (string)value;
            InternalOnPropertyChanged("ADDBY", _inspectionResultGroupLinkBaseData.ADDBY);
          }
          if (Component.IsEmptyValue(value))
            _inspectionResultGroupLinkBaseData.SetNull("ADDBY");
          else
            _inspectionResultGroupLinkBaseData.SetNotNull("ADDBY");
        }
        else
          oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        break;
      case "ADDDTTM":
        if (CanAutoLoad(name))
          LoadByKey();
        if (value is DateTime)
        {
          if ((DateTime)value != _inspectionResultGroupLinkBaseData.ADDDTTM)
          {
            _inspectionResultGroupLinkBaseData.SetDirty("ADDDTTM");
            _inspectionResultGroupLinkBaseData.ADDDTTM = (DateTime)value;
            InternalOnPropertyChanged("ADDDTTM", _inspectionResultGroupLinkBaseData.ADDDTTM);
          }
          if (Component.IsEmptyValue(value))
            _inspectionResultGroupLinkBaseData.SetNull("ADDDTTM");
          else
            _inspectionResultGroupLinkBaseData.SetNotNull("ADDDTTM");
        }
        else
          oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        break;
      case "FILTERGRP":
        if (value is int)
        {
          if ((int)value != _inspectionResultGroupLinkBaseData.FILTERGRP)
          {
            _inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
            IsValid = false;
            IsLoaded = false;
            _inspectionResultGroupLinkBaseData.FILTERGRP = (int)value;
            NotifyParent();
            InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);
          }
          if (Component.IsEmptyValue(value))
            _inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
          else
            _inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
        }
        else
          oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
        break;
      case "INSPRES":
        if (value is string)
        {
          if ((string)value != _inspectionResultGroupLinkBaseData.INSPRES)
          {
            _inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
            IsValid = false;
            IsLoaded = false;
            _inspectionResultGroupLinkBaseData.INSPRES = (string)value;
            NotifyParent();
            InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);
          }
          if (Component.IsEmptyValue(value))
            _inspectionResultGroupLinkBaseData.SetNull("INSPRES");
          else
            _inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
        }
        else
          oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        break;
      case "MODBY":
        if (CanAutoLoad(name))
          LoadByKey();
        if (value is string)
        {
          if ((string)value != _inspectionResultGroupLinkBaseData.MODBY)
          {
            _inspectionResultGroupLinkBaseData.SetDirty("MODBY");
            _inspectionResultGroupLinkBaseData.MODBY = (string)value;
            InternalOnPropertyChanged("MODBY", _inspectionResultGroupLinkBaseData.MODBY);
          }
          if (Component.IsEmptyValue(value))
            _inspectionResultGroupLinkBaseData.SetNull("MODBY");
          else
            _inspectionResultGroupLinkBaseData.SetNotNull("MODBY");
        }
        else
          oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
        break;
      case "MODDTTM":
        if (CanAutoLoad(name))
          LoadByKey();
        if (value is DateTime)
        {
          if ((DateTime)value != _inspectionResultGroupLinkBaseData.MODDTTM)
          {
            _inspectionResultGroupLinkBaseData.SetDirty("MODDTTM");
            _inspectionResultGroupLinkBaseData.MODDTTM = (DateTime)value;
            InternalOnPropertyChanged("MODDTTM", _inspectionResultGroupLinkBaseData.MODDTTM);
          }
          if (Component.IsEmptyValue(value))
            _inspectionResultGroupLinkBaseData.SetNull("MODDTTM");
          else
            _inspectionResultGroupLinkBaseData.SetNotNull("MODDTTM");
        }
        else
          oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
        break;
      // [CASES.DataMembers]
      default: oResult = base.SetDataValue(name, value); break;
    }

    return oResult;
  }  
  #endregion

  #region Overridables - BeforeInsert.  BeforeUpdate.  BeforeDelete.  AfterInsert.  AfterUpdate.  AfterDelete.  AfterLoad.  AfterSave.
  // Utilities to validate by any checks - using objects and ids.  For user manual validation calls, use
  // the Validate* methods.
  /// <summary>
  /// Method used to check for required components.
  /// <para>
  /// This implementation checks all parent required id components against the required
  /// components arrays to determine a Result class reflecting the failure. Required keyed
  /// components are checked first then regular components.
  /// </para>
  /// </summary>
  /// <returns>A Result class reflecting the success of the required check.</returns>  
  protected override Result CheckAllRequired ()
  {
    Result oResult = Result.Success;
    Result oTempResult = Result.Success;
    
    oResult = base.CheckAllRequired();
    
    // Assign the child componenets to local variables to still be able to reference
    // them after any potential deletions.
    if (FilterGroup != null)
    {
		  oTempResult = ((IComponent)FilterGroup).CheckRequiredIDs();
    }
    // Is the class the null record, is it null or are any of the required id's null?
    if (FilterGroup == null || ((IComponent)(FilterGroup)).IsNullRec ||
      (IsNull("FILTERGRP")
        || !(oTempResult.IsSuccess)))
    {
        oResult = oResult.Add(oTempResult);
        oResult = oResult.Add(new Result(4589000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "FilterGroup", "InspectionResultGroupLink")));
    }
    
    // Assign the child componenets to local variables to still be able to reference
    // them after any potential deletions.
    if (InspectionResult != null)
    {
		  oTempResult = ((IComponent)InspectionResult).CheckRequiredIDs();
    }
    // Is the class the null record, is it null or are any of the required id's null?
    if (InspectionResult == null || ((IComponent)(InspectionResult)).IsNullRec ||
      (IsNull("INSPRES")
        || !(oTempResult.IsSuccess)))
    {
        oResult = oResult.Add(oTempResult);
        oResult = oResult.Add(new Result(4589002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionResult", "InspectionResultGroupLink")));
    }
    
    return oResult;
  }
      
  /// <summary>
  /// Method used to check for parents existing in the database.
  /// <para>
  /// This implementation checks the component arrays to determine if the parent component
  /// exists in the database. If parent exists, but the state of the key is dirty, then
  /// validate against the new keys.
  /// </para>
  /// </summary>
  /// <returns>A Result class reflecting the success of the parent in the DB.</returns>  
  protected override Result CheckChildrenInDatabase ()
  {
    Result oResult = Result.Success;
    Result oTempResult = Result.Success;
    
    // --------------------------------------------------------------------------------
    // Version2 Note
    // Any errors or dependant checking will happen within the children components.  Any
    // dependants in error will have the relevant info at the parent level.
    // --------------------------------------------------------------------------------
    
    // Check any children components
    oResult = base.CheckChildrenInDatabase();
    
    // Check the components in turn.
    if (FilterGroup != null)
    {
      oTempResult = ((IComponent)FilterGroup).CheckInDatabase();

      if (!oTempResult.IsSuccess)
      { 
        oResult = oResult.Add(new Result(4589001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "FilterGroup")));
        oResult = oResult.Add(oTempResult);
      } 
      // If the FK is in the database, but the FK keys have been changed.
      // Notice that we do not need to worry about an initial load here since the
      // CheckInDatabase above wouldn't have succeeded so we wouldn't get here.
      else if ((IsDirty("FILTERGRP"))
        && !(((IComponent)FilterGroup).IsEffective)
        && (((IReadOnlyComponent)FilterGroup).IsLoaded))
      {
        oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "FilterGroup")));
      }
      else
      { 
        FilterGroup = FilterGroup; 
      } 
	  }
    // Check the components in turn.
    if (InspectionResult != null)
    {
      oTempResult = ((IComponent)InspectionResult).CheckInDatabase();

      if (!oTempResult.IsSuccess)
      { 
        oResult = oResult.Add(new Result(4589003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionResult")));
        oResult = oResult.Add(oTempResult);
      } 
      // If the FK is in the database, but the FK keys have been changed.
      // Notice that we do not need to worry about an initial load here since the
      // CheckInDatabase above wouldn't have succeeded so we wouldn't get here.
      else if ((IsDirty("INSPRES"))
        && !(((IComponent)InspectionResult).IsEffective)
        && (((IReadOnlyComponent)InspectionResult).IsLoaded))
      {
        oResult = oResult.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionResult")));
      }
      else
      { 
        InspectionResult = InspectionResult; 
      } 
	  }

		return oResult;
  }
  #endregion
}// class InspectionResultGroupLink_component

} // namespace
