namespace Welririx.CDR.BusinessLicense {
/// <summary>
/// Summary description for ProcessStateInspectionStatusCheck.
/// </summary>
[System.SerializableAttribute()]
public class ProcessStateInspectionStatusCheck : Welririx.CDR.BusinessLicense.ProcessStateInspectionStatusCheckBase, IProcessStateInspectionStatusCheck, IProcessStateInspectionStatusCheckBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable, Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager
{
/// <summary>
/// Default constructor
/// </summary>
public ProcessStateInspectionStatusCheck() : base() {}
/// <summary>
/// constructor for serialization
/// </summary>
/// <param name="info">serialization info</param>
/// <param name="context">streaming context</param>
public ProcessStateInspectionStatusCheck(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
/// <summary>
/// Instance method that adds the current ProcessStateInspectionStatusCheck instance to the database.
/// </summary>
/// <returns>A Result object indicating success, failure or some other status with regards to the execution of the method.</returns>
public override Welririx.Core.Result Add() 
{
  Welririx.Core.Result rslt = Welririx.Core.Result.Success;
  // The transaction name must match the commit and rollback calls below; if the transaction cannot
  // start, nothing is inserted and its failure is returned as is.
  rslt = BeginTransaction("AddPSInspSC");
  if(rslt.IsSuccess)
  {
		try
		{
			rslt = AddInternal();
			if (rslt.IsSuccess){
				// Commit only after the insert succeeded; a commit failure replaces the success
				// result.
				rslt = CommitTransaction("AddPSInspSC");
			} else {
				// On a failed insert the rollback result is appended so the caller sees both the
				// insert failure and any rollback failure.
				rslt += RollBackTransaction("AddPSInspSC");
			}
		}
		catch (System.Exception e)
		{
			// A thrown exception is caught only after the transaction began, so it is rolled back
			// here; the rollback result and an error 2031 carrying the exception are both appended
			// rather than replacing earlier results.
			rslt += RollBackTransaction("AddPSInspSC");
			rslt += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Error, e);
		}
	}
	return rslt;

}
/// <summary>
/// Instance method that updates the current ProcessStateInspectionStatusCheck instance in the database.
/// </summary>
/// <returns>A Result object indicating success, failure or some other status with regards to the execution of the method.</returns>
public override Welririx.Core.Result Update() 
{
  Welririx.Core.Result rslt = Welririx.Core.Result.Success;
  rslt = BeginTransaction("UpdatePSInspSC");
  if(rslt.IsSuccess)
  {
		try
		{
			rslt = UpdateInternal();
			if (rslt.IsSuccess){
				rslt = CommitTransaction("UpdatePSInspSC");
			} else {
				rslt += RollBackTransaction("UpdatePSInspSC");
			}
		}
		catch (System.Exception e)
		{
			// Same rule as Add, reported with error 2032 for updates.
			rslt += RollBackTransaction("UpdatePSInspSC");
			rslt += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Error, e);
		}
	}
	return rslt;

}
/// <summary>
/// Instance method that deletes the current ProcessStateInspectionStatusCheck instance in the database.
/// </summary>
/// <returns>A Result object indicating success, failure or some other status with regards to the execution of the method.</returns>
public override Welririx.Core.Result Delete() 
{
  Welririx.Core.Result rslt = Welririx.Core.Result.Success;
  rslt = BeginTransaction("DeletePSInspSC");
  if(rslt.IsSuccess)
  {
		try
		{
			rslt = DeleteInternal();
			if (rslt.IsSuccess){
				rslt = CommitTransaction("DeletePSInspSC");
			} else {
				rslt += RollBackTransaction("DeletePSInspSC");
			}
		}
		catch (System.Exception e)
		{
			// Same rule as Add, reported with error 2033 for deletes.
			rslt += RollBackTransaction("DeletePSInspSC");
			rslt += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, e);
		}
	}
	return rslt;

}}
}
