#pragma warning disable 1591

namespace Welririx.CDR.BusinessLicense {


// <summary>
// The generated superclass for the <see cref="ProcessStateInspectionStatusCheckCollection"></see> class.
// Hint: Add customizations to the ProcessStateInspectionStatusCheckCollection class
// Do not make changes to this class - This framework class will be replaced on every build.
// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
public class ProcessStateInspectionStatusCheckCollectionBase : Welririx.Core.Business.ComponentCollection, IProcessStateInspectionStatusCheckCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource {
  private ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData _processStateInspectionStatusCheckBaseData = new ProcessStateInspectionStatusCheckBase.ProcessStateInspectionStatusCheckBaseData();
  public ProcessStateInspectionStatusCheckCollectionBase(){
  m_sTableName = "LICPROCSTATECHKINSP";
  KeyColumns.Add(new Welririx.Core.Data.DBRef("LICPROCSTATECHKINSP", "APLICPROCSTATECHKINSPKEY"));
  ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));
      SetDefaultValues();
  }
  // <summary>
  // Constructor for supporting serialisation of an object of this type.
  // </summary>
  // <param name="info">The serialisation information.</param>
  // <param name="context">The streaming context.</param>
  public ProcessStateInspectionStatusCheckCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
    : 	base (info, context){
  m_sTableName = "LICPROCSTATECHKINSP";
  KeyColumns.Add(new Welririx.Core.Data.DBRef("LICPROCSTATECHKINSP", "APLICPROCSTATECHKINSPKEY"));
  ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));
      SetDefaultValues();
  }
   protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.ProcessStateInspectionStatusCheck"; } }
  // <summary>
  // This property represents the database column RESULT for field InspectionResult in the database.
  // <p>Property of the UnderlyingDataStore.</p>
  // </summary>
  // <remarks>
  // The maximum allowable size of this column is 15
  // </remarks>
  // <returns>The value can be returned as a string.</returns>
  public virtual string InspectionResult {
    get {
	  if(CanAutoLoad("RESULT")) { LoadByKey(); }
    	return _processStateInspectionStatusCheckBaseData.RESULT;
    }
  set {
	  if(CanAutoLoad("RESULT")) { LoadByKey(); }
                    bool hasPropertyChanged = false;
                    if (_processStateInspectionStatusCheckBaseData.RESULT != value) {
                        _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
            hasPropertyChanged = true;
    }
    if (IsEmptyValue(value)) {
        _processStateInspectionStatusCheckBaseData.SetNull("RESULT");
        _processStateInspectionStatusCheckBaseData.RESULT = Welririx.Core.Business.NullDefault.StringDefault;
    } else {
        _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
        _processStateInspectionStatusCheckBaseData.RESULT = value;
    }
    if (hasPropertyChanged) {
      InternalOnPropertyChanged("RESULT",_processStateInspectionStatusCheckBaseData.RESULT);
    }

    }}
  // <summary>
  // This property represents the database column APLICINSPTYPEKEY for field InspectionType in the database.
  // <p>Property of the UnderlyingDataStore.</p>
  // </summary>
  // <returns>The value can be returned as an int.</returns>
  public virtual int InspectionType {
    get {
	  if(CanAutoLoad("APLICINSPTYPEKEY")) { LoadByKey(); }
    	return _processStateInspectionStatusCheckBaseData.APLICINSPTYPEKEY;
    }
  set {
	  if(CanAutoLoad("APLICINSPTYPEKEY")) { LoadByKey(); }
                    bool hasPropertyChanged = false;
                    if (_processStateInspectionStatusCheckBaseData.APLICINSPTYPEKEY != value) {
                        _processStateInspectionStatusCheckBaseData.SetDirty("APLICINSPTYPEKEY");
            hasPropertyChanged = true;
    }
    if (IsEmptyValue(value)) {
        _processStateInspectionStatusCheckBaseData.SetNull("APLICINSPTYPEKEY");
        _processStateInspectionStatusCheckBaseData.APLICINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
    } else {
        _processStateInspectionStatusCheckBaseData.SetNotNull("APLICINSPTYPEKEY");
        _processStateInspectionStatusCheckBaseData.APLICINSPTYPEKEY = value;
    }
    if (hasPropertyChanged) {
      InternalOnPropertyChanged("APLICINSPTYPEKEY",_processStateInspectionStatusCheckBaseData.APLICINSPTYPEKEY);
    }

    }}
  // <summary>
  // This property represents the database column APLICPROCSTATECHKINSPKEY for field ProcessStateInspectionStatusCheckKey in the database.
  // <p>Property of the UnderlyingDataStore.</p>
  // </summary>
  // <returns>The value can be returned as an int.</returns>
  public virtual int ProcessStateInspectionStatusCheckKey {
    get {
      return _processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKINSPKEY;
    }
  set {
                    bool hasPropertyChanged = false;
        bool shouldNotify = false;
                    if (_processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKINSPKEY != value) {
                        _processStateInspectionStatusCheckBaseData.SetDirty("APLICPROCSTATECHKINSPKEY");
            hasPropertyChanged = true;
      IsValid = false;
        IsLoaded = false;

      shouldNotify = true;

    }
    if (IsEmptyValue(value)) {
        _processStateInspectionStatusCheckBaseData.SetNull("APLICPROCSTATECHKINSPKEY");
        _processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKINSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
    } else {
        _processStateInspectionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKINSPKEY");
        _processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKINSPKEY = value;
    }
    if (shouldNotify) {
      NotifyParent();
    }if (hasPropertyChanged) {
      InternalOnPropertyChanged("APLICPROCSTATECHKINSPKEY",_processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKINSPKEY);
    }

    }}
  // <summary>
  // This property represents the database column APLICPROCSTATECHKKEY for field ProcessStateStatusCheck in the database.
  // <p>Property of the UnderlyingDataStore.</p>
  // </summary>
  // <returns>The value can be returned as an int.</returns>
  public virtual int ProcessStateStatusCheck {
    get {
	  if(CanAutoLoad("APLICPROCSTATECHKKEY")) { LoadByKey(); }
    	return _processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKKEY;
    }
  set {
	  if(CanAutoLoad("APLICPROCSTATECHKKEY")) { LoadByKey(); }
                    bool hasPropertyChanged = false;
                    if (_processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKKEY != value) {
                        _processStateInspectionStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
            hasPropertyChanged = true;
    }
    if (IsEmptyValue(value)) {
        _processStateInspectionStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
        _processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
    } else {
        _processStateInspectionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
        _processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKKEY = value;
    }
    if (hasPropertyChanged) {
      InternalOnPropertyChanged("APLICPROCSTATECHKKEY",_processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKKEY);
    }

    }}
  public override System.String SystemLicense { get { return "CDR Licensing"; } }

  // <summary>
  // This property represents the UnderlyingDataStore.
  // </summary>
  [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Client)]
  public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
    get { return _processStateInspectionStatusCheckBaseData; }
  }
  // <summary>
  // Get the value of a named property.
  // </summary>
  // <param name="name">The name of the property as a string.</param>
  // <returns>The value of the property. Property can return any type.</returns>
  public override object GetDataValue(string name) {
    switch(name.ToUpper()) 
    {
      case "RESULT":
	  if(CanAutoLoad(name)) { LoadByKey(); }
        return _processStateInspectionStatusCheckBaseData.RESULT;
      case "APLICINSPTYPEKEY":
	  if(CanAutoLoad(name)) { LoadByKey(); }
        return _processStateInspectionStatusCheckBaseData.APLICINSPTYPEKEY;
      case "APLICPROCSTATECHKINSPKEY":
        return _processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKINSPKEY;
      case "APLICPROCSTATECHKKEY":
	  if(CanAutoLoad(name)) { LoadByKey(); }
        return _processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKKEY;
      default:
        return base.GetDataValue(name);
    }
  }
  public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
	return ProcessStateInspectionStatusCheckBase.GetSchemaTable(out oTable);
  }
  protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
		oTable = null;
		return ProcessStateInspectionStatusCheckBase.GetSchemaTable(out oTable);
  }
  // <summary>
  // Set the value of a named property.
  // </summary>
  // <param name="name">The name of the property as a string.</param>
  // <param name="value">The value of the property as an object.</param>
  // <returns>A <see cref="Result"></see> object containing information regarding the success or otherwise of the method.</returns>
  public override Welririx.Core.Result SetDataValue(string name, object value) {
    Welririx.Core.Result retVal = Welririx.Core.Result.Success;
    switch(name.ToUpper()) 
    {
      case "RESULT":
	  if(CanAutoLoad(name)) { LoadByKey(); }
	  if (value is System.String) {
                    if ((System.String)value != _processStateInspectionStatusCheckBaseData.RESULT) {
                        _processStateInspectionStatusCheckBaseData.SetDirty("RESULT");
            _processStateInspectionStatusCheckBaseData.RESULT = (System.String)value;
            InternalOnPropertyChanged("RESULT",_processStateInspectionStatusCheckBaseData.RESULT);
    }
    if (IsEmptyValue(value)) {
        _processStateInspectionStatusCheckBaseData.SetNull("RESULT");
    } else {
        _processStateInspectionStatusCheckBaseData.SetNotNull("RESULT");
    }
        } else { retVal = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue"),
                                  new System.String[] {name, "System.String",System.Convert.ToString(value)});}
        break; 
      case "APLICINSPTYPEKEY":
	  if(CanAutoLoad(name)) { LoadByKey(); }
	  if (value is int) {
                    if ((System.Int32)value != _processStateInspectionStatusCheckBaseData.APLICINSPTYPEKEY) {
                        _processStateInspectionStatusCheckBaseData.SetDirty("APLICINSPTYPEKEY");
            _processStateInspectionStatusCheckBaseData.APLICINSPTYPEKEY = (System.Int32)value;
            InternalOnPropertyChanged("APLICINSPTYPEKEY",_processStateInspectionStatusCheckBaseData.APLICINSPTYPEKEY);
    }
    if (IsEmptyValue(value)) {
        _processStateInspectionStatusCheckBaseData.SetNull("APLICINSPTYPEKEY");
    } else {
        _processStateInspectionStatusCheckBaseData.SetNotNull("APLICINSPTYPEKEY");
    }
        } else { retVal = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue"),
                                  new System.String[] {name, "System.Int32",System.Convert.ToString(value)});}
        break; 
      case "APLICPROCSTATECHKINSPKEY":
	  if (value is int) {
                    if ((System.Int32)value != _processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKINSPKEY) {
                        _processStateInspectionStatusCheckBaseData.SetDirty("APLICPROCSTATECHKINSPKEY");
            IsValid = false;
        IsLoaded = false;
      _processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKINSPKEY = (System.Int32)value;
      NotifyParent();
            InternalOnPropertyChanged("APLICPROCSTATECHKINSPKEY",_processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKINSPKEY);
    }
    if (IsEmptyValue(value)) {
        _processStateInspectionStatusCheckBaseData.SetNull("APLICPROCSTATECHKINSPKEY");
    } else {
        _processStateInspectionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKINSPKEY");
    }
        } else { retVal = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue"),
                                  new System.String[] {name, "System.Int32",System.Convert.ToString(value)});}
        break; 
      case "APLICPROCSTATECHKKEY":
	  if(CanAutoLoad(name)) { LoadByKey(); }
	  if (value is int) {
                    if ((System.Int32)value != _processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKKEY) {
                        _processStateInspectionStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
            _processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKKEY = (System.Int32)value;
            InternalOnPropertyChanged("APLICPROCSTATECHKKEY",_processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKKEY);
    }
    if (IsEmptyValue(value)) {
        _processStateInspectionStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
    } else {
        _processStateInspectionStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
    }
        } else { retVal = new Welririx.Core.Result(28011,Welririx.Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidValue"),
                                  new System.String[] {name, "System.Int32",System.Convert.ToString(value)});}
        break; 
      default:
        // Send the value, not a reconverted value, as it may have been modified during the tests
        retVal = base.SetDataValue(name, value);
        break;
    }
    return retVal;
  }
	// Set all default values for the database fields.
  public override void SetDefaultValues() {
		_processStateInspectionStatusCheckBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
		_processStateInspectionStatusCheckBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_processStateInspectionStatusCheckBaseData.APLICINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKINSPKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_processStateInspectionStatusCheckBaseData.APLICPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
		_processStateInspectionStatusCheckBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
		_processStateInspectionStatusCheckBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
		_processStateInspectionStatusCheckBaseData.RESULT = Welririx.Core.Business.NullDefault.StringDefault;
    base.SetDefaultValues();
  }

}
}

#pragma warning restore 1591
