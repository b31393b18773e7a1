namespace Welririx.CDR.BusinessLicense {
/// <summary>
/// Summary description for ProcessStateInspectionStatusCheckCollection.
/// </summary>
[System.SerializableAttribute()]
public class ProcessStateInspectionStatusCheckCollection : Welririx.CDR.BusinessLicense.ProcessStateInspectionStatusCheckCollectionBase, IProcessStateInspectionStatusCheckCollection, IProcessStateInspectionStatusCheckCollectionBase, Welririx.Core.Business.IComponentCollection, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager, Welririx.Core.Data.Paging.IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
{
/// <summary>
/// Default constructor
/// </summary>
public ProcessStateInspectionStatusCheckCollection() : base() {}
/// <summary>
/// constructor for serialization
/// </summary>
/// <param name="info">serialization info</param>
/// <param name="context">streaming context</param>
public ProcessStateInspectionStatusCheckCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}}
}
