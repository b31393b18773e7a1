namespace Welririx.CDR.BusinessLicense
{
  using System;
  using System.CodeDom.Compiler;
  using System.Xml.Serialization;
  using System.Runtime.Serialization;
  using Welririx.Core;
  using Welririx.Core.Attributes;
  using Welririx.Core.Business;
  using Welririx.Core.Data;

  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class ReviewTypeCodeViolationGroupBase
    : LinkComponent, IReviewTypeCodeViolationGroupBase
  {
    protected static SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync = new Object();
    private ReviewTypeCodeViolationGroupBaseData
      _reviewTypeCodeViolationGroupBaseData
      = new ReviewTypeCodeViolationGroupBaseData();

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewTypeCodeViolationGroupBaseData
      : ComponentData<ReviewTypeCodeViolationGroupBaseData>
    {
      public String ADDBY;
      public DateTime ADDDTTM;
      public Int32 APLICREVIEWTYPEKEY;
      public String CODEVIOLGRP;
      public DateTime EFFDATE;
      public DateTime EXPDATE;
      public Int32 LICREVTYPECODEVIOLGRPKEY;
      public String MODBY;
      public DateTime MODDTTM;
      public ReviewTypeCodeViolationGroupBaseData() : base(9)
      {
      }
      public override Int32 GetColumnIndex(String name)
      {
        Int32 retVal = -1;
        switch (name.ToUpper())
        {
        case "ADDBY":
          retVal = 0;
          break;
        case "ADDDTTM":
          retVal = 1;
          break;
        case "APLICREVIEWTYPEKEY":
          retVal = 2;
          break;
        case "CODEVIOLGRP":
          retVal = 3;
          break;
        case "EFFDATE":
          retVal = 4;
          break;
        case "EXPDATE":
          retVal = 5;
          break;
        case "LICREVTYPECODEVIOLGRPKEY":
          retVal = 6;
          break;
        case "MODBY":
          retVal = 7;
          break;
        case "MODDTTM":
          retVal = 8;
          break;
        }
        return retVal;
      }
      protected override void Copy(ReviewTypeCodeViolationGroupBaseData from, ReviewTypeCodeViolationGroupBaseData to)
      {
        to.ADDBY =  from.ADDBY;
        to.ADDDTTM =  from.ADDDTTM;
        to.APLICREVIEWTYPEKEY =  from.APLICREVIEWTYPEKEY;
        to.CODEVIOLGRP =  from.CODEVIOLGRP;
        to.EFFDATE =  from.EFFDATE;
        to.EXPDATE =  from.EXPDATE;
        to.LICREVTYPECODEVIOLGRPKEY =  from.LICREVTYPECODEVIOLGRPKEY;
        to.MODBY =  from.MODBY;
        to.MODDTTM =  from.MODDTTM;
      }
    } //End of Class ReviewTypeCodeViolationGroupBaseData

    public ReviewTypeCodeViolationGroupBase()
      : base()
    {
      m_sTableName = "LICREVIEWTYPECODEVIOLGRP";

      KeyColumns.Add(
        new DBRef(m_sTableName
               , "LICREVTYPECODEVIOLGRPKEY"));

      IDColumns.Add(
        new DBRef(m_sTableName
               , "CODEVIOLGRP"));

      IDColumns.Add(
        new DBRef(m_sTableName
               , "APLICREVIEWTYPEKEY"));

      SetDefaultValues();
    }

    public ReviewTypeCodeViolationGroupBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      m_sTableName = "LICREVIEWTYPECODEVIOLGRP";

      KeyColumns.Add(
        new DBRef(m_sTableName
               , "LICREVTYPECODEVIOLGRPKEY"));

      IDColumns.Add(
        new DBRef(m_sTableName
               , "CODEVIOLGRP"));

      IDColumns.Add(
        new DBRef(m_sTableName
               , "APLICREVIEWTYPEKEY"));

      SetDefaultValues();
    }

    public virtual ICodeViolationGroup CodeViolationGroup {
      get {
        if (CanAutoLoad("CODEVIOLGRP")) {
          LoadByKey();
        }

        Result DorverenRSVarresult = null;
        IComponent DorverenRSVarchild = null;
        if (_reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP == NullDefault.StringDefault) {
          _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = " ";
          _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
        }
        DorverenRSVarresult = GetChild("Welririx.CDR.BusinessLicense.CodeViolationGroup", "CodeViolationGroup", ref DorverenRSVarchild, true);
        if (DorverenRSVarresult[0].Code == 30) {
          ((ICodeViolationGroup)DorverenRSVarchild).Code = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
        } else if (DorverenRSVarchild != null) {
          _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = ((ICodeViolationGroup)DorverenRSVarchild).Code;
          this.InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
        }
        return (ICodeViolationGroup)DorverenRSVarchild;
      }

      set {
        if (CanAutoLoad("CODEVIOLGRP")) {
          LoadByKey();
        }

        //boolean to flag whether we
        //need to fire a propertychanged event for this instance
        bool firePropertyChanged = false;

        if ( ( value == null && _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != NullDefault.StringDefault) ||
          ( value != null && _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP != value.Code) )
        {
          _reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
          firePropertyChanged = true;
          IsValid = false;

          if(Component.IsEmptyValue(value))
            ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
        }

        if ( value == null || value.Code == "" )
        {
          RemoveChild("Welririx.CDR.BusinessLicense.CodeViolationGroup", "CodeViolationGroup");
          _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = " " ;
        }
        else
        {
          SetChild("Welririx.CDR.BusinessLicense.CodeViolationGroup", "CodeViolationGroup", value);
          _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = value.Code;

        }

        _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");

        if (firePropertyChanged) {
          this.InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
        }
      }
    }

    public virtual System.DateTime EffectiveDate {
      get {
        if (CanAutoLoad("EFFDATE")) {
          LoadByKey();
        }
        return _reviewTypeCodeViolationGroupBaseData.EFFDATE;
      }

      set {
        if (CanAutoLoad("EFFDATE")) {
          LoadByKey();
        }

        //boolean to flag whether we
        //need to fire a propertychanged event for this instance
        bool firePropertyChanged = false;

        if (_reviewTypeCodeViolationGroupBaseData.EFFDATE != value)
        {
          _reviewTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
          firePropertyChanged = true;
        }


        if(Component.IsEmptyValue(value))
        {
          _reviewTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
          _reviewTypeCodeViolationGroupBaseData.EFFDATE =  NullDefault.DateTimeDefault;
        }
        else
        {
          _reviewTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");

          _reviewTypeCodeViolationGroupBaseData.EFFDATE = value;
        }

        if (firePropertyChanged) {
          this.InternalOnPropertyChanged("EFFDATE", _reviewTypeCodeViolationGroupBaseData.EFFDATE);
        }
      }
    }

    public virtual System.DateTime ExpireDate {
      get {
        if (CanAutoLoad("EXPDATE")) {
          LoadByKey();
        }
        return _reviewTypeCodeViolationGroupBaseData.EXPDATE;
      }

      set {
        if (CanAutoLoad("EXPDATE")) {
          LoadByKey();
        }

        //boolean to flag whether we
        //need to fire a propertychanged event for this instance
        bool firePropertyChanged = false;

        if (_reviewTypeCodeViolationGroupBaseData.EXPDATE != value)
        {
          _reviewTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
          firePropertyChanged = true;
        }


        if(Component.IsEmptyValue(value))
        {
          _reviewTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
          _reviewTypeCodeViolationGroupBaseData.EXPDATE =  NullDefault.DateTimeDefault;
        }
        else
        {
          _reviewTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");

          _reviewTypeCodeViolationGroupBaseData.EXPDATE = value;
        }

        if (firePropertyChanged) {
          this.InternalOnPropertyChanged("EXPDATE", _reviewTypeCodeViolationGroupBaseData.EXPDATE);
        }
      }
    }

    public virtual IReviewType ReviewType {
      get {
        if (CanAutoLoad("APLICREVIEWTYPEKEY")) {
          LoadByKey();
        }

        Result DorverenRSVarresult = null;
        IComponent DorverenRSVarchild = null;
        if (_reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY == NullDefault.IntDefault) {
          _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY = 1;
          _reviewTypeCodeViolationGroupBaseData.SetNotNull("APLICREVIEWTYPEKEY");
        }
        DorverenRSVarresult = GetChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", ref DorverenRSVarchild, true);
        if (DorverenRSVarresult[0].Code == 30) {
          ((IReviewTypeBase)DorverenRSVarchild).ReviewTypeKey = _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY;
        } else if (DorverenRSVarchild != null) {
          _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY = ((IReviewTypeBase)DorverenRSVarchild).ReviewTypeKey;
          this.InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY);
        }
        return (IReviewType)DorverenRSVarchild;
      }

      set {
        if (CanAutoLoad("APLICREVIEWTYPEKEY")) {
          LoadByKey();
        }

        //boolean to flag whether we
        //need to fire a propertychanged event for this instance
        bool firePropertyChanged = false;

        if ( ( value == null && _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY != NullDefault.IntDefault) ||
          ( value != null && _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY != value.ReviewTypeKey) )
        {
          _reviewTypeCodeViolationGroupBaseData.SetDirty("APLICREVIEWTYPEKEY");
          firePropertyChanged = true;
          IsValid = false;

          if(Component.IsEmptyValue(value))
            ReviewTypeCodeViolationGroupKey = NullDefault.IntDefault;
        }

        if ( value == null || value.ReviewTypeKey == 0 )
        {
          RemoveChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType");
          _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY = 1 ;
        }
        else
        {
          SetChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", value);
          _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY = value.ReviewTypeKey;

        }

        _reviewTypeCodeViolationGroupBaseData.SetNotNull("APLICREVIEWTYPEKEY");

        if (firePropertyChanged) {
          this.InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY);
        }
      }
    }

    public virtual System.Int32 ReviewTypeCodeViolationGroupKey
    {
      get{
        return _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY;
      }
      set {
        
        //boolean to flag whether we
        //need to fire a NotifyParent() event for this instance
        bool notifyParent = false;
        //boolean to flag whether we
        //need to fire a propertychanged event for this instance
        bool firePropertyChanged = false;

        if (_reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY != value)
        {
          _reviewTypeCodeViolationGroupBaseData.SetDirty("LICREVTYPECODEVIOLGRPKEY");
          firePropertyChanged = true;
          IsValid = false;
          IsLoaded = false;
          notifyParent = true;
        }


        if(Component.IsEmptyValue(value))
        {
          _reviewTypeCodeViolationGroupBaseData.SetNull("LICREVTYPECODEVIOLGRPKEY");
          _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY =  NullDefault.IntDefault;
        }
        else
        {
          _reviewTypeCodeViolationGroupBaseData.SetNotNull("LICREVTYPECODEVIOLGRPKEY");

          _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY = value;
        }

        if (notifyParent) {
          NotifyParent();
        }
        if (firePropertyChanged) {
          this.InternalOnPropertyChanged("LICREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY);
        }
    
      }
    } //End of ReviewTypeCodeViolationGroupKey

    public override bool IsEffective {
      get {
        if (ExpireDate == NullDefault.DateTimeDefault ||
          ExpireDate.Date >= System.DateTime.Now.Date) {
          return (EffectiveDate == NullDefault.DateTimeDefault ||
            EffectiveDate.Date <= DateTime.Now.Date);
        }
        else {
          return false;
        }
      }
    } //end of IsEffective

    public override System.String SystemLicense {
      get {
        return "CDR Licensing";
      }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.VL_1)]
    public override IComponentData UnderlyingDataStore
    {
      get {
        return _reviewTypeCodeViolationGroupBaseData;
      }
    }

    protected override Result CheckAllRequired()
    {
      Result result = Result.Success;
      Result subResult = Result.Success;

      result = base.CheckAllRequired();

      return result;
    }

    protected override Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result childResult = Result.Success;

      result = base.CheckChildrenInDatabase();
      if (this.CodeViolationGroup != null) {
        childResult = this.CodeViolationGroup.CheckInDatabase();
        if (! childResult.IsSuccess) {
          result = result.Add(new Result(8911001,
              ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidRecord", "CodeViolationGroup")));
              result = result.Add(childResult);
        }
        else if (IsDirty("CODEVIOLGRP")
              && !this.CodeViolationGroup.IsEffective
              && ((IReadOnlyComponent)(this.CodeViolationGroup)).IsLoaded) {
          result = result.Add(new Result(2029,
              ResultSeverity.Error,
              LoadLocalString("Component_ErrorNotEffective", "CodeViolationGroup")));
        }
        else {
          this.CodeViolationGroup = this.CodeViolationGroup;
        }
      }

      if (this.ReviewType != null) {
        childResult = this.ReviewType.CheckInDatabase();
        if (! childResult.IsSuccess) {
          result = result.Add(new Result(8911000,
              ResultSeverity.Error,
              LoadLocalString("Component_ErrorInvalidRecord", "ReviewType")));
              result = result.Add(childResult);
        }
        else if (IsDirty("APLICREVIEWTYPEKEY")
              && !this.ReviewType.IsEffective
              && ((IReadOnlyComponent)(this.ReviewType)).IsLoaded) {
          result = result.Add(new Result(2029,
              ResultSeverity.Error,
              LoadLocalString("Component_ErrorNotEffective", "ReviewType")));
        }
        else {
          this.ReviewType = this.ReviewType;
        }
      }

      return result;
    }

    public override object GetDataValue( string name )
    {
      object pValue = null;
      switch( name.ToUpper() )
      {
      case "ADDBY":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        pValue = _reviewTypeCodeViolationGroupBaseData.ADDBY;
        break;
      case "ADDDTTM":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        pValue = _reviewTypeCodeViolationGroupBaseData.ADDDTTM;
        break;
      case "APLICREVIEWTYPEKEY":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        pValue = _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY;
        break;
      case "CODEVIOLGRP":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        pValue = _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP;
        break;
      case "EFFDATE":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        pValue = _reviewTypeCodeViolationGroupBaseData.EFFDATE;
        break;
      case "EXPDATE":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        pValue = _reviewTypeCodeViolationGroupBaseData.EXPDATE;
        break;
      case "LICREVTYPECODEVIOLGRPKEY":
        pValue = _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY;
        break;
      case "MODBY":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        pValue = _reviewTypeCodeViolationGroupBaseData.MODBY;
        break;
      case "MODDTTM":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        pValue = _reviewTypeCodeViolationGroupBaseData.MODDTTM;
        break;
      default:
        pValue = base.GetDataValue( name );
        break;
      }
      return pValue;
    }

    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result res = Result.Success;

      if (!oFKRelationships.ContainsKey( "FK_LICREVGRP_CODE1"))
      {
        CRelation rel = new CRelation();
        rel.Name                         = "FK_LICREVGRP_CODE";
        rel.FromProdFamAndTable          = "CDR.BusinessLicense.LICREVIEWTYPECODEVIOLGRP";
        rel.FromKey                      = "CODEVIOLGRP";
        rel.ToProdFamAndTable            = "CDR.BusinessLicense.LICCODEVIOLGROUP";
        rel.ToKey                        = "CODE";
        rel.CommonID                     = "ReviewTypeCodeViolationGroupCodes";
        oFKRelationships.Add("FK_LICREVGRP_CODE1", rel);
      }
      if (!oFKRelationships.ContainsKey( "FK_LICREVGRP_REVIEWTYPEKEY1"))
      {
        CRelation rel = new CRelation();
        rel.Name                         = "FK_LICREVGRP_REVIEWTYPEKEY";
        rel.FromProdFamAndTable          = "CDR.BusinessLicense.LICREVIEWTYPECODEVIOLGRP";
        rel.FromKey                      = "APLICREVIEWTYPEKEY";
        rel.ToProdFamAndTable            = "CDR.BusinessLicense.LICREVIEWTYPE";
        rel.ToKey                        = "APLICREVIEWTYPEKEY";
        rel.CommonID                     = "ReviewTypeKeys";
        oFKRelationships.Add("FK_LICREVGRP_REVIEWTYPEKEY1", rel);
      }
      return( res );
    }
    
    public static Result GetSchemaTable(
      out SchemaTable  oTable)
    {
      Result  res = Result.Success;

      if (m_SchemaTable ==  null)
      {
        lock(m_SchemaTableSync)
        {
        if (m_SchemaTable == null)
        {
        oTable = new SchemaTable();
        oTable.Name = "LICREVIEWTYPECODEVIOLGRP";
        oTable.Owner = "CDR_BusinessLicense";
        oTable.CommonID = "ReviewTypeCodeViolationGroup";
        oTable.ProductFamily = "CDR.BusinessLicense";
        oTable.HasNullRec = true;
        oTable.Moniker = "Welririx.CDR.BusinessLicense.ReviewTypeCodeViolationGroup";
        oTable.TableType = TableType.NormalTable;

        SchemaColumn _ADDBY = new SchemaColumn();
        _ADDBY.Name = "ADDBY";
        _ADDBY.CommonID = "AddedBy";
        _ADDBY.DataType = "V";
        _ADDBY.ParentObject = oTable;
        _ADDBY.Length = 30;
        _ADDBY.UseSearchOrder = 0;
        _ADDBY.ShowSearchOrder = 0;
        _ADDBY.DefaultValue = "";
        _ADDBY.HasCheckConstraint = false;

        oTable.Columns.Add("ADDBY", _ADDBY);
        SchemaColumn _ADDDTTM = new SchemaColumn();
        _ADDDTTM.Name = "ADDDTTM";
        _ADDDTTM.CommonID = "AddedDateTime";
        _ADDDTTM.DataType = "T";
        _ADDDTTM.ParentObject = oTable;
        _ADDDTTM.Length = 0;
        _ADDDTTM.UseSearchOrder = 0;
        _ADDDTTM.ShowSearchOrder = 0;
        _ADDDTTM.DefaultValue = "GETDATE()";
        _ADDDTTM.HasCheckConstraint = false;

        oTable.Columns.Add("ADDDTTM", _ADDDTTM);
        SchemaColumn _CODEVIOLGRP = new SchemaColumn();
        _CODEVIOLGRP.Name = "CODEVIOLGRP";
        _CODEVIOLGRP.CommonID = "CodeViolationGroup";
        _CODEVIOLGRP.DataType = "V";
        _CODEVIOLGRP.ParentObject = oTable;
        _CODEVIOLGRP.Length = 30;
        _CODEVIOLGRP.UseSearchOrder = 0;
        _CODEVIOLGRP.ShowSearchOrder = 0;
        _CODEVIOLGRP.DefaultValue = " ";
        _CODEVIOLGRP.HasCheckConstraint = false;
        _CODEVIOLGRP.FKey = "CDR.BusinessLicense.LICCODEVIOLGROUP";
        _CODEVIOLGRP.FKeyAsCommonID = "CDR.BusinessLicense.CodeViolationGroup";
        _CODEVIOLGRP.FKeyColName = "CODE";
        _CODEVIOLGRP.Key = "UNIQUE"; 
        oTable.UniqueConstraintColl.Add("CodeViolationGroup");
        oTable.Columns.Add("CODEVIOLGRP", _CODEVIOLGRP);
        SchemaColumn _EFFDATE = new SchemaColumn();
        _EFFDATE.Name = "EFFDATE";
        _EFFDATE.CommonID = "EffectiveDate";
        _EFFDATE.DataType = "T";
        _EFFDATE.ParentObject = oTable;
        _EFFDATE.Length = 0;
        _EFFDATE.UseSearchOrder = 0;
        _EFFDATE.ShowSearchOrder = 0;
        _EFFDATE.DefaultValue = "";
        _EFFDATE.HasCheckConstraint = false;

        oTable.Columns.Add("EFFDATE", _EFFDATE);
        SchemaColumn _EXPDATE = new SchemaColumn();
        _EXPDATE.Name = "EXPDATE";
        _EXPDATE.CommonID = "ExpireDate";
        _EXPDATE.DataType = "T";
        _EXPDATE.ParentObject = oTable;
        _EXPDATE.Length = 0;
        _EXPDATE.UseSearchOrder = 0;
        _EXPDATE.ShowSearchOrder = 0;
        _EXPDATE.DefaultValue = "";
        _EXPDATE.HasCheckConstraint = false;

        oTable.Columns.Add("EXPDATE", _EXPDATE);
        SchemaColumn _MODBY = new SchemaColumn();
        _MODBY.Name = "MODBY";
        _MODBY.CommonID = "LastModifiedBy";
        _MODBY.DataType = "V";
        _MODBY.ParentObject = oTable;
        _MODBY.Length = 30;
        _MODBY.UseSearchOrder = 0;
        _MODBY.ShowSearchOrder = 0;
        _MODBY.DefaultValue = "";
        _MODBY.HasCheckConstraint = false;

        oTable.Columns.Add("MODBY", _MODBY);
        SchemaColumn _MODDTTM = new SchemaColumn();
        _MODDTTM.Name = "MODDTTM";
        _MODDTTM.CommonID = "LastModifiedDateTime";
        _MODDTTM.DataType = "T";
        _MODDTTM.ParentObject = oTable;
        _MODDTTM.Length = 0;
        _MODDTTM.UseSearchOrder = 0;
        _MODDTTM.ShowSearchOrder = 0;
        _MODDTTM.DefaultValue = "";
        _MODDTTM.HasCheckConstraint = false;

        oTable.Columns.Add("MODDTTM", _MODDTTM);
        SchemaColumn _APLICREVIEWTYPEKEY = new SchemaColumn();
        _APLICREVIEWTYPEKEY.Name = "APLICREVIEWTYPEKEY";
        _APLICREVIEWTYPEKEY.CommonID = "ReviewType";
        _APLICREVIEWTYPEKEY.DataType = "I";
        _APLICREVIEWTYPEKEY.ParentObject = oTable;
        _APLICREVIEWTYPEKEY.Length = 0;
        _APLICREVIEWTYPEKEY.UseSearchOrder = 0;
        _APLICREVIEWTYPEKEY.ShowSearchOrder = 0;
        _APLICREVIEWTYPEKEY.DefaultValue = "1";
        _APLICREVIEWTYPEKEY.HasCheckConstraint = false;
        _APLICREVIEWTYPEKEY.FKey = "CDR.BusinessLicense.LICREVIEWTYPE";
        _APLICREVIEWTYPEKEY.FKeyAsCommonID = "CDR.BusinessLicense.ReviewType";
        _APLICREVIEWTYPEKEY.FKeyColName = "APLICREVIEWTYPEKEY";
        _APLICREVIEWTYPEKEY.Key = "UNIQUE"; 
        oTable.UniqueConstraintColl.Add("ReviewType");
        oTable.Columns.Add("APLICREVIEWTYPEKEY", _APLICREVIEWTYPEKEY);
        SchemaColumn _LICREVTYPECODEVIOLGRPKEY = new SchemaColumn();
        _LICREVTYPECODEVIOLGRPKEY.Name = "LICREVTYPECODEVIOLGRPKEY";
        _LICREVTYPECODEVIOLGRPKEY.CommonID = "ReviewTypeCodeViolationGroupKey";
        _LICREVTYPECODEVIOLGRPKEY.DataType = "I";
        _LICREVTYPECODEVIOLGRPKEY.ParentObject = oTable;
        _LICREVTYPECODEVIOLGRPKEY.Length = 0;
        _LICREVTYPECODEVIOLGRPKEY.UseSearchOrder = 0;
        _LICREVTYPECODEVIOLGRPKEY.ShowSearchOrder = 0;
        _LICREVTYPECODEVIOLGRPKEY.DefaultValue = "";
        _LICREVTYPECODEVIOLGRPKEY.HasCheckConstraint = false;
        _LICREVTYPECODEVIOLGRPKEY.Key = "PRIMARY";
        _LICREVTYPECODEVIOLGRPKEY.RefTable = "ZEQ_LICREVIEWTYPECODEVIOLGRP"; 
        oTable.PrimaryKeyColl.Add("LICREVTYPECODEVIOLGRPKEY");
        oTable.Columns.Add("LICREVTYPECODEVIOLGRPKEY", _LICREVTYPECODEVIOLGRPKEY);
        m_SchemaTable = oTable;
        }
        }
      }

      oTable = m_SchemaTable;
      return(res);
    }

    public static string GetTableNameOfChildCollection(String sFKCommonID)
    {
      string result = null;

      return result;
    }

    protected override Result GetTheSchemaTable(
      out SchemaTable  oTable)
    {
      Result  res = Result.Success;
      oTable = null;
      res = GetSchemaTable( out oTable );
      if (res.IsSuccess)
      {
        res = this.AppendParentClassColumnsToSchema(ref oTable);
      }
      return(res);
    }

    public override Result SetDataValue( string name, object value )
    {
      Result pResult = Result.Success;

      switch( name.ToUpper() )
      {
      case "ADDBY":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        if (value is System.String)
        {
          if ((String)value != _reviewTypeCodeViolationGroupBaseData.ADDBY)
          {
            _reviewTypeCodeViolationGroupBaseData.SetDirty("ADDBY");
            _reviewTypeCodeViolationGroupBaseData.ADDBY = (System.String)value;
            this.InternalOnPropertyChanged("ADDBY", _reviewTypeCodeViolationGroupBaseData.ADDBY);
          }

          if(Component.IsEmptyValue(value))
            _reviewTypeCodeViolationGroupBaseData.SetNull("ADDBY");
          else
            _reviewTypeCodeViolationGroupBaseData.SetNotNull("ADDBY");
        }
        else
        {
          pResult = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", (String) name, "System.String", Convert.ToString( value )));
        }
        break;
      case "ADDDTTM":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        if (value is System.DateTime)
        {
          if ((DateTime)value != _reviewTypeCodeViolationGroupBaseData.ADDDTTM)
          {
            _reviewTypeCodeViolationGroupBaseData.SetDirty("ADDDTTM");
            _reviewTypeCodeViolationGroupBaseData.ADDDTTM = (System.DateTime)value;
            this.InternalOnPropertyChanged("ADDDTTM", _reviewTypeCodeViolationGroupBaseData.ADDDTTM);
          }

          if(Component.IsEmptyValue(value))
            _reviewTypeCodeViolationGroupBaseData.SetNull("ADDDTTM");
          else
            _reviewTypeCodeViolationGroupBaseData.SetNotNull("ADDDTTM");
        }
        else
        {
          pResult = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", (String) name, "System.DateTime", Convert.ToString( value )));
        }
        break;
      case "APLICREVIEWTYPEKEY":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        if (value is System.Int32)
        {
          if ((Int32)value != _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY)
          {
            _reviewTypeCodeViolationGroupBaseData.SetDirty("APLICREVIEWTYPEKEY");
            IsValid = false;
            _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY = (System.Int32)value;
            this.InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY);
            if(Component.IsEmptyValue(value))
              SetDataValue("LICREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
          }
          
          if(Component.IsEmptyValue(value))
            _reviewTypeCodeViolationGroupBaseData.SetNull("APLICREVIEWTYPEKEY");
          else
            _reviewTypeCodeViolationGroupBaseData.SetNotNull("APLICREVIEWTYPEKEY");
        }
        else
        {
          pResult = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", (String) name, "System.Int32", Convert.ToString( value )));
        }
        break;
      case "CODEVIOLGRP":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        if (value is System.String)
        {
          if ((String)value != _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP)
          {
            _reviewTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
            IsValid = false;
            _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = (System.String)value;
            this.InternalOnPropertyChanged("CODEVIOLGRP", _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP);
            if(Component.IsEmptyValue(value))
              SetDataValue("LICREVTYPECODEVIOLGRPKEY", NullDefault.IntDefault);
          }
          
          if(Component.IsEmptyValue(value))
            _reviewTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
          else
            _reviewTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
        }
        else
        {
          pResult = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", (String) name, "System.String", Convert.ToString( value )));
        }
        break;
      case "EFFDATE":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        if (value is System.DateTime)
        {
          if ((DateTime)value != _reviewTypeCodeViolationGroupBaseData.EFFDATE)
          {
            _reviewTypeCodeViolationGroupBaseData.SetDirty("EFFDATE");
            _reviewTypeCodeViolationGroupBaseData.EFFDATE = (System.DateTime)value;
            this.InternalOnPropertyChanged("EFFDATE", _reviewTypeCodeViolationGroupBaseData.EFFDATE);
          }

          if(Component.IsEmptyValue(value))
            _reviewTypeCodeViolationGroupBaseData.SetNull("EFFDATE");
          else
            _reviewTypeCodeViolationGroupBaseData.SetNotNull("EFFDATE");
        }
        else
        {
          pResult = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", (String) name, "System.DateTime", Convert.ToString( value )));
        }
        break;
      case "EXPDATE":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        if (value is System.DateTime)
        {
          if ((DateTime)value != _reviewTypeCodeViolationGroupBaseData.EXPDATE)
          {
            _reviewTypeCodeViolationGroupBaseData.SetDirty("EXPDATE");
            _reviewTypeCodeViolationGroupBaseData.EXPDATE = (System.DateTime)value;
            this.InternalOnPropertyChanged("EXPDATE", _reviewTypeCodeViolationGroupBaseData.EXPDATE);
          }

          if(Component.IsEmptyValue(value))
            _reviewTypeCodeViolationGroupBaseData.SetNull("EXPDATE");
          else
            _reviewTypeCodeViolationGroupBaseData.SetNotNull("EXPDATE");
        }
        else
        {
          pResult = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", (String) name, "System.DateTime", Convert.ToString( value )));
        }
        break;
      case "LICREVTYPECODEVIOLGRPKEY":
        if (value is System.Int32)
        {
          if ((Int32)value != _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY)
          {
            _reviewTypeCodeViolationGroupBaseData.SetDirty("LICREVTYPECODEVIOLGRPKEY");
            IsValid = false;
            IsLoaded = false;
            _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY = (System.Int32)value;
            NotifyParent();
            this.InternalOnPropertyChanged("LICREVTYPECODEVIOLGRPKEY", _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY);
          }
          
          if(Component.IsEmptyValue(value))
            _reviewTypeCodeViolationGroupBaseData.SetNull("LICREVTYPECODEVIOLGRPKEY");
          else
            _reviewTypeCodeViolationGroupBaseData.SetNotNull("LICREVTYPECODEVIOLGRPKEY");
        }
        else
        {
          pResult = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", (String) name, "System.Int32", Convert.ToString( value )));
        }
        break;
      case "MODBY":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        if (value is System.String)
        {
          if ((String)value != _reviewTypeCodeViolationGroupBaseData.MODBY)
          {
            _reviewTypeCodeViolationGroupBaseData.SetDirty("MODBY");
            _reviewTypeCodeViolationGroupBaseData.MODBY = (System.String)value;
            this.InternalOnPropertyChanged("MODBY", _reviewTypeCodeViolationGroupBaseData.MODBY);
          }

          if(Component.IsEmptyValue(value))
            _reviewTypeCodeViolationGroupBaseData.SetNull("MODBY");
          else
            _reviewTypeCodeViolationGroupBaseData.SetNotNull("MODBY");
        }
        else
        {
          pResult = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", (String) name, "System.String", Convert.ToString( value )));
        }
        break;
      case "MODDTTM":
        if (CanAutoLoad(name)) {
          LoadByKey();
        }
        if (value is System.DateTime)
        {
          if ((DateTime)value != _reviewTypeCodeViolationGroupBaseData.MODDTTM)
          {
            _reviewTypeCodeViolationGroupBaseData.SetDirty("MODDTTM");
            _reviewTypeCodeViolationGroupBaseData.MODDTTM = (System.DateTime)value;
            this.InternalOnPropertyChanged("MODDTTM", _reviewTypeCodeViolationGroupBaseData.MODDTTM);
          }

          if(Component.IsEmptyValue(value))
            _reviewTypeCodeViolationGroupBaseData.SetNull("MODDTTM");
          else
            _reviewTypeCodeViolationGroupBaseData.SetNotNull("MODDTTM");
        }
        else
        {
          pResult = new Result(28011, ResultSeverity.Error,
            LoadLocalString("Component_ErrorInvalidValue", (String) name, "System.DateTime", Convert.ToString( value )));
        }
        break;
      default:
        pResult = base.SetDataValue( name, value );
        break;
      }

      return( pResult );
    }

    public override void SetDefaultValues()
    {
      _reviewTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
      _reviewTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _reviewTypeCodeViolationGroupBaseData.APLICREVIEWTYPEKEY = NullDefault.IntDefault;
      _reviewTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
      _reviewTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _reviewTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _reviewTypeCodeViolationGroupBaseData.LICREVTYPECODEVIOLGRPKEY = NullDefault.IntDefault;
      _reviewTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
      _reviewTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
  }
}
