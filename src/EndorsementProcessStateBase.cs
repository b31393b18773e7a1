using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
  /// <summary>
  /// Provides a base implementation around the Dorveren Public Sector entity using Component Based Relationships (CBR)
  /// </summary>
  /// <remarks>Source code is available to create classes or modify the behavior of the generated component.</remarks>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class EndorsementProcessStateBase : LinkComponent, IEndorsementProcessStateBase
  {
    /// <summary>
    /// This is built lazily by GetSchemaTable and shared across all instances.
    /// </summary>
    protected static SchemaTable m_SchemaTable = null;
    
    /// <summary>
    /// .ctor
    /// </summary>
    public EndorsementProcessStateBase()
    {
      // Both constructors must register the same table, key, ID columns and parent links.
      // SetDefaultValues runs last so every field starts at its null default.
      this.m_sTableName = "ENDRPROCSTATE";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "ENDRPROCSTATEKEY"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "APLICENDRTYPEKEY"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "APLICPROCESSSTATEKEY"));

      this.ParentLinkages.Add(new DBParentLinkage("APLICENDRTYPEKEY", "APLICENDRTYPEKEY", "LICENDRTYPE"));
      this.ParentLinkages.Add(new DBParentLinkage("APLICPROCESSSTATEKEY", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));

      SetDefaultValues();
    }

    /// <summary>
    /// .ctor
    /// </summary>
    public EndorsementProcessStateBase(SerializationInfo info, StreamingContext context)
       : base(info, context)
    {
      // This must stay identical to the parameterless constructor's registration.
      this.m_sTableName = "ENDRPROCSTATE";
      this.KeyColumns.Add(new DBRef(this.m_sTableName, "ENDRPROCSTATEKEY"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "APLICENDRTYPEKEY"));
      this.IDColumns.Add(new DBRef(this.m_sTableName, "APLICPROCESSSTATEKEY"));

      this.ParentLinkages.Add(new DBParentLinkage("APLICENDRTYPEKEY", "APLICENDRTYPEKEY", "LICENDRTYPE"));
      this.ParentLinkages.Add(new DBParentLinkage("APLICPROCESSSTATEKEY", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));

      // The defaults are reset after deserialisation setup, and the base serialisation constructor
      // has already run by this point.
      SetDefaultValues();
    }

    // Underlying storage for properties with non-generic types
    #region Data Struct

    private EndorsementProcessStateBaseData _endorsementProcessStateBaseData = new EndorsementProcessStateBaseData();

    /// <summary>
    /// Class definition for ENDRPROCSTATE record specific data.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class EndorsementProcessStateBaseData : ComponentData<EndorsementProcessStateBaseData>
    {

      /// <summary>
      /// TheEndorsementProcessState's ADDBY property.
      /// </summary>
      public string ADDBY;

      /// <summary>
      /// TheEndorsementProcessState's ADDDTTM property.
      /// </summary>
      public DateTime ADDDTTM;

      /// <summary>
      /// TheEndorsementProcessState's APLICENDRTYPEKEY property.
      /// </summary>
      public int APLICENDRTYPEKEY;

      /// <summary>
      /// TheEndorsementProcessState's APLICPROCESSSTATEKEY property.
      /// </summary>
      public int APLICPROCESSSTATEKEY;

      /// <summary>
      /// TheEndorsementProcessState's ENDRPROCSTATEKEY property.
      /// </summary>
      public int ENDRPROCSTATEKEY;

      /// <summary>
      /// TheEndorsementProcessState's MODBY property.
      /// </summary>
      public string MODBY;

      /// <summary>
      /// TheEndorsementProcessState's MODDTTM property.
      /// </summary>
      public DateTime MODDTTM;


      /// <summary>
      /// Constructor.
      /// </summary>
      public EndorsementProcessStateBaseData() : base(7) { }

      /// <summary>
      /// Get index of column.
      /// </summary>
      /// <param name="name">The name of the column.</param>
      /// <returns>Index of the column.</returns>
      public override int GetColumnIndex(string name)
      {
          // An unknown name returns -1. The indices 0 to 6 must match the column count 7 passed to
          // the base constructor and stay unique.
          int iReturn = -1;
          switch(name.ToUpper())
          {
            case "ADDBY":
              iReturn = 0;
              break;
            case "ADDDTTM":
              iReturn = 1;
              break;
            case "APLICENDRTYPEKEY":
              iReturn = 2;
              break;
            case "APLICPROCESSSTATEKEY":
              iReturn = 3;
              break;
            case "ENDRPROCSTATEKEY":
              iReturn = 4;
              break;
            case "MODBY":
              iReturn = 5;
              break;
            case "MODDTTM":
              iReturn = 6;
              break;
        }
        return iReturn;
      }

      /// <summary>
      /// Copy a EndorsementProcessStateData object.
      /// </summary>
      /// <param name="from"></param>
      /// <param name="to"></param>
      protected override void Copy(EndorsementProcessStateBaseData from, EndorsementProcessStateBaseData to)
      {
      // Every field must be copied here. A new column also needs entries in GetColumnIndex,
      // GetDataValue, SetDataValue, SetDefaultValues and the schema.
      to.ADDBY = from.ADDBY;
      to.ADDDTTM = from.ADDDTTM;
      to.APLICENDRTYPEKEY = from.APLICENDRTYPEKEY;
      to.APLICPROCESSSTATEKEY = from.APLICPROCESSSTATEKEY;
      to.ENDRPROCSTATEKEY = from.ENDRPROCSTATEKEY;
      to.MODBY = from.MODBY;
      to.MODDTTM = from.MODDTTM;
      }

    }
    #endregion //Data Struct

    #region Properties

    /// <summary>
    /// Identifies the Endorsement Process State by the unique number generated
  /// by the system. This key number is unique to each endorsement
  /// process state and is used internally by Dorveren EAM.
    /// </summary>
    /// <summary>
    /// Gets or sets the Endorsement Process State.
    /// </summary>
    /// <param name="value">The EndorsementProcessStateKey value to set. Passing in NULL clears value. Passing EMPTY_INT or EMPTY_DOUBLE clears value.</param>
    /// <remarks>Source code is available to modify the behavior of the set and get property.</remarks>
    public virtual int EndorsementProcessStateKey
    {
      get
      {
        return _endorsementProcessStateBaseData.ENDRPROCSTATEKEY;
      }
      set
      {
        bool propertyChanged = false;  // indicates that the property has been changed
        bool isThisDirty = false;  // internal flag to notify parent of key changes
        // Set value to IsDirty if EndorsementProcessStateKey has changed or is new.
        if (_endorsementProcessStateBaseData.ENDRPROCSTATEKEY != value)
        {
          _endorsementProcessStateBaseData.SetDirty("ENDRPROCSTATEKEY");
          isThisDirty = true;

          this.IsValid = false;  // set the Valid flag to false so that the component can't be inserted or updated without a validation call (which will reset the flag)
          // Changing the primary key clears IsLoaded, so later reads of the other columns can load
          // again by the new key.
          this.IsLoaded = false;
          propertyChanged = true;

        }

        // Empty values are stored as IntDefault and flagged null, so the field and its null flag
        // always agree after a set.
        if (Component.IsEmptyValue(value))
        {
          _endorsementProcessStateBaseData.SetNull("ENDRPROCSTATEKEY");
          _endorsementProcessStateBaseData.ENDRPROCSTATEKEY = NullDefault.IntDefault;
        }
        else
        {
          _endorsementProcessStateBaseData.SetNotNull("ENDRPROCSTATEKEY");
          _endorsementProcessStateBaseData.ENDRPROCSTATEKEY = value;
        }

        // NotifyParent runs only when the value actually differed. Setting the same key twice does
        // not notify anything.
        if (propertyChanged)
          NotifyParent();  //update children if any
        if (isThisDirty)
          InternalOnPropertyChanged("ENDRPROCSTATEKEY", _endorsementProcessStateBaseData.ENDRPROCSTATEKEY);
      }
    }
    
  /// <summary>
  /// Identifies the Endorsement Type to which this endorsement process
  /// state is associated. The system uses the display description or
  /// display value to customize online videos, instructions, scripts, Welririx
  /// jump-starts, and reminders.
  /// </summary>
  /// <summary>
    /// Gets or sets the Endorsement Type.
    /// </summary>
    /// <param name="value">The EndorsementType value to set. Passing in NULL clears value. Passing EMPTY_INT or EMPTY_DOUBLE clears value.</param>
    /// <remarks>Source code is available to modify the behavior of the set and get property.</remarks>
    public virtual IEndorsementType EndorsementType
    {
      get
      {
        if (CanAutoLoad("APLICENDRTYPEKEY"))
          LoadByKey();

        Result hr = null;
        IComponent oEndorsementType = null;

        // Reading this property has a side effect. An unset key is replaced with 1 and marked not
        // null before GetChild runs. Afterwards IsNull("APLICENDRTYPEKEY") reports false even if
        // no endorsement type was ever chosen.
        if (_endorsementProcessStateBaseData.APLICENDRTYPEKEY == NullDefault.IntDefault)
        {
          _endorsementProcessStateBaseData.APLICENDRTYPEKEY = 1; //Otherwise it may break the get component method below
          _endorsementProcessStateBaseData.SetNotNull("APLICENDRTYPEKEY");
        }
        hr = GetChild("Welririx.CDR.BusinessLicense.EndorsementType", "EndorsementType", ref oEndorsementType, true);

        // When no record is found, the returned component is still stamped with this row's key, so
        // the caller can tell which key was looked up.
        if (hr[0].Code == 30) //Not Found
        {
          ((IEndorsementTypeBase)oEndorsementType).EndorsementTypeKey = _endorsementProcessStateBaseData.APLICENDRTYPEKEY;
        }
        else if (oEndorsementType != null)
        {
          // When a record is found, the child's key is written back here and a change event is
          // raised, even if the key is unchanged.
          _endorsementProcessStateBaseData.APLICENDRTYPEKEY = ((IEndorsementTypeBase)oEndorsementType).EndorsementTypeKey;
          InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementProcessStateBaseData.APLICENDRTYPEKEY);
        }
        return (IEndorsementType)oEndorsementType;
      }
      set
      {
        // Force load all data from db if this value has not been loaded yet.
        if (CanAutoLoad("APLICENDRTYPEKEY"))
          LoadByKey();

        bool propertyChanged = false;  // indicates that the property has been changed
        // Set value to IsDirty if  EndorsementProcessStateKey has changed or is new.
        if ((value == null && _endorsementProcessStateBaseData.APLICENDRTYPEKEY != NullDefault.IntDefault) ||
          (value != null && _endorsementProcessStateBaseData.APLICENDRTYPEKEY != ((IEndorsementTypeBase)value).EndorsementTypeKey))
        {
          _endorsementProcessStateBaseData.SetDirty("APLICENDRTYPEKEY");
          propertyChanged = true;

          // Causes IsValid to be false so that the component must
        // go through calling Validate method to reset IsValid flag.
          if (IsValid)
          {
            IsValid = false;
          }

          // This fixes writing the parent's default value of an
          // optional relationship to a child even though it is NULL
          if (Component.IsEmptyValue(value))
          {
            // This goes through the EndorsementProcessStateKey setter rather than the field, so
            // the primary key is flagged null and NotifyParent runs.
            EndorsementProcessStateKey = NullDefault.IntDefault;
          }
        }

        // A null value or a key of 0 detaches the child and stores 1. The key is then marked not
        // null below, so clearing through this property never leaves the column null.
        if (value == null || ((IEndorsementTypeBase)value).EndorsementTypeKey == 0)
        {
          this.RemoveChild("Welririx.CDR.BusinessLicense.EndorsementType", "EndorsementType");
          _endorsementProcessStateBaseData.APLICENDRTYPEKEY = 1; //NO KEY(System Generated)
        }
        else
        {
          this.SetChild("Welririx.CDR.BusinessLicense.EndorsementType", "EndorsementType", value);
          _endorsementProcessStateBaseData.APLICENDRTYPEKEY = ((IEndorsementTypeBase)value).EndorsementTypeKey;
        }

        _endorsementProcessStateBaseData.SetNotNull("APLICENDRTYPEKEY");

        if (propertyChanged)
          InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementProcessStateBaseData.APLICENDRTYPEKEY);
      }
    }
    
  /// <summary>
  /// Identifies the Program State to which this endorsement process state is
  /// associated. The system uses the display description or display value
  /// to customize online videos, instructions, scripts, Info Advis jump-starts,
  /// and reminders.
  /// </summary>
  /// <summary>
    /// Gets or sets the ProcessState.
    /// </summary>
    /// <param name="value">The ProcessState value to set. Passing in NULL clears value. Passing EMPTY_INT or EMPTY_DOUBLE clears value.</param>
    /// <remarks>Source code is available to modify the behavior of the set and get property.</remarks>
    public virtual ILicenseProcessState ProcessState
    {
      get
      {
        if (CanAutoLoad("APLICPROCESSSTATEKEY"))
          LoadByKey();

        Result hr = null;
        IComponent oLicenseProcessState = null;

        // Reading this property has a side effect. An unset key is replaced with 1 and marked not
        // null before GetChild runs. Afterwards IsNull("APLICPROCESSSTATEKEY") reports false even
        // if no process state was ever chosen.
        if (_endorsementProcessStateBaseData.APLICPROCESSSTATEKEY == NullDefault.IntDefault)
        {
          _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY = 1; //Otherwise it may break the get component method below
          _endorsementProcessStateBaseData.SetNotNull("APLICPROCESSSTATEKEY");
        }
        hr = GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState", ref oLicenseProcessState, true);

        // When no record is found, the returned component is still stamped with this row's key, so
        // the caller can tell which key was looked up.
        if (hr[0].Code == 30) //Not Found
        {
          ((ILicenseProcessStateBase)oLicenseProcessState).ProcessStateKey = _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY;
        }
        else if (oLicenseProcessState != null)
        {
          // When a record is found, the child's key is written back here and a change event is
          // raised, even if the key is unchanged.
          _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY = ((ILicenseProcessStateBase)oLicenseProcessState).ProcessStateKey;
          InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY);
        }
        return (ILicenseProcessState)oLicenseProcessState;
      }
      set
      {
        // Force load all data from db if this value has not been loaded yet.
        if (CanAutoLoad("APLICPROCESSSTATEKEY"))
          LoadByKey();

        bool propertyChanged = false;  // indicates that the property has been changed
        // Set value to IsDirty if  EndorsementProcessStateKey has changed or is new.
        if ((value == null && _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY != NullDefault.IntDefault) ||
          (value != null && _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY != ((ILicenseProcessStateBase)value).ProcessStateKey))
        {
          _endorsementProcessStateBaseData.SetDirty("APLICPROCESSSTATEKEY");
          propertyChanged = true;

          // Causes IsValid to be false so that the component must
        // go through calling Validate method to reset IsValid flag.
          if (IsValid)
          {
            IsValid = false;
          }

          // This fixes writing the parent's default value of an
          // optional relationship to a child even though it is NULL
          if (Component.IsEmptyValue(value))
          {
            // This goes through the EndorsementProcessStateKey setter rather than the field, so
            // the primary key is flagged null and NotifyParent runs.
            EndorsementProcessStateKey = NullDefault.IntDefault;
          }
        }

        // A null value or a key of 0 detaches the child and stores 1. The key is then marked not
        // null below, so clearing through this property never leaves the column null.
        if (value == null || ((ILicenseProcessStateBase)value).ProcessStateKey == 0)
        {
          this.RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState");
          _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY = 1; //NO KEY(System Generated)
        }
        else
        {
          this.SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "ProcessState", value);
          _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY = ((ILicenseProcessStateBase)value).ProcessStateKey;
        }

        _endorsementProcessStateBaseData.SetNotNull("APLICPROCESSSTATEKEY");

        if (propertyChanged)
          InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY);
      }
    }
    #endregion //Properties

    #region ComponentBase Overrides

    /// <summary>
    /// Gets Moniker for License property to determine if client can create/delete
    /// instances of this Component.
    /// If this Component is not dependent on a License, return null instead.
    /// </summary>
    public override string SystemLicense
    {
      get
      {
        // This license moniker decides whether a client may create or delete instances.
        return "CDR Licensing";
      }
    }

    /// <summary>
    /// For internal use. Do not call this method directly.
    /// </summary>
    [ClientVisibility(ClientVisibility.VisibilityLevel.Privileged)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _endorsementProcessStateBaseData;
      }
    }

    #region Check
    /// <summary>
    /// For internal use. Do not call this method directly.
    /// </summary>
    protected override Result CheckAllRequired()
    {
      Result results = Result.Success;
      Result tmpresults = Result.Success;

      // The base checks run first, and this class appends its own errors to that result.
      results = base.CheckAllRequired();

      if (EndorsementType != null)
      {
        tmpresults = EndorsementType.CheckRequiredIDs();
      }
      // The error is added when the link is a null record, when the key is flagged null, or when
      // the child's required IDs failed. tmpresults carries the child's failures into the result.
      if (EndorsementType == null || EndorsementType.IsNullRec || this.IsNull("APLICENDRTYPEKEY") || !tmpresults.IsSuccess) 
      {
        results = results.Add(tmpresults);
        results = results.Add(new Result(4479000, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] { "EndorsementType", "EndorsementProcessState" })));
      }

      if (ProcessState != null)
      {
        tmpresults = ProcessState.CheckRequiredIDs();
      }
      // The error is added when the link is a null record, when the key is flagged null, or when
      // the child's required IDs failed. tmpresults carries the child's failures into the result.
      if (ProcessState == null || ProcessState.IsNullRec || this.IsNull("APLICPROCESSSTATEKEY") || !tmpresults.IsSuccess) 
      {
        results = results.Add(tmpresults);
        results = results.Add(new Result(4479002, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorRequired", new string[] { "ProcessState", "EndorsementProcessState" })));
      }
      return results;
    }


    /// <summary>
    /// For internal use. Do not call this method directly.
    /// </summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result results = Result.Success;
      Result tmpresults = Result.Success;

      results = base.CheckChildrenInDatabase();

      if (this.EndorsementType != null)
      {
        tmpresults = this.EndorsementType.CheckInDatabase();
        if (!tmpresults.IsSuccess)
        {
          // The lookup failure is reported together with the child's own results, so both messages
          // reach the caller.
          results = results.Add(new Result(4479001, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "EndorsementType" })));
          results = results.Add(tmpresults);
        }
        else if (IsDirty("APLICENDRTYPEKEY") && !EndorsementType.IsEffective && ((IReadOnlyComponent)EndorsementType).IsLoaded)
        {
          results = results.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[] { "EndorsementType" })));
        }
        else
        {
          // Assigning the property to itself runs its setter on purpose. The setter re-registers
          // the loaded child through SetChild and copies the child's key back into
          // APLICENDRTYPEKEY. This happens only when the record exists and either is effective or
          // its key is not dirty.
          this.EndorsementType = this.EndorsementType;
        }
      }

      if (this.ProcessState != null)
      {
        tmpresults = this.ProcessState.CheckInDatabase();
        if (!tmpresults.IsSuccess)
        {
          // The lookup failure is reported together with the child's own results, so both messages
          // reach the caller.
          results = results.Add(new Result(4479003, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "ProcessState" })));
          results = results.Add(tmpresults);
        }
        else if (IsDirty("APLICPROCESSSTATEKEY") && !ProcessState.IsEffective && ((IReadOnlyComponent)ProcessState).IsLoaded)
        {
          results = results.Add(new Result(2029, ResultSeverity.ValidationError, LoadLocalString("Component_ErrorNotEffective", new string[] { "ProcessState" })));
        }
        else
        {
          // Assigning the property to itself runs its setter on purpose. The setter re-registers
          // the loaded child through SetChild and copies the child's key back into
          // APLICPROCESSSTATEKEY. This happens only when the record exists and either is effective
          // or its key is not dirty.
          this.ProcessState = this.ProcessState;
        }
      }
      return results;
    }
    #endregion //Check

    #region Get

    /// <summary>
    /// Implements a type safe Get method.
    /// Uses "this indexer" to call recursively through all parents.
    /// Should only be called when the CBR is logically connected to
    /// the database.
    /// </summary>
    /// <param name="name">Name of property</param>
    /// <returns>Value of property</returns>
    /// <example>
    /// <code>
    /// int id = (int)child["id"];
    /// </code>
    /// </example>
    /// <returns>Returns the object to be gotten.</returns>
    public override object GetDataValue(string name)
    {
      object oReturn = null;
      // Names are matched case-insensitively. Any name not listed here falls through to the base
      // class.
      switch (name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name))
            LoadByKey();
          oReturn = _endorsementProcessStateBaseData.ADDBY;
          break;

        case "ADDDTTM":
          if (CanAutoLoad(name))
            LoadByKey();
          oReturn = _endorsementProcessStateBaseData.ADDDTTM;
          break;

        case "APLICENDRTYPEKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          oReturn = _endorsementProcessStateBaseData.APLICENDRTYPEKEY;
          break;

        case "APLICPROCESSSTATEKEY":
          if (CanAutoLoad(name))
            LoadByKey();
          oReturn = _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY;
          break;

        case "ENDRPROCSTATEKEY":
          // The primary key is returned without an auto-load, so it returns whatever key is
          // currently set, even before any load.
          oReturn = _endorsementProcessStateBaseData.ENDRPROCSTATEKEY;
          break;

        case "MODBY":
          if (CanAutoLoad(name))
            LoadByKey();
          oReturn = _endorsementProcessStateBaseData.MODBY;
          break;

        case "MODDTTM":
          if (CanAutoLoad(name))
            LoadByKey();
          oReturn = _endorsementProcessStateBaseData.MODDTTM;
          break;

        default:
          oReturn = base.GetDataValue(name);
          break;
      }
      return oReturn;
    }

    #endregion //Get
    #endregion //Basic Overrides

    #region Relating

    /// <summary>
    /// For internal use. Do not call this method directly.
    /// </summary>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result hr = Result.Success;

      // The pool is keyed by name plus a suffix, so repeated calls leave an existing entry in
      // place and only add missing ones.
      if (!oFKRelationships.ContainsKey("FK_ENDRPROCSTATE_ENDRTYPE1"))
      {
        CRelation oRlt = new CRelation();
        oRlt.Name = "FK_ENDRPROCSTATE_ENDRTYPE";
        oRlt.FromProdFamAndTable = "CDR.BusinessLicense.ENDRPROCSTATE";
        oRlt.FromKey = "APLICENDRTYPEKEY";
        oRlt.ToProdFamAndTable = "CDR.BusinessLicense.LICENDRTYPE";
        oRlt.ToKey = "APLICENDRTYPEKEY";
        oRlt.CommonID = "ProcessStates";

        oFKRelationships.Add("FK_ENDRPROCSTATE_ENDRTYPE1", oRlt);
      }

      // The pool is keyed by name plus a suffix, so repeated calls leave an existing entry in
      // place and only add missing ones.
      if (!oFKRelationships.ContainsKey("FK_ENDRPROCSTATE_PROCSTATE1"))
      {
        CRelation oRlt = new CRelation();
        oRlt.Name = "FK_ENDRPROCSTATE_PROCSTATE";
        oRlt.FromProdFamAndTable = "CDR.BusinessLicense.ENDRPROCSTATE";
        oRlt.FromKey = "APLICPROCESSSTATEKEY";
        oRlt.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
        oRlt.ToKey = "APLICPROCESSSTATEKEY";
        oRlt.CommonID = "Endorsements";

        oFKRelationships.Add("FK_ENDRPROCSTATE_PROCSTATE1", oRlt);
      }
      return hr;
    }
    #endregion //Relating

    #region Schema
    /// <summary>
    /// This lock object guards only the one-time build of m_SchemaTable.
    /// </summary>
    static private object m_SchemaTableSync = new object();
    /// <summary>
    /// For internal use. Do not call this method directly.
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result hr = Result.Success;
      // This is double-checked locking. The unlocked test skips the lock once the table exists,
      // and the second test inside the lock stops two threads from both building it. The table is
      // static, so one instance is shared by every component of this type.
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "ENDRPROCSTATE";
            oTable.Owner = "CDR_BusinessLicense";
            oTable.CommonID = "EndorsementProcessState";
            oTable.ProductFamily = "CDR.BusinessLicense";
            oTable.HasNullRec = false;
            oTable.Moniker = "Welririx.CDR.BusinessLicense.EndorsementProcessState";
            oTable.TableType = TableType.Addable | TableType.Updateable | TableType.Generate;

            SchemaColumn ADDBY = new SchemaColumn();
            ADDBY.Name = "ADDBY";
            ADDBY.CommonID = "AddedBy";
            ADDBY.DataType = "V";
            ADDBY.ParentObject = oTable;
            ADDBY.Length = 30;
            ADDBY.UseSearchOrder = 0;
            ADDBY.ShowSearchOrder = 0;
            ADDBY.DefaultValue = @"";
            ADDBY.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", ADDBY);

            SchemaColumn ADDDTTM = new SchemaColumn();
            ADDDTTM.Name = "ADDDTTM";
            ADDDTTM.CommonID = "AddedDateTime";
            ADDDTTM.DataType = "T";
            ADDDTTM.ParentObject = oTable;
            ADDDTTM.Length = 0;
            ADDDTTM.UseSearchOrder = 0;
            ADDDTTM.ShowSearchOrder = 0;
            // The add timestamp defaults on the database side. This differs from MODDTTM, which
            // has no default.
            ADDDTTM.DefaultValue = @"GETDATE()";
            ADDDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", ADDDTTM);

            SchemaColumn ENDRPROCSTATEKEY = new SchemaColumn();
            ENDRPROCSTATEKEY.Name = "ENDRPROCSTATEKEY";
            ENDRPROCSTATEKEY.CommonID = "EndorsementProcessStateKey";
            ENDRPROCSTATEKEY.DataType = "I";
            ENDRPROCSTATEKEY.ParentObject = oTable;
            ENDRPROCSTATEKEY.Length = 0;
            ENDRPROCSTATEKEY.UseSearchOrder = 0;
            ENDRPROCSTATEKEY.ShowSearchOrder = 0;
            ENDRPROCSTATEKEY.DefaultValue = @"";
            ENDRPROCSTATEKEY.HasCheckConstraint = false;
            // ENDRPROCSTATEKEY is the only primary key column. The two foreign keys are ID
            // columns, as registered in the constructors.
            ENDRPROCSTATEKEY.Key = "PRIMARY";
            ENDRPROCSTATEKEY.RefTable = "ZEQ_ENDRPROCSTATE";
            oTable.PrimaryKeyColl.Add(@"ENDRPROCSTATEKEY");
            oTable.Columns.Add("ENDRPROCSTATEKEY", ENDRPROCSTATEKEY);

            SchemaColumn APLICENDRTYPEKEY = new SchemaColumn();
            APLICENDRTYPEKEY.Name = "APLICENDRTYPEKEY";
            APLICENDRTYPEKEY.CommonID = "EndorsementType";
            APLICENDRTYPEKEY.DataType = "I";
            APLICENDRTYPEKEY.ParentObject = oTable;
            APLICENDRTYPEKEY.Length = 0;
            APLICENDRTYPEKEY.UseSearchOrder = 0;
            APLICENDRTYPEKEY.ShowSearchOrder = 0;
            // The schema default of 1 matches the key the property getters and setters store when
            // no record is linked.
            APLICENDRTYPEKEY.DefaultValue = @"1";
            APLICENDRTYPEKEY.HasCheckConstraint = false;
            APLICENDRTYPEKEY.FKey = "CDR.BusinessLicense.LICENDRTYPE";
            APLICENDRTYPEKEY.FKeyAsCommonID = "CDR.BusinessLicense.EndorsementType";
            APLICENDRTYPEKEY.FKeyColName = @"APLICENDRTYPEKEY";
            // Each foreign key column is declared as its own UNIQUE constraint, so the schema
            // allows at most one row per endorsement type and at most one row per process state.
            APLICENDRTYPEKEY.Key = @"UNIQUE";
            oTable.UniqueConstraintColl.Add(@"EndorsementType");
            oTable.Columns.Add("APLICENDRTYPEKEY", APLICENDRTYPEKEY);

            SchemaColumn MODBY = new SchemaColumn();
            MODBY.Name = "MODBY";
            MODBY.CommonID = "LastModifiedBy";
            MODBY.DataType = "V";
            MODBY.ParentObject = oTable;
            MODBY.Length = 30;
            MODBY.UseSearchOrder = 0;
            MODBY.ShowSearchOrder = 0;
            MODBY.DefaultValue = @"";
            MODBY.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", MODBY);

            SchemaColumn MODDTTM = new SchemaColumn();
            MODDTTM.Name = "MODDTTM";
            MODDTTM.CommonID = "LastModifiedDateTime";
            MODDTTM.DataType = "T";
            MODDTTM.ParentObject = oTable;
            MODDTTM.Length = 0;
            MODDTTM.UseSearchOrder = 0;
            MODDTTM.ShowSearchOrder = 0;
            MODDTTM.DefaultValue = @"";
            MODDTTM.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", MODDTTM);

            SchemaColumn APLICPROCESSSTATEKEY = new SchemaColumn();
            APLICPROCESSSTATEKEY.Name = "APLICPROCESSSTATEKEY";
            APLICPROCESSSTATEKEY.CommonID = "ProcessState";
            APLICPROCESSSTATEKEY.DataType = "I";
            APLICPROCESSSTATEKEY.ParentObject = oTable;
            APLICPROCESSSTATEKEY.Length = 0;
            APLICPROCESSSTATEKEY.UseSearchOrder = 0;
            APLICPROCESSSTATEKEY.ShowSearchOrder = 0;
            APLICPROCESSSTATEKEY.DefaultValue = @"1";
            APLICPROCESSSTATEKEY.HasCheckConstraint = false;
            APLICPROCESSSTATEKEY.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
            APLICPROCESSSTATEKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
            APLICPROCESSSTATEKEY.FKeyColName = @"APLICPROCESSSTATEKEY";
            APLICPROCESSSTATEKEY.Key = @"UNIQUE";
            oTable.UniqueConstraintColl.Add(@"ProcessState");
            oTable.Columns.Add("APLICPROCESSSTATEKEY", APLICPROCESSSTATEKEY);

            // The shared field is published only after every column is added, so the outer
            // unlocked check never hands out a half-built table.
            m_SchemaTable = oTable;
          }//end if m_SchemaTable == null 
        }//end lock
      }//end if m_SchemaTable == null 
      // The out parameter is assigned on every path, including when another thread built the
      // table.
      oTable = m_SchemaTable;
      return hr;
    }

    /// <summary>
    /// For internal use. Do not call this method directly.
    /// </summary>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      // This returns null for every id.
      string sTableName = null;
      return sTableName;
    }

    /// <summary>
    /// For internal use. Do not call this method directly.
    /// </summary>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result hr = Result.Success;
      oTable = null;
      // The shared static table is fetched first. Parent class columns are appended only if that
      // fetch succeeded.
      hr = EndorsementProcessStateBase.GetSchemaTable(out oTable);
      if (hr.IsSuccess)
      {
        //append the parent schema to our schema
        hr = AppendParentClassColumnsToSchema(ref oTable);
      }
      return hr;
    }
    #endregion

    #region Set

    /// <summary>
    /// Implements a type safe Set method.
    /// Should only be called when the CBR is logically connected to
    /// the database.
    /// </summary>
    /// <param name="name">Name of column or child collection</param>
    /// <param name="value">Value to set to</param>
    /// <example>child["id"] = 12345;</example>
    /// <returns>Returns the result of setting the specified value.</returns>
    public override Result SetDataValue(string name, object value)
    {
      Result oR = Result.Success;
      // Names are matched case-insensitively, and the value must be exactly the boxed column type.
      // For example, a long of 5 for an int column is rejected with error 28011 and nothing
      // changes.
      switch (name.ToUpper())
      {
        case "ADDBY":
          // Force load all data from db if this value has not been loaded yet.
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is string)
          {
            // The value and dirty flag change only when the value differs, but the null flag is
            // refreshed on every call.
            if((string)value != _endorsementProcessStateBaseData.ADDBY)
            {
              _endorsementProcessStateBaseData.SetDirty("ADDBY");
              _endorsementProcessStateBaseData.ADDBY = (string)value;
              InternalOnPropertyChanged("ADDBY", _endorsementProcessStateBaseData.ADDBY);
            }
            if (IsEmptyValue(value))
            {
              _endorsementProcessStateBaseData.SetNull("ADDBY");
            }
            else
            {
              _endorsementProcessStateBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            oR = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;

        case "ADDDTTM":
          // Force load all data from db if this value has not been loaded yet.
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is DateTime)
          {
            if((DateTime)value != _endorsementProcessStateBaseData.ADDDTTM)
            {
              _endorsementProcessStateBaseData.SetDirty("ADDDTTM");
              _endorsementProcessStateBaseData.ADDDTTM = (DateTime)value;
              InternalOnPropertyChanged("ADDDTTM", _endorsementProcessStateBaseData.ADDDTTM);
            }
            if (IsEmptyValue(value))
            {
              _endorsementProcessStateBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _endorsementProcessStateBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            oR = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
          }
          break;

        case "APLICENDRTYPEKEY":
          // Force load all data from db if this value has not been loaded yet.
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is int)
          {
            // Setting the key through this path does not touch the linked child component, unlike
            // the EndorsementType setter.
            if((int)value != this._endorsementProcessStateBaseData.APLICENDRTYPEKEY)
            {
              _endorsementProcessStateBaseData.SetDirty("APLICENDRTYPEKEY");
              // Clearing IsValid forces a new validation before the row can be saved.
              base.IsValid = false;
              _endorsementProcessStateBaseData.APLICENDRTYPEKEY = (int)value;
              InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementProcessStateBaseData.APLICENDRTYPEKEY);

              // This fixes writing the parent's default value of an
              // optional relationship to a child even though it is NULL
              if (IsEmptyValue(value))
              {
                // An empty foreign key also clears the primary key, recursively through the
                // ENDRPROCSTATEKEY case.
                SetDataValue("ENDRPROCSTATEKEY", NullDefault.IntDefault);
              }
            }
            if (IsEmptyValue(value))
            {
              _endorsementProcessStateBaseData.SetNull("APLICENDRTYPEKEY");
            }
            else
            {
              _endorsementProcessStateBaseData.SetNotNull("APLICENDRTYPEKEY");
            }
          }
          else
          {
            oR = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;

        case "APLICPROCESSSTATEKEY":
          // Force load all data from db if this value has not been loaded yet.
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is int)
          {
            // Setting the key through this path does not touch the linked child component, unlike
            // the ProcessState setter.
            if((int)value != this._endorsementProcessStateBaseData.APLICPROCESSSTATEKEY)
            {
              _endorsementProcessStateBaseData.SetDirty("APLICPROCESSSTATEKEY");
              base.IsValid = false;
              _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY = (int)value;
              InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY);

              // This fixes writing the parent's default value of an
              // optional relationship to a child even though it is NULL
              if (IsEmptyValue(value))
              {
                // An empty foreign key also clears the primary key, recursively through the
                // ENDRPROCSTATEKEY case.
                SetDataValue("ENDRPROCSTATEKEY", NullDefault.IntDefault);
              }
            }
            if (IsEmptyValue(value))
            {
              _endorsementProcessStateBaseData.SetNull("APLICPROCESSSTATEKEY");
            }
            else
            {
              _endorsementProcessStateBaseData.SetNotNull("APLICPROCESSSTATEKEY");
            }
          }
          else
          {
            oR = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;

        case "ENDRPROCSTATEKEY":
        // There is no auto-load before this change, because the key itself decides what a load
        // would fetch.
        if (value is int)
          {
            if((int)value != _endorsementProcessStateBaseData.ENDRPROCSTATEKEY)
            {
              _endorsementProcessStateBaseData.SetDirty("ENDRPROCSTATEKEY");
              this.IsValid = false;  // set the Valid flag to false so that the component can't be inserted or updated without a validation call (which will reset the flag)
              // Changing the key marks the component unloaded and notifies the parent before the
              // change event is raised.
              this.IsLoaded = false;
              _endorsementProcessStateBaseData.ENDRPROCSTATEKEY = (int)value;
              NotifyParent();  //update children if any
              InternalOnPropertyChanged("ENDRPROCSTATEKEY", _endorsementProcessStateBaseData.ENDRPROCSTATEKEY);
            }
            if (IsEmptyValue(value))
            {
              _endorsementProcessStateBaseData.SetNull("ENDRPROCSTATEKEY");
            }
            else
            {
              _endorsementProcessStateBaseData.SetNotNull("ENDRPROCSTATEKEY");
            }
          }
          else
          {
            oR = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;

        case "MODBY":
          // Force load all data from db if this value has not been loaded yet.
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is string)
          {
            if((string)value != _endorsementProcessStateBaseData.MODBY)
            {
              _endorsementProcessStateBaseData.SetDirty("MODBY");
              _endorsementProcessStateBaseData.MODBY = (string)value;
              InternalOnPropertyChanged("MODBY", _endorsementProcessStateBaseData.MODBY);
            }
            if (IsEmptyValue(value))
            {
              _endorsementProcessStateBaseData.SetNull("MODBY");
            }
            else
            {
              _endorsementProcessStateBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            oR = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;

        case "MODDTTM":
          // Force load all data from db if this value has not been loaded yet.
          if (CanAutoLoad(name))
            LoadByKey();

          if (value is DateTime)
          {
            if((DateTime)value != _endorsementProcessStateBaseData.MODDTTM)
            {
              _endorsementProcessStateBaseData.SetDirty("MODDTTM");
              _endorsementProcessStateBaseData.MODDTTM = (DateTime)value;
              InternalOnPropertyChanged("MODDTTM", _endorsementProcessStateBaseData.MODDTTM);
            }
            if (IsEmptyValue(value))
            {
              _endorsementProcessStateBaseData.SetNull("MODDTTM");
            }
            else
            {
              _endorsementProcessStateBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            oR = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
          }
          break;

        default:
          // Names this class does not own are handled by the base class.
          oR = base.SetDataValue(name, value);
          break;
      }
      return oR;
    }
    #endregion //Set

    #region Default Values
    /// <summary>
    /// Sets the default values for this Component.
    /// </summary>
    public override void SetDefaultValues()
    {
      // Every field starts at its NullDefault value, which the getters and setters treat as empty.
      this._endorsementProcessStateBaseData.ADDBY = NullDefault.StringDefault;
      this._endorsementProcessStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      this._endorsementProcessStateBaseData.APLICENDRTYPEKEY = NullDefault.IntDefault;
      this._endorsementProcessStateBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
      this._endorsementProcessStateBaseData.ENDRPROCSTATEKEY = NullDefault.IntDefault;
      this._endorsementProcessStateBaseData.MODBY = NullDefault.StringDefault;
      this._endorsementProcessStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
      // The base defaults are applied after this class's own fields are set.
      base.SetDefaultValues();
    }

    #endregion

  } //end of class EndorsementProcessStateBase
} //end of namespace Welririx.CDR.BusinessLicense
