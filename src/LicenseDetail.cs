/*
 * Saves, changes and deletes a license detail record, always inside a named transaction. Add and
 * Update run the base insert or update and then write a log record for the same detail. The log
 * record holds the current user name and the server date. Commit happens only if both steps
 * succeed; otherwise the transaction is rolled back. DeleteApplicationDetail removes, in order,
 * the child records found through the page extension set up for the detail type's class name, then
 * the detail's log records, then the detail itself. Delete removes only the detail row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.BusinessServices;
using Welririx.Core.AccessControl;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
  [Serializable()]
  public class LicenseDetail : LicenseDetailBase, ILicenseDetail
  {
    public LicenseDetail() : base() {}

    /// <summary>
    /// Lets the base restore this object's state from serialized data.
    /// </summary>
    public LicenseDetail(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) {}

    /// <summary>
    /// Always returns "Log"; any value given to the setter is ignored.
    /// </summary>
    public string LogLabel
    {
      get { return "Log"; }
      set {}
    }

    public override Result Add()
		{
      Result eResult = Result.Success;

      // The begin, commit and rollback calls use the same transaction name. If the begin fails,
      // nothing else runs and its result is returned.
      eResult = this.BeginTransaction("A_1066_4103");
      if (eResult.IsSuccess)
      {
        try
        {
          eResult = this.AddInternal();

					// Add a corresponding Log record if parent Add is successful
					if (eResult.IsSuccess)
					{
						// The log write runs inside the same transaction, so if the log Add fails,
						// the detail insert is rolled back as well.
						ILicenseDetailLog licAppDetailLog = (ILicenseDetailLog)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseDetailLog", null, this.UserInfo);
						licAppDetailLog.LicenseDetail.LicenseDetailKey = this.LicenseDetailKey;
						licAppDetailLog.DetailLastModifiedBy = UserInfo.UserName;
						licAppDetailLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
						eResult += licAppDetailLog.Add();
					}

          if (eResult.IsSuccess)
          {
            // The commit result replaces eResult. On failure, the rollback result is appended with
            // += instead, so the original error stays in the returned result.
            eResult = this.CommitTransaction("A_1066_4103");
          }
          else
          {
            eResult += this.RollBackTransaction("A_1066_4103");
          }
        }
        catch(Exception e)
        {
          // An exception also rolls back the transaction, then appends error 2031 wrapping the
          // exception.
          eResult += this.RollBackTransaction("A_1066_4103");
          eResult += new Result(2031, ResultSeverity.Error, e);
        }
      }

      return eResult;
    }//end of Add

		/// <summary>
		/// Works the same way as Add, with its own transaction name and error code 2032 when an
		/// exception occurs.
		/// </summary>
		public override Result Update()
		{
      Result eResult = Result.Success;

      eResult = this.BeginTransaction("U_1066_4103");
      if (eResult.IsSuccess)
      {
        try
        {
          eResult = this.UpdateInternal();

					// Add a corresponding Log record if parent Update is successful
					if (eResult.IsSuccess)
					{
						ILicenseDetailLog licAppDetailLog = (ILicenseDetailLog)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseDetailLog", null, this.UserInfo);
						licAppDetailLog.LicenseDetail.LicenseDetailKey = this.LicenseDetailKey;
						licAppDetailLog.DetailLastModifiedBy = UserInfo.UserName;
						licAppDetailLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
						eResult += licAppDetailLog.Add();
					}

          if (eResult.IsSuccess)
          {
            eResult = this.CommitTransaction("U_1066_4103");
          }
          else
          {
            eResult += this.RollBackTransaction("U_1066_4103");
          }
        }
        catch(Exception e)
        {
          eResult += this.RollBackTransaction("U_1066_4103");
          eResult += new Result(2032, ResultSeverity.Error, e);
        }
      }

      return eResult;
    }//end of Update

    /// <summary>
    /// Wrapper that returns Add's result unchanged.
    /// </summary>
    public Result AddApplicationDetail()
    {
      Result eResult = Result.Success;

      eResult = this.Add();
      
      return eResult;
    }//end of AddApplicationDetail
    
    /// <summary>
    /// Wrapper that returns Update's result unchanged.
    /// </summary>
    public Result UpdateApplicationDetail()
    {
      Result eResult = Result.Success;

      eResult = this.Update();

      return eResult;
    }//end of UpdateApplicationDetail
    
    public Result DeleteApplicationDetail()
    {
      Result eResult = Result.Success;

      // Unlike the other methods, a failed begin returns at once, before any lookups are made.
      eResult = this.BeginTransaction("Delete Detail");
      if (!eResult.IsSuccess)
      {
        return eResult;
      }

      ArrayList values = new ArrayList();
      AgencyPageExtensionColl extensionCollection = null;
      IEnhancedComponent component = null;

      // Get Class Name associated with Detail Type
      if (LicenseDetailType.ClassName.Length > 0)
      {
        values.Add(LicenseDetailType.ClassName);
      }

      try
      {
      // Get extension colleciton using Detail Type Class Name
      if (values.Count > 0)
      {
        // Only the first extension entry is used, and only when it names a child moniker.
        eResult = ServerApplication.GetPageExtensionCollection(values, out extensionCollection);

        // Load child collection
        if ((extensionCollection != null) && (extensionCollection.List.Count > 0) && !String.IsNullOrEmpty(extensionCollection[0].ChildMoniker))
        {
          component = (IEnhancedComponent)ServerApplication.NewComponent(extensionCollection[0].ChildMoniker, null, this.UserInfo);

          if (component != null)
          {
            component.ChildProperty = extensionCollection[0].ChildProperty;
            component.ParentProperty = extensionCollection[0].ParentProperty;
            // The child component is told which parent and child properties link it to this
            // detail, then loads every row for this detail's key. A NoDataFound result skips the
            // delete.
            eResult = component.LoadForParent(this.LicenseDetailKey);

            // Delete all child records
            if (eResult.IsSuccess && !eResult.IsNoDataFound)
            {
              eResult = component.Delete();
            }
          }
        }
      }

      if (eResult.IsSuccess)
      {
        ILicenseDetailLogCollection licAppDetailLogCollection = (ILicenseDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseDetailLogCollection", null, this.UserInfo);
        licAppDetailLogCollection.LicenseDetail = this.LicenseDetailKey;
        eResult = licAppDetailLogCollection.Load();
        if (eResult.IsSuccess)
        {
          try
          {
            // Once one log delete fails, the loop keeps iterating but deletes nothing more. The
            // failing result is kept for the rollback decision.
            foreach (ILicenseDetailLog licAppDetailLog in licAppDetailLogCollection)
            {
              if (eResult.IsSuccess)
              {
                eResult = licAppDetailLog.Delete();
              }
            }
          }
          catch(Exception ex)
          {
            // An exception here replaces the result with error 4105999 and the message of the
            // exception.
            eResult = new Result(4105999, ResultSeverity.Error, "An error occurred: " + ex.Message, ex);
          }

        }

      }
      // The detail row itself is deleted last, and only after its child records and log records
      // are gone.
      if (eResult.IsSuccess)
      {
        eResult = this.DeleteInternal();
      }
      }
      catch(Exception e)
      {
        eResult = new Result(4105999, ResultSeverity.Error, "An error occurred: " + e.Message, e);
      }

      // Every failure inside the try is caught, so the single commit or rollback here is always
      // reached once the transaction has begun.
      if (eResult.IsSuccess)
      {
        eResult += this.CommitTransaction("Delete Detail");
      }
      else
      {
        eResult += this.RollBackTransaction("Delete Detail");
      }

      return eResult;
    }//end of DeleteApplicationDetail

		/// <summary>
		/// Removes only this row. It does not touch child records or log records; for those, use
		/// DeleteApplicationDetail.
		/// </summary>
		public override Result Delete()
		{
			Result eResult = Result.Success;

      eResult = this.BeginTransaction("D_1066_4103");
      if (eResult.IsSuccess)
      {
        try
        {
          eResult = this.DeleteInternal();

          if (eResult.IsSuccess)
          {
            eResult = this.CommitTransaction("D_1066_4103");
          }
          else
          {
            eResult += this.RollBackTransaction("D_1066_4103");
          }
        }
        catch(Exception e)
        {
          eResult += this.RollBackTransaction("D_1066_4103");
          eResult += new Result(2033, ResultSeverity.Error, e);
        }
      }

      return eResult;   
    }//end of Delete

  }//end of class LicenseDetail
}//end of Welririx.CDR.BusinessLicense
