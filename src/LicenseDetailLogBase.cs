using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
namespace Welririx.CDR.BusinessLicense
{
   [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
   public abstract class LicenseDetailLogBase: Component, ILicenseDetailLogBase
   {
      protected static SchemaTable m_SchemaTable;
      private static object m_SchemaTableSync = new object();
      
      [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
      public class LicenseDetailLogBaseData: ComponentData<LicenseDetailLogBase.LicenseDetailLogBaseData>
      {
         
         public string ADDBY;
         
         public System.DateTime ADDDTTM;
         
         public int APLICAPPLDTLKEY;
         
         public string DTLMODBY;
         
         public System.DateTime DTLMODDTTM;
         
         public int LICAPPLDETAILLOGKEY;
         
         public string MODBY;
         
         public System.DateTime MODDTTM;
         
         public LicenseDetailLogBaseData(): base(8) {
         }
         
         public override int GetColumnIndex(string name) {
            int returnValue = -1;
            switch (name.ToUpper())
            {
                  case "ADDBY":          returnValue = 0;   break;
                  case "ADDDTTM":        returnValue = 1;   break;
                  case "APLICAPPLDTLKEY": returnValue = 2;   break;
                  case "DTLMODBY":       returnValue = 3;   break;
                  case "DTLMODDTTM":     returnValue = 4;   break;
                  case "LICAPPLDETAILLOGKEY": returnValue = 5;   break;
                  case "MODBY":          returnValue = 6;   break;
                  case "MODDTTM":        returnValue = 7;   break;
               }
            return returnValue;
         }
         
         protected override void Copy(LicenseDetailLogBase.LicenseDetailLogBaseData from, LicenseDetailLogBase.LicenseDetailLogBaseData to) {
            to.ADDBY = from.ADDBY;
            to.ADDDTTM = from.ADDDTTM;
            to.APLICAPPLDTLKEY = from.APLICAPPLDTLKEY;
            to.DTLMODBY = from.DTLMODBY;
            to.DTLMODDTTM = from.DTLMODDTTM;
            to.LICAPPLDETAILLOGKEY = from.LICAPPLDETAILLOGKEY;
            to.MODBY = from.MODBY;
            to.MODDTTM = from.MODDTTM;
         }
      }
      
      private LicenseDetailLogBaseData _licenseDetailLogBaseData = new LicenseDetailLogBaseData();
      
      public LicenseDetailLogBase() : base() {
         m_sTableName = "LICAPPLDETAILLOG";
         KeyColumns.Add(new DBRef(m_sTableName, "LICAPPLDETAILLOGKEY"));
         ParentLinkages.Add(new DBParentLinkage("APLICAPPLDTLKEY", "APLICAPPLDTLKEY", "LICAPPLDETAIL"));
         SetDefaultValues();
      }
      
      public LicenseDetailLogBase(SerializationInfo info, StreamingContext context) : base(info, context) {
         m_sTableName = "LICAPPLDETAILLOG";
         KeyColumns.Add(new DBRef(m_sTableName, "LICAPPLDETAILLOGKEY"));
         ParentLinkages.Add(new DBParentLinkage("APLICAPPLDTLKEY", "APLICAPPLDTLKEY", "LICAPPLDETAIL"));
         SetDefaultValues();
      }
      
      public virtual string DetailLastModifiedBy {
         get {
            if (CanAutoLoad("DTLMODBY")) {LoadByKey(); }
            return _licenseDetailLogBaseData.DTLMODBY;
         }
         set { 
            if (CanAutoLoad("DTLMODBY")) {LoadByKey(); }
            bool triggerPropertyChanged = false;
            if (_licenseDetailLogBaseData.DTLMODBY != value)
            {
               _licenseDetailLogBaseData.SetDirty("DTLMODBY");
               triggerPropertyChanged = true;
            }
            if (IsEmptyValue(value))
            {
               _licenseDetailLogBaseData.SetNull("DTLMODBY");
               _licenseDetailLogBaseData.DTLMODBY = Welririx.Core.Business.NullDefault.StringDefault;
            }
            else
            {
               _licenseDetailLogBaseData.SetNotNull("DTLMODBY");
               _licenseDetailLogBaseData.DTLMODBY = value;
            }
            if (triggerPropertyChanged)
              InternalOnPropertyChanged("DTLMODBY", _licenseDetailLogBaseData.DTLMODBY);
         }
      }
      
      public virtual System.DateTime DetailLastModifiedDateTime {
         get {
            if (CanAutoLoad("DTLMODDTTM")) {LoadByKey(); }
            return _licenseDetailLogBaseData.DTLMODDTTM;
         }
         set { 
            if (CanAutoLoad("DTLMODDTTM")) {LoadByKey(); }
            bool triggerPropertyChanged = false;
            if (_licenseDetailLogBaseData.DTLMODDTTM != value)
            {
               _licenseDetailLogBaseData.SetDirty("DTLMODDTTM");
               triggerPropertyChanged = true;
            }
            if (IsEmptyValue(value))
            {
               _licenseDetailLogBaseData.SetNull("DTLMODDTTM");
               _licenseDetailLogBaseData.DTLMODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            }
            else
            {
               _licenseDetailLogBaseData.SetNotNull("DTLMODDTTM");
               _licenseDetailLogBaseData.DTLMODDTTM = value;
            }
            if (triggerPropertyChanged)
              InternalOnPropertyChanged("DTLMODDTTM", _licenseDetailLogBaseData.DTLMODDTTM);
         }
      }
      
      public virtual ILicenseDetail LicenseDetail {
         get {
            if (CanAutoLoad("APLICAPPLDTLKEY")) {LoadByKey(); }
            Result result = null;
            IComponent oComponent = null;
            if (_licenseDetailLogBaseData.APLICAPPLDTLKEY == Welririx.Core.Business.NullDefault.IntDefault)
            {
               _licenseDetailLogBaseData.APLICAPPLDTLKEY = 1;
               _licenseDetailLogBaseData.SetNotNull("APLICAPPLDTLKEY");
            }
            result = GetChild("Welririx.CDR.BusinessLicense.LicenseDetail", "LicenseDetail", out oComponent, true);
            
            if (result[0].Code == (long) BusinessClassException.ERR_BC_CHILD_NOT_FOUND)
            {
              // oComponent was not found, but SetDefaultValues() was called on it and SetDefaultValues() must reset 
              // property values.  (If SetDefaultValues() is not called, the child component will contain null values.)
              ((ILicenseDetail)oComponent).LicenseDetailKey = _licenseDetailLogBaseData.APLICAPPLDTLKEY;
            }
            else if (oComponent != null)
            {
              _licenseDetailLogBaseData.APLICAPPLDTLKEY = ((ILicenseDetail)oComponent).LicenseDetailKey;
              InternalOnPropertyChanged("APLICAPPLDTLKEY", _licenseDetailLogBaseData.APLICAPPLDTLKEY);
            }
            return (ILicenseDetail) oComponent;
         }
         set { 
            if (CanAutoLoad("APLICAPPLDTLKEY")) {LoadByKey(); }
            bool triggerPropertyChanged = false;
            if ((value == null && _licenseDetailLogBaseData.APLICAPPLDTLKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
                (value != null && _licenseDetailLogBaseData.APLICAPPLDTLKEY != ((ILicenseDetail)value).LicenseDetailKey))
            {
               _licenseDetailLogBaseData.SetDirty("APLICAPPLDTLKEY");
               triggerPropertyChanged = true;
            }
            if (value == null || ((ILicenseDetail)value).LicenseDetailKey == 0)
            {
               RemoveChild("Welririx.CDR.BusinessLicense.LicenseDetail", "LicenseDetail");
               _licenseDetailLogBaseData.APLICAPPLDTLKEY = 1;
            }
            else
            {
               SetChild("Welririx.CDR.BusinessLicense.LicenseDetail", "LicenseDetail", (IComponent) value);
               _licenseDetailLogBaseData.APLICAPPLDTLKEY = ((ILicenseDetail)value).LicenseDetailKey;
            }
            
            _licenseDetailLogBaseData.SetNotNull("APLICAPPLDTLKEY");
            if (triggerPropertyChanged)
              InternalOnPropertyChanged("APLICAPPLDTLKEY", _licenseDetailLogBaseData.APLICAPPLDTLKEY);
         }
      }
      
      public virtual int LicenseDetailLogKey {
         get {
            return _licenseDetailLogBaseData.LICAPPLDETAILLOGKEY;
         }
         set { 
            bool changed = false;
            bool keyChanged = false;
            if (_licenseDetailLogBaseData.LICAPPLDETAILLOGKEY != value)
            {
               _licenseDetailLogBaseData.SetDirty("LICAPPLDETAILLOGKEY");
               keyChanged = true;
               IsValid = false; IsLoaded = false; 
               changed = true;
            }
            if (IsEmptyValue(value))
            {
               _licenseDetailLogBaseData.SetNull("LICAPPLDETAILLOGKEY");
               _licenseDetailLogBaseData.LICAPPLDETAILLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
            }
            else
            {
               _licenseDetailLogBaseData.SetNotNull("LICAPPLDETAILLOGKEY");
               _licenseDetailLogBaseData.LICAPPLDETAILLOGKEY = value;
            }
            if (changed) NotifyParent();
            if (keyChanged) InternalOnPropertyChanged("LICAPPLDETAILLOGKEY", _licenseDetailLogBaseData.LICAPPLDETAILLOGKEY);
         }
      }
      
      public override string SystemLicense {
         get {
            return "CDR Licensing";
         }
      }
      
      [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
      public override IComponentData UnderlyingDataStore {
         get {
            return _licenseDetailLogBaseData;
         }
      }
      
      protected override Result CheckAllRequired() {
         Result result = Result.Success;
         Result childResult = Result.Success;
         result = base.CheckAllRequired();
         return result;
      }
      
      protected override Result CheckChildrenInDatabase() {
         Result result = Result.Success;
         Result childResult = Result.Success;
         result = base.CheckChildrenInDatabase();
         if (LicenseDetail != null)
         {
            childResult = ((IComponent) LicenseDetail).CheckInDatabase();
            if (!childResult.IsSuccess)
            {
               result = result.Add(new Result((long) ComponentException.ERR_COMPONENT_COLLECTION_BAD_CHILD, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "LicenseDetail")));
               result = result.Add(childResult);
            }
            else 
            {
               if (IsDirty("APLICAPPLDTLKEY") && !((IComponent) LicenseDetail).IsEffective && ((IReadOnlyComponent) LicenseDetail).IsLoaded)
                  result = result.Add(new Result((long) ComponentException.ERR_COMPONENT_CHECKIN_NOT_EFFECTIVE, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "LicenseDetail")));
               else 
                  // Force SetParent
                  LicenseDetail = LicenseDetail;
            }
         }
         return result;
      }
      
      public override object GetDataValue(string name) {
         object returnValue = null;
         switch (name.ToUpper())
         {
            case "ADDBY":           if (CanAutoLoad(name)) {LoadByKey(); }
               returnValue = _licenseDetailLogBaseData.ADDBY;
               break;
            case "ADDDTTM":         if (CanAutoLoad(name)) {LoadByKey(); }
               returnValue = _licenseDetailLogBaseData.ADDDTTM;
               break;
            case "APLICAPPLDTLKEY":  if (CanAutoLoad(name)) {LoadByKey(); }
               returnValue = _licenseDetailLogBaseData.APLICAPPLDTLKEY;
               break;
            case "DTLMODBY":        if (CanAutoLoad(name)) {LoadByKey(); }
               returnValue = _licenseDetailLogBaseData.DTLMODBY;
               break;
            case "DTLMODDTTM":      if (CanAutoLoad(name)) {LoadByKey(); }
               returnValue = _licenseDetailLogBaseData.DTLMODDTTM;
               break;
            case "LICAPPLDETAILLOGKEY": 
               returnValue = _licenseDetailLogBaseData.LICAPPLDETAILLOGKEY;
               break;
            case "MODBY":           if (CanAutoLoad(name)) {LoadByKey(); }
               returnValue = _licenseDetailLogBaseData.MODBY;
               break;
            case "MODDTTM":         if (CanAutoLoad(name)) {LoadByKey(); }
               returnValue = _licenseDetailLogBaseData.MODDTTM;
               break;
            default:
              returnValue = base.GetDataValue(name);
              break;
         }
         return returnValue;
      }
      
      public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
         Result result = Result.Success;
         if (!oFKRelationships.ContainsKey("FK_LICAPPLDETAILLOG_DTLKEY1"))
         {
            CRelation oRelation = new CRelation();
            oRelation.Name = "FK_LICAPPLDETAILLOG_DTLKEY";
            oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPLDETAILLOG";
            oRelation.FromKey = "APLICAPPLDTLKEY";
            oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPLDETAIL";
            oRelation.ToKey = "APLICAPPLDTLKEY";
            oRelation.CommonID = "ApplicationDetailLog";
            oFKRelationships.Add("FK_LICAPPLDETAILLOG_DTLKEY1", oRelation);
         }
         return result;
      }
      
      public static Result GetSchemaTable(out SchemaTable oTable) {
         Result result = Result.Success;
         if (m_SchemaTable == null)
         {
            lock(m_SchemaTableSync)
            {
               if (m_SchemaTable == null)
               {
                  oTable = new SchemaTable();
                  oTable.Name = "LICAPPLDETAILLOG";
                  oTable.Owner = "CDR_BusinessLicense";
                  oTable.CommonID = "LicenseDetailLog";
                  oTable.ProductFamily = "CDR.BusinessLicense";
                  oTable.HasNullRec = true;
                  oTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseDetailLog";
                  oTable.TableType = TableType.Live;
                  SchemaColumn oColumn0 = new SchemaColumn();
                  oColumn0.Name = "ADDBY";
                  oColumn0.CommonID = "AddedBy";
                  oColumn0.DataType = "V";
                  oColumn0.ParentObject = oTable;
                  oColumn0.Length = 30;
                  oColumn0.UseSearchOrder = 0;
                  oColumn0.ShowSearchOrder = 0;
                  oColumn0.DefaultValue = "";
                  oColumn0.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDBY", oColumn0);
                  SchemaColumn oColumn1 = new SchemaColumn();
                  oColumn1.Name = "ADDDTTM";
                  oColumn1.CommonID = "AddedDateTime";
                  oColumn1.DataType = "T";
                  oColumn1.ParentObject = oTable;
                  oColumn1.Length = 0;
                  oColumn1.UseSearchOrder = 0;
                  oColumn1.ShowSearchOrder = 0;
                  oColumn1.DefaultValue = "GETDATE()";
                  oColumn1.HasCheckConstraint = false;
                  oTable.Columns.Add("ADDDTTM", oColumn1);
                  SchemaColumn oColumn2 = new SchemaColumn();
                  oColumn2.Name = "DTLMODBY";
                  oColumn2.CommonID = "DetailLastModifiedBy";
                  oColumn2.DataType = "V";
                  oColumn2.ParentObject = oTable;
                  oColumn2.Length = 30;
                  oColumn2.UseSearchOrder = 0;
                  oColumn2.ShowSearchOrder = 0;
                  oColumn2.DefaultValue = "";
                  oColumn2.HasCheckConstraint = false;
                  oTable.Columns.Add("DTLMODBY", oColumn2);
                  SchemaColumn oColumn3 = new SchemaColumn();
                  oColumn3.Name = "DTLMODDTTM";
                  oColumn3.CommonID = "DetailLastModifiedDateTime";
                  oColumn3.DataType = "T";
                  oColumn3.ParentObject = oTable;
                  oColumn3.Length = 0;
                  oColumn3.UseSearchOrder = 0;
                  oColumn3.ShowSearchOrder = 0;
                  oColumn3.DefaultValue = "";
                  oColumn3.HasCheckConstraint = false;
                  oTable.Columns.Add("DTLMODDTTM", oColumn3);
                  SchemaColumn oColumn4 = new SchemaColumn();
                  oColumn4.Name = "MODBY";
                  oColumn4.CommonID = "LastModifiedBy";
                  oColumn4.DataType = "V";
                  oColumn4.ParentObject = oTable;
                  oColumn4.Length = 30;
                  oColumn4.UseSearchOrder = 0;
                  oColumn4.ShowSearchOrder = 0;
                  oColumn4.DefaultValue = "";
                  oColumn4.HasCheckConstraint = false;
                  oTable.Columns.Add("MODBY", oColumn4);
                  SchemaColumn oColumn5 = new SchemaColumn();
                  oColumn5.Name = "MODDTTM";
                  oColumn5.CommonID = "LastModifiedDateTime";
                  oColumn5.DataType = "T";
                  oColumn5.ParentObject = oTable;
                  oColumn5.Length = 0;
                  oColumn5.UseSearchOrder = 0;
                  oColumn5.ShowSearchOrder = 0;
                  oColumn5.DefaultValue = "";
                  oColumn5.HasCheckConstraint = false;
                  oTable.Columns.Add("MODDTTM", oColumn5);
                  SchemaColumn oColumn6 = new SchemaColumn();
                  oColumn6.Name = "APLICAPPLDTLKEY";
                  oColumn6.CommonID = "LicenseDetail";
                  oColumn6.DataType = "I";
                  oColumn6.ParentObject = oTable;
                  oColumn6.Length = 0;
                  oColumn6.UseSearchOrder = 0;
                  oColumn6.ShowSearchOrder = 0;
                  oColumn6.DefaultValue = "1";
                  oColumn6.HasCheckConstraint = false;
                  oColumn6.FKey = "CDR.BusinessLicense.LICAPPLDETAIL";
                  oColumn6.FKeyAsCommonID = "CDR.BusinessLicense.LicenseDetail";
                  oColumn6.FKeyColName = "APLICAPPLDTLKEY";
                  oTable.Columns.Add("APLICAPPLDTLKEY", oColumn6);
                  SchemaColumn oColumn7 = new SchemaColumn();
                  oColumn7.Name = "LICAPPLDETAILLOGKEY";
                  oColumn7.CommonID = "LicenseDetailLogKey";
                  oColumn7.DataType = "I";
                  oColumn7.ParentObject = oTable;
                  oColumn7.Length = 0;
                  oColumn7.UseSearchOrder = 0;
                  oColumn7.ShowSearchOrder = 0;
                  oColumn7.DefaultValue = "";
                  oColumn7.HasCheckConstraint = false;
                  oColumn7.Key = "PRIMARY";
                  oColumn7.RefTable = "ZEQ_LICAPPLDETAILLOG";
                  oTable.PrimaryKeyColl.Add("LICAPPLDETAILLOGKEY");
                  oTable.Columns.Add("LICAPPLDETAILLOGKEY", oColumn7);
                  m_SchemaTable = oTable;
               }
            }
         }
         oTable = m_SchemaTable;
         return result;
      }
      
      public static string GetTableNameOfChildCollection(string sFKCommonID) {
         return null;
      }
      
      protected override Result GetTheSchemaTable(out SchemaTable oTable) {
         Result result = Result.Success;
         oTable = null;
         result = GetSchemaTable(out oTable);
         if (result.IsSuccess)
         {
               result = AppendParentClassColumnsToSchema(ref oTable);
         }
         return result;
      }
      
      public override Result SetDataValue(string name, object value) {
         Result result = Result.Success;
         switch (name.ToUpper())
         {
            case "ADDBY":           if (CanAutoLoad(name)) {LoadByKey(); }
               if (value is string)
               {
                  if ((string) value != _licenseDetailLogBaseData.ADDBY)
                  {
                     _licenseDetailLogBaseData.SetDirty("ADDBY");
                     _licenseDetailLogBaseData.ADDBY = (string) value;
                     InternalOnPropertyChanged("ADDBY", _licenseDetailLogBaseData.ADDBY);
                  }
                  if (IsEmptyValue(value)) {_licenseDetailLogBaseData.SetNull("ADDBY"); }
                  else {_licenseDetailLogBaseData.SetNotNull("ADDBY"); }
               }
               else
                  result = new Result((long) BusinessClassException.ERR_BC_PROPERTY_INVALID_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
               break;
            case "ADDDTTM":         if (CanAutoLoad(name)) {LoadByKey(); }
               if (value is System.DateTime)
               {
                  if ((System.DateTime) value != _licenseDetailLogBaseData.ADDDTTM)
                  {
                     _licenseDetailLogBaseData.SetDirty("ADDDTTM");
                     _licenseDetailLogBaseData.ADDDTTM = (System.DateTime) value;
                     InternalOnPropertyChanged("ADDDTTM", _licenseDetailLogBaseData.ADDDTTM);
                  }
                  if (IsEmptyValue(value)) {_licenseDetailLogBaseData.SetNull("ADDDTTM"); }
                  else {_licenseDetailLogBaseData.SetNotNull("ADDDTTM"); }
               }
               else
                  result = new Result((long) BusinessClassException.ERR_BC_PROPERTY_INVALID_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
               break;
            case "APLICAPPLDTLKEY":  if (CanAutoLoad(name)) {LoadByKey(); }
               if (value is int)
               {
                  if ((int) value != _licenseDetailLogBaseData.APLICAPPLDTLKEY)
                  {
                     _licenseDetailLogBaseData.SetDirty("APLICAPPLDTLKEY");
                     _licenseDetailLogBaseData.APLICAPPLDTLKEY = (int) value;
                     InternalOnPropertyChanged("APLICAPPLDTLKEY", _licenseDetailLogBaseData.APLICAPPLDTLKEY);
                  }
                  if (IsEmptyValue(value)) {_licenseDetailLogBaseData.SetNull("APLICAPPLDTLKEY"); }
                  else {_licenseDetailLogBaseData.SetNotNull("APLICAPPLDTLKEY"); }
               }
               else
                  result = new Result((long) BusinessClassException.ERR_BC_PROPERTY_INVALID_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
               break;
            case "DTLMODBY":        if (CanAutoLoad(name)) {LoadByKey(); }
               if (value is string)
               {
                  if ((string) value != _licenseDetailLogBaseData.DTLMODBY)
                  {
                     _licenseDetailLogBaseData.SetDirty("DTLMODBY");
                     _licenseDetailLogBaseData.DTLMODBY = (string) value;
                     InternalOnPropertyChanged("DTLMODBY", _licenseDetailLogBaseData.DTLMODBY);
                  }
                  if (IsEmptyValue(value)) {_licenseDetailLogBaseData.SetNull("DTLMODBY"); }
                  else {_licenseDetailLogBaseData.SetNotNull("DTLMODBY"); }
               }
               else
                  result = new Result((long) BusinessClassException.ERR_BC_PROPERTY_INVALID_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
               break;
            case "DTLMODDTTM":      if (CanAutoLoad(name)) {LoadByKey(); }
               if (value is System.DateTime)
               {
                  if ((System.DateTime) value != _licenseDetailLogBaseData.DTLMODDTTM)
                  {
                     _licenseDetailLogBaseData.SetDirty("DTLMODDTTM");
                     _licenseDetailLogBaseData.DTLMODDTTM = (System.DateTime) value;
                     InternalOnPropertyChanged("DTLMODDTTM", _licenseDetailLogBaseData.DTLMODDTTM);
                  }
                  if (IsEmptyValue(value)) {_licenseDetailLogBaseData.SetNull("DTLMODDTTM"); }
                  else {_licenseDetailLogBaseData.SetNotNull("DTLMODDTTM"); }
               }
               else
                  result = new Result((long) BusinessClassException.ERR_BC_PROPERTY_INVALID_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
               break;
            case "LICAPPLDETAILLOGKEY": 
               if (value is int)
               {
                  if ((int) value != _licenseDetailLogBaseData.LICAPPLDETAILLOGKEY)
                  {
                     _licenseDetailLogBaseData.SetDirty("LICAPPLDETAILLOGKEY");
                     IsValid = false; IsLoaded = false; 
                     _licenseDetailLogBaseData.LICAPPLDETAILLOGKEY = (int) value;
                     NotifyParent();
                     InternalOnPropertyChanged("LICAPPLDETAILLOGKEY", _licenseDetailLogBaseData.LICAPPLDETAILLOGKEY);
                  }
                  if (IsEmptyValue(value)) {_licenseDetailLogBaseData.SetNull("LICAPPLDETAILLOGKEY"); }
                  else {_licenseDetailLogBaseData.SetNotNull("LICAPPLDETAILLOGKEY"); }
               }
               else
                  result = new Result((long) BusinessClassException.ERR_BC_PROPERTY_INVALID_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
               break;
            case "MODBY":           if (CanAutoLoad(name)) {LoadByKey(); }
               if (value is string)
               {
                  if ((string) value != _licenseDetailLogBaseData.MODBY)
                  {
                     _licenseDetailLogBaseData.SetDirty("MODBY");
                     _licenseDetailLogBaseData.MODBY = (string) value;
                     InternalOnPropertyChanged("MODBY", _licenseDetailLogBaseData.MODBY);
                  }
                  if (IsEmptyValue(value)) {_licenseDetailLogBaseData.SetNull("MODBY"); }
                  else {_licenseDetailLogBaseData.SetNotNull("MODBY"); }
               }
               else
                  result = new Result((long) BusinessClassException.ERR_BC_PROPERTY_INVALID_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
               break;
            case "MODDTTM":         if (CanAutoLoad(name)) {LoadByKey(); }
               if (value is System.DateTime)
               {
                  if ((System.DateTime) value != _licenseDetailLogBaseData.MODDTTM)
                  {
                     _licenseDetailLogBaseData.SetDirty("MODDTTM");
                     _licenseDetailLogBaseData.MODDTTM = (System.DateTime) value;
                     InternalOnPropertyChanged("MODDTTM", _licenseDetailLogBaseData.MODDTTM);
                  }
                  if (IsEmptyValue(value)) {_licenseDetailLogBaseData.SetNull("MODDTTM"); }
                  else {_licenseDetailLogBaseData.SetNotNull("MODDTTM"); }
               }
               else
                  result = new Result((long) BusinessClassException.ERR_BC_PROPERTY_INVALID_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
               break;
            default:
              result = base.SetDataValue(name, value);
              break;
         }
         return result;
      }
      
      public override void SetDefaultValues() {
         _licenseDetailLogBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
         _licenseDetailLogBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
         _licenseDetailLogBaseData.APLICAPPLDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
         _licenseDetailLogBaseData.DTLMODBY = Welririx.Core.Business.NullDefault.StringDefault;
         _licenseDetailLogBaseData.DTLMODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
         _licenseDetailLogBaseData.LICAPPLDETAILLOGKEY = Welririx.Core.Business.NullDefault.IntDefault;
         _licenseDetailLogBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
         _licenseDetailLogBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
         base.SetDefaultValues();
      }
      
   }
}
