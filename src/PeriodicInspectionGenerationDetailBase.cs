using System;
using System.CodeDom.Compiler;


namespace Welririx.CDR.BusinessLicense
{
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
  public abstract class PeriodicInspectionGenerationDetailBase : Welririx.Core.Business.Component, IPeriodicInspectionGenerationDetailBase
  {

    // *****************************************************************
    //  Static data and methods
    // *****************************************************************
    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync = new object();
    public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;

      if (m_SchemaTable == null)
      {
        lock(m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            Welririx.Core.Data.SchemaTable oNewSchemaTable = new Welririx.Core.Data.SchemaTable();
            oNewSchemaTable.Name = "LICPERDINSPGENDTL";
            oNewSchemaTable.Owner = "CDR_BusinessLicense";
            oNewSchemaTable.CommonID = "PeriodicInspectionGenerationDetail";
            oNewSchemaTable.ProductFamily = "CDR.BusinessLicense";
            oNewSchemaTable.HasNullRec = true;
            oNewSchemaTable.Moniker = "Welririx.CDR.BusinessLicense.PeriodicInspectionGenerationDetail";
            oNewSchemaTable.TableType = Welririx.Core.Data.TableType.Normal;

            Welririx.Core.Data.SchemaColumn oADDBY = new Welririx.Core.Data.SchemaColumn();
            oADDBY.Name = "ADDBY";
            oADDBY.CommonID = "AddedBy";
            oADDBY.DataType = "V";
            oADDBY.ParentObject = oNewSchemaTable;
            oADDBY.Length = 30;
            oADDBY.UseSearchOrder = 0;
            oADDBY.ShowSearchOrder = 0;
            oADDBY.DefaultValue = "";
            oADDBY.HasCheckConstraint = false;
            oNewSchemaTable.Columns.Add("ADDBY", oADDBY);

            Welririx.Core.Data.SchemaColumn oADDDTTM = new Welririx.Core.Data.SchemaColumn();
            oADDDTTM.Name = "ADDDTTM";
            oADDDTTM.CommonID = "AddedDateTime";
            oADDDTTM.DataType = "T";
            oADDDTTM.ParentObject = oNewSchemaTable;
            oADDDTTM.Length = 0;
            oADDDTTM.UseSearchOrder = 0;
            oADDDTTM.ShowSearchOrder = 0;
            oADDDTTM.DefaultValue = "GETDATE()";
            oADDDTTM.HasCheckConstraint = false;
            oNewSchemaTable.Columns.Add("ADDDTTM", oADDDTTM);

            Welririx.Core.Data.SchemaColumn oAPLICINSPKEY = new Welririx.Core.Data.SchemaColumn();
            oAPLICINSPKEY.Name = "APLICINSPKEY";
            oAPLICINSPKEY.CommonID = "Inspection";
            oAPLICINSPKEY.DataType = "I";
            oAPLICINSPKEY.ParentObject = oNewSchemaTable;
            oAPLICINSPKEY.Length = 0;
            oAPLICINSPKEY.UseSearchOrder = 0;
            oAPLICINSPKEY.ShowSearchOrder = 0;
            oAPLICINSPKEY.DefaultValue = "1";
            oAPLICINSPKEY.HasCheckConstraint = false;
            oAPLICINSPKEY.FKey = "CDR.BusinessLicense.LICINSP";
            oAPLICINSPKEY.FKeyAsCommonID = "CDR.BusinessLicense.Inspection";
            oAPLICINSPKEY.FKeyColName = "APLICINSPKEY";
            oNewSchemaTable.Columns.Add("APLICINSPKEY", oAPLICINSPKEY);

            Welririx.Core.Data.SchemaColumn oMODBY = new Welririx.Core.Data.SchemaColumn();
            oMODBY.Name = "MODBY";
            oMODBY.CommonID = "LastModifiedBy";
            oMODBY.DataType = "V";
            oMODBY.ParentObject = oNewSchemaTable;
            oMODBY.Length = 30;
            oMODBY.UseSearchOrder = 0;
            oMODBY.ShowSearchOrder = 0;
            oMODBY.DefaultValue = "";
            oMODBY.HasCheckConstraint = false;
            oNewSchemaTable.Columns.Add("MODBY", oMODBY);

            Welririx.Core.Data.SchemaColumn oMODDTTM = new Welririx.Core.Data.SchemaColumn();
            oMODDTTM.Name = "MODDTTM";
            oMODDTTM.CommonID = "LastModifiedDateTime";
            oMODDTTM.DataType = "T";
            oMODDTTM.ParentObject = oNewSchemaTable;
            oMODDTTM.Length = 0;
            oMODDTTM.UseSearchOrder = 0;
            oMODDTTM.ShowSearchOrder = 0;
            oMODDTTM.DefaultValue = "";
            oMODDTTM.HasCheckConstraint = false;
            oNewSchemaTable.Columns.Add("MODDTTM", oMODDTTM);

            Welririx.Core.Data.SchemaColumn oAPLICKEY = new Welririx.Core.Data.SchemaColumn();
            oAPLICKEY.Name = "APLICKEY";
            oAPLICKEY.CommonID = "LicenseApplication";
            oAPLICKEY.DataType = "I";
            oAPLICKEY.ParentObject = oNewSchemaTable;
            oAPLICKEY.Length = 0;
            oAPLICKEY.UseSearchOrder = 0;
            oAPLICKEY.ShowSearchOrder = 0;
            oAPLICKEY.DefaultValue = "1";
            oAPLICKEY.HasCheckConstraint = false;
            oAPLICKEY.FKey = "CDR.BusinessLicense.LICAPPL";
            oAPLICKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
            oAPLICKEY.FKeyColName = "APLICKEY";
            oNewSchemaTable.Columns.Add("APLICKEY", oAPLICKEY);

            Welririx.Core.Data.SchemaColumn oAPLICPERDGENKEY = new Welririx.Core.Data.SchemaColumn();
            oAPLICPERDGENKEY.Name = "APLICPERDGENKEY";
            oAPLICPERDGENKEY.CommonID = "PeriodicInspectionGeneration";
            oAPLICPERDGENKEY.DataType = "I";
            oAPLICPERDGENKEY.ParentObject = oNewSchemaTable;
            oAPLICPERDGENKEY.Length = 0;
            oAPLICPERDGENKEY.UseSearchOrder = 0;
            oAPLICPERDGENKEY.ShowSearchOrder = 0;
            oAPLICPERDGENKEY.DefaultValue = "1";
            oAPLICPERDGENKEY.HasCheckConstraint = false;
            oAPLICPERDGENKEY.FKey = "CDR.BusinessLicense.LICPERDINSPGEN";
            oAPLICPERDGENKEY.FKeyAsCommonID = "CDR.BusinessLicense.PeriodicInspectionGeneration";
            oAPLICPERDGENKEY.FKeyColName = "APLICPERDGENKEY";
            oNewSchemaTable.Columns.Add("APLICPERDGENKEY", oAPLICPERDGENKEY);

            Welririx.Core.Data.SchemaColumn oAPLICPERDGENDTLKEY = new Welririx.Core.Data.SchemaColumn();
            oAPLICPERDGENDTLKEY.Name = "APLICPERDGENDTLKEY";
            oAPLICPERDGENDTLKEY.CommonID = "PeriodicInspectionGenerationDetailKey";
            oAPLICPERDGENDTLKEY.DataType = "I";
            oAPLICPERDGENDTLKEY.ParentObject = oNewSchemaTable;
            oAPLICPERDGENDTLKEY.Length = 0;
            oAPLICPERDGENDTLKEY.UseSearchOrder = 0;
            oAPLICPERDGENDTLKEY.ShowSearchOrder = 0;
            oAPLICPERDGENDTLKEY.DefaultValue = "";
            oAPLICPERDGENDTLKEY.HasCheckConstraint = false;
            oAPLICPERDGENDTLKEY.Key = "PRIMARY";
            oAPLICPERDGENDTLKEY.RefTable = "ZEQ_LICPERDINSPGENDTL";
            oNewSchemaTable.PrimaryKeyColl.Add("APLICPERDGENDTLKEY");
            oNewSchemaTable.Columns.Add("APLICPERDGENDTLKEY", oAPLICPERDGENDTLKEY);

            m_SchemaTable = oNewSchemaTable;
          }
        }
      }
      oTable = m_SchemaTable;
      return oResult;
    }

    public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;

      if (!oFKRelationships.ContainsKey("FK_LICPERDINSPGENDTL_INSP1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();

        oRelation.Name = "FK_LICPERDINSPGENDTL_INSP";
        oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICPERDINSPGENDTL";
        oRelation.FromKey = "APLICINSPKEY";
        oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICINSP";
        oRelation.ToKey = "APLICINSPKEY";
        oRelation.CommonID = "Inspection";
        oFKRelationships.Add("FK_LICPERDINSPGENDTL_INSP1", oRelation);
      }
      if (!oFKRelationships.ContainsKey("FK_LICPERDINSPGENDTL_LICAP1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();

        oRelation.Name = "FK_LICPERDINSPGENDTL_LICAP";
        oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICPERDINSPGENDTL";
        oRelation.FromKey = "APLICKEY";
        oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
        oRelation.ToKey = "APLICKEY";
        oRelation.CommonID = "LicenseApplication";
        oFKRelationships.Add("FK_LICPERDINSPGENDTL_LICAP1", oRelation);
      }
      if (!oFKRelationships.ContainsKey("FK_LICPERDINSPGENDTL_GPD1"))
      {
        Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();

        oRelation.Name = "FK_LICPERDINSPGENDTL_GPD";
        oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICPERDINSPGENDTL";
        oRelation.FromKey = "APLICPERDGENKEY";
        oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICPERDINSPGEN";
        oRelation.ToKey = "APLICPERDGENKEY";
        oRelation.CommonID = "GeneratedPeriodicDetails";
        oFKRelationships.Add("FK_LICPERDINSPGENDTL_GPD1", oRelation);
      }
      return oResult;
    }

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
    public class PeriodicInspectionGenerationDetailBaseData : Welririx.Core.Business.ComponentData<PeriodicInspectionGenerationDetailBase.PeriodicInspectionGenerationDetailBaseData>
    {
      public string ADDBY;


      public System.DateTime ADDDTTM;


      public int APLICINSPKEY;


      public int APLICKEY;


      public int APLICPERDGENDTLKEY;


      public int APLICPERDGENKEY;


      public string MODBY;


      public System.DateTime MODDTTM;

  

      // constructors
      public PeriodicInspectionGenerationDetailBaseData () : base(8)
      {

      }


      public override int GetColumnIndex(string name)
      {
        int _result = -1;
        switch (name.ToUpper())
        {
          case "ADDBY":
            _result = 0;
            break;
          case "ADDDTTM":
            _result = 1;
            break;
          case "APLICINSPKEY":
            _result = 2;
            break;
          case "APLICKEY":
            _result = 3;
            break;
          case "APLICPERDGENDTLKEY":
            _result = 4;
            break;
          case "APLICPERDGENKEY":
            _result = 5;
            break;
          case "MODBY":
            _result = 6;
            break;
          case "MODDTTM":
            _result = 7;
            break;
          default:
            _result = -1;
            break;
        }
        return _result;
      }
      protected override void Copy(PeriodicInspectionGenerationDetailBaseData from, PeriodicInspectionGenerationDetailBaseData to)
      {
        to.ADDBY = from.ADDBY;
        to.ADDDTTM = from.ADDDTTM;
        to.APLICINSPKEY = from.APLICINSPKEY;
        to.APLICKEY = from.APLICKEY;
        to.APLICPERDGENDTLKEY = from.APLICPERDGENDTLKEY;
        to.APLICPERDGENKEY = from.APLICPERDGENKEY;
        to.MODBY = from.MODBY;
        to.MODDTTM = from.MODDTTM;
        return;
      }
    }  // end PeriodicInspectionGenerationDetailBaseData



    protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
       Welririx.Core.Result _result = Welririx.Core.Result.Success;
       
       oTable = null;
       _result = GetSchemaTable(out oTable);
       if( _result.IsSuccess )
         _result = this.AppendParentClassColumnsToSchema(ref oTable);
       return _result;
    }

    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      
      return null;   // No Child Collection
    }   
 
    // constructors
    public PeriodicInspectionGenerationDetailBase ()
    {
      m_sTableName = "LICPERDINSPGENDTL";
      this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName,"APLICPERDGENDTLKEY") );
      this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APLICPERDGENKEY","APLICPERDGENKEY","LICPERDINSPGEN") );
      SetDefaultValues();
    }

    // constructors
    public PeriodicInspectionGenerationDetailBase (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base (info, context)
    {
      m_sTableName = "LICPERDINSPGENDTL";
      this.KeyColumns.Add( new Welririx.Core.Data.DBRef(m_sTableName,"APLICPERDGENDTLKEY") );
      this.ParentLinkages.Add( new Welririx.Core.Data.DBParentLinkage("APLICPERDGENKEY","APLICPERDGENKEY","LICPERDINSPGEN") );
      SetDefaultValues();
    }

    private PeriodicInspectionGenerationDetailBaseData _periodicInspectionGenerationDetailBaseData = new PeriodicInspectionGenerationDetailBaseData();

    public override object GetDataValue(string name)
    {
      object _result = null;
      switch (name.ToUpper())
      {
        case "ADDBY":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            _result = _periodicInspectionGenerationDetailBaseData.ADDBY;
            break;
          }
        case "ADDDTTM":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            _result = _periodicInspectionGenerationDetailBaseData.ADDDTTM;
            break;
          }
        case "APLICINSPKEY":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            _result = _periodicInspectionGenerationDetailBaseData.APLICINSPKEY;
            break;
          }
        case "APLICKEY":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            _result = _periodicInspectionGenerationDetailBaseData.APLICKEY;
            break;
          }
        case "APLICPERDGENDTLKEY":
          _result = _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY;
          break;
        case "APLICPERDGENKEY":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            _result = _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY;
            break;
          }
        case "MODBY":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            _result = _periodicInspectionGenerationDetailBaseData.MODBY;
            break;
          }
        case "MODDTTM":
          {
            if (CanAutoLoad(name))
              LoadByKey();
            _result = _periodicInspectionGenerationDetailBaseData.MODDTTM;
            break;
          }
        default:
          _result = base.GetDataValue(name);
          break;
      }  // end switch
      return _result;
    }  // end GetDataValue

    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Published)]
    public override Welririx.Core.Business.IComponentData UnderlyingDataStore
    {
      get { return _periodicInspectionGenerationDetailBaseData; }    }

    public virtual int PeriodicInspectionGenerationDetailKey
    {
      get { return _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY; }
      set
      {
        bool _bPropertyChanged = false;
        bool _bSetDirty = false;
        if( _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY != value )
        {
          _periodicInspectionGenerationDetailBaseData.SetDirty("APLICPERDGENDTLKEY");
          _bSetDirty = true;
          IsValid = false;
          IsLoaded = false;
          _bPropertyChanged = true;
        }
        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _periodicInspectionGenerationDetailBaseData.SetNull("APLICPERDGENDTLKEY");
          _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICPERDGENDTLKEY");
          _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY = value;
        }
        if( _bSetDirty )
          this.NotifyParent();
        if( _bPropertyChanged )
          this.InternalOnPropertyChanged("APLICPERDGENDTLKEY", _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY);
      }   // end set
    }   // end property PeriodicInspectionGenerationDetailKey

    public virtual IInspection Inspection
    {
      get {
        if( this.CanAutoLoad("APLICINSPKEY") )
          this.LoadByKey();
        Welririx.Core.Result _oResult = null;

        Welririx.Core.Business.IComponent oInspection;
        oInspection = null;
        if( _periodicInspectionGenerationDetailBaseData.APLICINSPKEY == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _periodicInspectionGenerationDetailBaseData.APLICINSPKEY = 1;
          _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICINSPKEY");
        }
        _oResult = this.GetChild("Welririx.CDR.BusinessLicense.Inspection","Inspection",ref oInspection,true);
        if (_oResult[0].Code == CoreV61.Messages.ChildReferenceTableBlankKey)
          ((IInspectionBase)oInspection).InspectionKey = _periodicInspectionGenerationDetailBaseData.APLICINSPKEY;
        else if (oInspection != null)
        {
          _periodicInspectionGenerationDetailBaseData.APLICINSPKEY = ((IInspectionBase)oInspection).InspectionKey;
          this.InternalOnPropertyChanged("APLICINSPKEY", _periodicInspectionGenerationDetailBaseData.APLICINSPKEY);
        }
        return (IInspection)oInspection;
      }
      set
      {
        if( this.CanAutoLoad("APLICINSPKEY") )
          this.LoadByKey();
        bool _bPropertyChanged = false;
        if ((value == null && _periodicInspectionGenerationDetailBaseData.APLICINSPKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
            (value != null && _periodicInspectionGenerationDetailBaseData.APLICINSPKEY != value.InspectionKey))
        {
          _periodicInspectionGenerationDetailBaseData.SetDirty("APLICINSPKEY");
          _bPropertyChanged = true;
        }
        if( value == null || value.InspectionKey == 0 )
        {
          this.RemoveChild("Welririx.CDR.BusinessLicense.Inspection","Inspection");
          _periodicInspectionGenerationDetailBaseData.APLICINSPKEY = 1;
        }
        else
        {
          this.SetChild("Welririx.CDR.BusinessLicense.Inspection", "Inspection", value);
          _periodicInspectionGenerationDetailBaseData.APLICINSPKEY = value.InspectionKey;
        }
        _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICINSPKEY");
        if (_bPropertyChanged)
          this.InternalOnPropertyChanged("APLICINSPKEY", _periodicInspectionGenerationDetailBaseData.APLICINSPKEY);
      }
    }  // end property Inspection

    public virtual ILicenseApplication LicenseApplication
    {
      get {
        if( this.CanAutoLoad("APLICKEY") )
          this.LoadByKey();
        Welririx.Core.Result _oResult = null;

        Welririx.Core.Business.IComponent oLicenseApplication;
        oLicenseApplication = null;
        if( _periodicInspectionGenerationDetailBaseData.APLICKEY == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _periodicInspectionGenerationDetailBaseData.APLICKEY = 1;
          _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICKEY");
        }
        _oResult = this.GetChild("Welririx.CDR.BusinessLicense.LicenseApplication","LicenseApplication",ref oLicenseApplication,true);
        if (_oResult[0].Code == CoreV61.Messages.ChildReferenceTableBlankKey)
          ((ILicenseApplicationBase)oLicenseApplication).LicenseKey = _periodicInspectionGenerationDetailBaseData.APLICKEY;
        else if (oLicenseApplication != null)
        {
          _periodicInspectionGenerationDetailBaseData.APLICKEY = ((ILicenseApplicationBase)oLicenseApplication).LicenseKey;
          this.InternalOnPropertyChanged("APLICKEY", _periodicInspectionGenerationDetailBaseData.APLICKEY);
        }
        return (ILicenseApplication)oLicenseApplication;
      }
      set
      {
        if( this.CanAutoLoad("APLICKEY") )
          this.LoadByKey();
        bool _bPropertyChanged = false;
        if ((value == null && _periodicInspectionGenerationDetailBaseData.APLICKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
            (value != null && _periodicInspectionGenerationDetailBaseData.APLICKEY != value.LicenseKey))
        {
          _periodicInspectionGenerationDetailBaseData.SetDirty("APLICKEY");
          _bPropertyChanged = true;
        }
        if( value == null || value.LicenseKey == 0 )
        {
          this.RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication","LicenseApplication");
          _periodicInspectionGenerationDetailBaseData.APLICKEY = 1;
        }
        else
        {
          this.SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", value);
          _periodicInspectionGenerationDetailBaseData.APLICKEY = value.LicenseKey;
        }
        _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICKEY");
        if (_bPropertyChanged)
          this.InternalOnPropertyChanged("APLICKEY", _periodicInspectionGenerationDetailBaseData.APLICKEY);
      }
    }  // end property LicenseApplication

    public virtual IPeriodicInspectionGeneration PeriodicInspectionGeneration
    {
      get {
        if( this.CanAutoLoad("APLICPERDGENKEY") )
          this.LoadByKey();
        Welririx.Core.Result _oResult = null;

        Welririx.Core.Business.IComponent oPeriodicInspectionGeneration;
        oPeriodicInspectionGeneration = null;
        if( _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY = 1;
          _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICPERDGENKEY");
        }
        _oResult = this.GetChild("Welririx.CDR.BusinessLicense.PeriodicInspectionGeneration","PeriodicInspectionGeneration",ref oPeriodicInspectionGeneration,true);
        if (_oResult[0].Code == CoreV61.Messages.ChildReferenceTableBlankKey)
          ((IPeriodicInspectionGenerationBase)oPeriodicInspectionGeneration).PeriodicInspectionGenerationKey = _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY;
        else if (oPeriodicInspectionGeneration != null)
        {
          _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY = ((IPeriodicInspectionGenerationBase)oPeriodicInspectionGeneration).PeriodicInspectionGenerationKey;
          this.InternalOnPropertyChanged("APLICPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY);
        }
        return (IPeriodicInspectionGeneration)oPeriodicInspectionGeneration;
      }
      set
      {
        if( this.CanAutoLoad("APLICPERDGENKEY") )
          this.LoadByKey();
        bool _bPropertyChanged = false;
        if ((value == null && _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
            (value != null && _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY != value.PeriodicInspectionGenerationKey))
        {
          _periodicInspectionGenerationDetailBaseData.SetDirty("APLICPERDGENKEY");
          _bPropertyChanged = true;
        }
        if( value == null || value.PeriodicInspectionGenerationKey == 0 )
        {
          this.RemoveChild("Welririx.CDR.BusinessLicense.PeriodicInspectionGeneration","PeriodicInspectionGeneration");
          _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY = 1;
        }
        else
        {
          this.SetChild("Welririx.CDR.BusinessLicense.PeriodicInspectionGeneration", "PeriodicInspectionGeneration", value);
          _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY = value.PeriodicInspectionGenerationKey;
        }
        _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICPERDGENKEY");
        if (_bPropertyChanged)
          this.InternalOnPropertyChanged("APLICPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY);
      }
    }  // end property PeriodicInspectionGeneration

    public override Welririx.Core.Result SetDataValue(string name, object value)
    {
      Welririx.Core.Result _result = Welririx.Core.Result.Success;

      switch (name.ToUpper())
      {

        case "ADDBY":
        {
          if( this.CanAutoLoad(name) )
            this.LoadByKey();
          if (value is string)
          {
            if( (string)value != _periodicInspectionGenerationDetailBaseData.ADDBY) 
            {
              _periodicInspectionGenerationDetailBaseData.SetDirty("ADDBY");
              _periodicInspectionGenerationDetailBaseData.ADDBY = (string)value;
              this.InternalOnPropertyChanged("ADDBY", _periodicInspectionGenerationDetailBaseData.ADDBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
              _periodicInspectionGenerationDetailBaseData.SetNull("ADDBY");
            else
              _periodicInspectionGenerationDetailBaseData.SetNotNull("ADDBY");
          }
          else
            _result = new Welririx.Core.Result(CoreV61.Messages.ComponentErrorInvalidSetValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          break;
        }        // end case name = "ADDBY"

        case "ADDDTTM":
        {
          if( this.CanAutoLoad(name) )
            this.LoadByKey();
          if (value is DateTime)
          {
            if( (DateTime)value != _periodicInspectionGenerationDetailBaseData.ADDDTTM) 
            {
              _periodicInspectionGenerationDetailBaseData.SetDirty("ADDDTTM");
              _periodicInspectionGenerationDetailBaseData.ADDDTTM = (DateTime)value;
              this.InternalOnPropertyChanged("ADDDTTM", _periodicInspectionGenerationDetailBaseData.ADDDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
              _periodicInspectionGenerationDetailBaseData.SetNull("ADDDTTM");
            else
              _periodicInspectionGenerationDetailBaseData.SetNotNull("ADDDTTM");
          }
          else
            _result = new Welririx.Core.Result(CoreV61.Messages.ComponentErrorInvalidSetValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          break;
        }        // end case name = "ADDDTTM"

        case "APLICINSPKEY":
        {
          if( this.CanAutoLoad(name) )
            this.LoadByKey();
          if (value is int)
          {
            if( (int)value != _periodicInspectionGenerationDetailBaseData.APLICINSPKEY) 
            {
              _periodicInspectionGenerationDetailBaseData.SetDirty("APLICINSPKEY");
              _periodicInspectionGenerationDetailBaseData.APLICINSPKEY = (int)value;
              this.InternalOnPropertyChanged("APLICINSPKEY", _periodicInspectionGenerationDetailBaseData.APLICINSPKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
              _periodicInspectionGenerationDetailBaseData.SetNull("APLICINSPKEY");
            else
              _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICINSPKEY");
          }
          else
            _result = new Welririx.Core.Result(CoreV61.Messages.ComponentErrorInvalidSetValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          break;
        }        // end case name = "APLICINSPKEY"

        case "APLICKEY":
        {
          if( this.CanAutoLoad(name) )
            this.LoadByKey();
          if (value is int)
          {
            if( (int)value != _periodicInspectionGenerationDetailBaseData.APLICKEY) 
            {
              _periodicInspectionGenerationDetailBaseData.SetDirty("APLICKEY");
              _periodicInspectionGenerationDetailBaseData.APLICKEY = (int)value;
              this.InternalOnPropertyChanged("APLICKEY", _periodicInspectionGenerationDetailBaseData.APLICKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
              _periodicInspectionGenerationDetailBaseData.SetNull("APLICKEY");
            else
              _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICKEY");
          }
          else
            _result = new Welririx.Core.Result(CoreV61.Messages.ComponentErrorInvalidSetValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          break;
        }        // end case name = "APLICKEY"

        case "APLICPERDGENDTLKEY":
        {
          if (value is int)
          {
            if ((int)value != _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY)
            {
              _periodicInspectionGenerationDetailBaseData.SetDirty("APLICPERDGENDTLKEY");
              IsValid = false;
              IsLoaded = false;
              _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY =
                (int)value;
              this.NotifyParent();
              this.InternalOnPropertyChanged("APLICPERDGENDTLKEY", _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
              _periodicInspectionGenerationDetailBaseData.SetNull("APLICPERDGENDTLKEY");
            else
              _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICPERDGENDTLKEY");
          }
          else
            _result = new Welririx.Core.Result(CoreV61.Messages.ComponentErrorInvalidSetValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          break;
        }        // end case name = "APLICPERDGENDTLKEY"

        case "APLICPERDGENKEY":
        {
          if( this.CanAutoLoad(name) )
            this.LoadByKey();
          if (value is int)
          {
            if( (int)value != _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY) 
            {
              _periodicInspectionGenerationDetailBaseData.SetDirty("APLICPERDGENKEY");
              _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY = (int)value;
              this.InternalOnPropertyChanged("APLICPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
              _periodicInspectionGenerationDetailBaseData.SetNull("APLICPERDGENKEY");
            else
              _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICPERDGENKEY");
          }
          else
            _result = new Welririx.Core.Result(CoreV61.Messages.ComponentErrorInvalidSetValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
          break;
        }        // end case name = "APLICPERDGENKEY"

        case "MODBY":
        {
          if( this.CanAutoLoad(name) )
            this.LoadByKey();
          if (value is string)
          {
            if( (string)value != _periodicInspectionGenerationDetailBaseData.MODBY) 
            {
              _periodicInspectionGenerationDetailBaseData.SetDirty("MODBY");
              _periodicInspectionGenerationDetailBaseData.MODBY = (string)value;
              this.InternalOnPropertyChanged("MODBY", _periodicInspectionGenerationDetailBaseData.MODBY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
              _periodicInspectionGenerationDetailBaseData.SetNull("MODBY");
            else
              _periodicInspectionGenerationDetailBaseData.SetNotNull("MODBY");
          }
          else
            _result = new Welririx.Core.Result(CoreV61.Messages.ComponentErrorInvalidSetValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
          break;
        }        // end case name = "MODBY"

        case "MODDTTM":
        {
          if( this.CanAutoLoad(name) )
            this.LoadByKey();
          if (value is DateTime)
          {
            if( (DateTime)value != _periodicInspectionGenerationDetailBaseData.MODDTTM) 
            {
              _periodicInspectionGenerationDetailBaseData.SetDirty("MODDTTM");
              _periodicInspectionGenerationDetailBaseData.MODDTTM = (DateTime)value;
              this.InternalOnPropertyChanged("MODDTTM", _periodicInspectionGenerationDetailBaseData.MODDTTM);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
              _periodicInspectionGenerationDetailBaseData.SetNull("MODDTTM");
            else
              _periodicInspectionGenerationDetailBaseData.SetNotNull("MODDTTM");
          }
          else
            _result = new Welririx.Core.Result(CoreV61.Messages.ComponentErrorInvalidSetValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
          break;
        }        // end case name = "MODDTTM"

        default:
          _result = base.SetDataValue(name, value);
          break;
      }  // end switch
      return _result;
    }  // end SetDataValue

    public override string SystemLicense
    {
      get { return "CDR Licensing"; }
    }
    public override void SetDefaultValues()
    {
      _periodicInspectionGenerationDetailBaseData.ADDBY =  Welririx.Core.Business.NullDefault.StringDefault;
      _periodicInspectionGenerationDetailBaseData.ADDDTTM =  Welririx.Core.Business.NullDefault.DateTimeDefault;
      _periodicInspectionGenerationDetailBaseData.APLICINSPKEY =  Welririx.Core.Business.NullDefault.IntDefault;
      _periodicInspectionGenerationDetailBaseData.APLICKEY =  Welririx.Core.Business.NullDefault.IntDefault;
      _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY =  Welririx.Core.Business.NullDefault.IntDefault;
      _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY =  Welririx.Core.Business.NullDefault.IntDefault;
      _periodicInspectionGenerationDetailBaseData.MODBY =  Welririx.Core.Business.NullDefault.StringDefault;
      _periodicInspectionGenerationDetailBaseData.MODDTTM =  Welririx.Core.Business.NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }

    protected override Welririx.Core.Result CheckAllRequired()
    {
      Welririx.Core.Result result = Welririx.Core.Result.Success;
      Welririx.Core.Result innerResult = Welririx.Core.Result.Success;

      result = base.CheckAllRequired();
      return result;
    }



    protected override Welririx.Core.Result CheckChildrenInDatabase()
    {
      Welririx.Core.Result oResult = Welririx.Core.Result.Success;
      Welririx.Core.Result oParentResult = Welririx.Core.Result.Success;

      oResult = base.CheckChildrenInDatabase();
      if( this.Inspection != null )
      {
        oParentResult = ((Welririx.Core.Business.IComponent)this.Inspection).CheckInDatabase();
        if (!oParentResult.IsSuccess)
        {
          oResult = oResult.Add(new Welririx.Core.Result(6307000L,Welririx.Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","Inspection")) );
          oResult = oResult.Add(oParentResult);
        }
        else if (IsDirty("APLICINSPKEY") && !((Welririx.Core.Business.IComponent)this.Inspection).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.Inspection).IsLoaded)
            oResult = oResult.Add(new Welririx.Core.Result(CoreV61.Messages.ComponentErrorNotEffective, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Inspection")));
        else
          this.Inspection = this.Inspection;
      }
      if( this.LicenseApplication != null )
      {
        oParentResult = ((Welririx.Core.Business.IComponent)this.LicenseApplication).CheckInDatabase();
        if (!oParentResult.IsSuccess)
        {
          oResult = oResult.Add(new Welririx.Core.Result(6307001L,Welririx.Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","LicenseApplication")) );
          oResult = oResult.Add(oParentResult);
        }
        else if (IsDirty("APLICKEY") && !((Welririx.Core.Business.IComponent)this.LicenseApplication).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.LicenseApplication).IsLoaded)
            oResult = oResult.Add(new Welririx.Core.Result(CoreV61.Messages.ComponentErrorNotEffective, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LicenseApplication")));
        else
          this.LicenseApplication = this.LicenseApplication;
      }
      if( this.PeriodicInspectionGeneration != null )
      {
        oParentResult = ((Welririx.Core.Business.IComponent)this.PeriodicInspectionGeneration).CheckInDatabase();
        if (!oParentResult.IsSuccess)
        {
          oResult = oResult.Add(new Welririx.Core.Result(6307002L,Welririx.Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord","PeriodicInspectionGeneration")) );
          oResult = oResult.Add(oParentResult);
        }
        else if (IsDirty("APLICPERDGENKEY") && !((Welririx.Core.Business.IComponent)this.PeriodicInspectionGeneration).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.PeriodicInspectionGeneration).IsLoaded)
            oResult = oResult.Add(new Welririx.Core.Result(CoreV61.Messages.ComponentErrorNotEffective, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "PeriodicInspectionGeneration")));
        else
          this.PeriodicInspectionGeneration = this.PeriodicInspectionGeneration;
      }
      return oResult;
    }

  }  // end class PeriodicInspectionGenerationDetailBase
}  // end namespace Welririx.CDR.BusinessLicense
