/*
 * Review detail business component whose delete, add and update each run inside their own named
 * transaction. Delete removes, in order, the page extension record found through the detail type's
 * class name, every log entry for this detail, and then the detail row itself. Add and update
 * write the row through the base class and then add one log entry stamped with the current user
 * and server time. Any failed step or exception rolls the transaction back and returns the
 * combined result; the two obsolete methods just forward to Add and Update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.CDR.BusinessLicense;
using System.Runtime.Serialization;

namespace Welririx.CDR.BusinessLicense
{
[Serializable]
public class ReviewDetail : Welririx.CDR.BusinessLicense.ReviewDetailBase, IReviewDetail
{
    #region Constructors

    public ReviewDetail()
    {
    }

    ///<summary>
    ///Constructor for Serialization. Ensures the correct class members are serialized and
    /// populated upon deserialization including key Attributes.
    ///</summary>
    public ReviewDetail(SerializationInfo info, StreamingContext context) : base(info, context) { }
    #endregion

    #region Overriden Methods

    ///<summary>
    ///This method has been deprecated, use the Add method
    ///</summary>
    ///
    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddReviewDetail()
    {
        Result result = Result.Success;
        // Forwards to Add, so callers still get the transaction and the log entry.
        result = Add();
        return result;
    }

    ///<summary>
    ///This method has been deprecated, use the Update method
    ///</summary>
    ///
    [Obsolete("This method has been deprecated, use the Update method")]
    public Result UpdateReviewDetail()
    {
        Result result = Result.Success;
        // Forwards to Update, with the same transaction and log behaviour.
        result = Update();
        return result;
    }

    ///<summary>
    ///Deletes the component together with its page extension and its log entries.
    ///</summary>
    ///
    public override Result Delete()
    {
        Result result = Result.Success;
        // The transaction name must match the commit and rollback calls below; if the transaction
        // cannot start, that failed result is returned and nothing is deleted.
        result = this.BeginTransaction("D_1066_4110");
        if (result.IsSuccess)
        {
            try
            {
                ArrayList pageExtensionMonikers = new ArrayList();
                AgencyPageExtensionColl agencyPageExtensionColl = null;
                IEnhancedComponent pageExtension = null;

                // A detail type with an empty class name yields no moniker, so the page extension
                // lookup is skipped entirely.
                if (this.ReviewDetailType.ClassName.Length > 0)
                {
                    pageExtensionMonikers.Add(this.ReviewDetailType.ClassName);
                }

                if (pageExtensionMonikers.Count > 0)
                {
                    result = ServerApplication.GetPageExtensionCollection(pageExtensionMonikers, ref agencyPageExtensionColl);

                    if ((agencyPageExtensionColl != null) && (agencyPageExtensionColl.List.Count > 0))
                    {
                        // Only the first matching extension entry is used, even if the lookup
                        // returns several.
                        AgencyPageExtension agencyPageExtension = (AgencyPageExtension)agencyPageExtensionColl[0];

                        if (agencyPageExtension.ChildMoniker.Length > 0)
                        {
                            pageExtension = (IEnhancedComponent)ServerApplication.NewComponent(agencyPageExtension.ChildMoniker, null, UserInfo);

                            if (pageExtension != null)
                            {
                                pageExtension.ChildProperty = agencyPageExtension.ChildProperty;
                                pageExtension.ParentProperty = agencyPageExtension.ParentProperty;
                                // The extension is loaded by this detail's key; when nothing is
                                // found its delete is skipped and the load result carries on to
                                // the log step.
                                result = pageExtension.LoadForParent(this.ReviewDetailKey);
                                if (result.IsSuccess && !result.IsNoDataFound)
                                {
                                    result += ((IComponent)pageExtension).Delete();
                                }
                            }
                        }
                    }
                }
                // If the page extension step failed, the log and row deletes are skipped and the
                // transaction rolls back below.
                if (result.IsSuccess)
                {
                    IReviewDetailLogCollection logColl = (IReviewDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewDetailLogCollection", null, this.UserInfo);
                    logColl.ReviewDetail = this.ReviewDetailKey;
                    result = logColl.Load();
                    if (result.IsSuccess)
                    {
                        try
                        {
                            // Once one log delete fails, the remaining entries are passed over,
                            // and the failure leads to a rollback instead of a commit.
                            foreach (IReviewDetailLog comp in logColl)
                            {
                                if (result.IsSuccess)
                                {
                                    result += comp.Delete();
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            // An exception while deleting logs becomes an error result, which
                            // sends control to the rollback branch rather than the outer catch.
                            result = new Result(4111999, ResultSeverity.Error, "An error occurred: " + exc.Message, exc);
                        }
                    }
                }

                if (result.IsSuccess)
                {
                    // The detail row goes last, after its page extension and its log entries.
                    result = base.DeleteInternal();
                }
                // Commit happens only when every step succeeded; on failure the rollback result is
                // appended to the error so both are returned.
                if (result.IsSuccess)
                {
                    result = this.CommitTransaction("D_1066_4110");
                }
                else
                {
                    result += this.RollBackTransaction("D_1066_4110");
                }
            }
            catch (Exception e)
            {
                // Any other exception rolls back and adds a component error carrying the exception
                // message.
                result += this.RollBackTransaction("D_1066_4110");
                result += new Result((int)ResultId.BR_COMPONENT_ERROR, ResultSeverity.Error, e.Message, e);
            }
        }
        return result;
    }

    public string LogLabel { 
        get { 
            return "Log";
        }
        set
        { }
         
    }


    /// <summary>
    /// Moniker used by Add and Update to create the log entry component.
    /// </summary>
    private const string ReviewDetailLogMoniker = "Welririx.CDR.BusinessLicense.ReviewDetailLog";

    ///<summary>
    ///Adds the component and writes a log entry for it
    ///</summary>
    ///
    public override Result Add()
    {
        Result result = Result.Success;
        result = this.BeginTransaction("A_1066_4110");
        if (result.IsSuccess)
        {
            try
            {
                // The row is inserted first; the log entry then references this.ReviewDetailKey.
                result = base.AddInternal();
                if (result.IsSuccess)
                {
                    IReviewDetailLog detailLog = (IReviewDetailLog)ServerApplication.NewComponent(ReviewDetailLogMoniker, null, this.UserInfo);
                    detailLog.ReviewDetail.ReviewDetailKey = this.ReviewDetailKey;
                    // Each log entry records the current user's name and the server's current
                    // time.
                    detailLog.DetailLastModifiedBy = this.UserInfo.UserName;
                    detailLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                    result += detailLog.Add();
                }
                // Insert and log share one transaction, so a failed log write also undoes the
                // insert.
                if (result.IsSuccess)
                {
                    result = this.CommitTransaction("A_1066_4110");
                }
                else
                {
                    result += this.RollBackTransaction("A_1066_4110");
                }
            }
            catch (Exception e)
            {
                result += this.RollBackTransaction("A_1066_4110");
                // Exceptions in Add report code 2031, while Update reports 2032.
                result += new Result(2031, ResultSeverity.Error, e);
            }
        }
        return result;
    }

    ///<summary>
    ///Updates the component 
    ///</summary>
    ///
    public override Result Update()
    {
        Result result = Result.Success;
        result = this.BeginTransaction("U_1066_4110");
        if (result.IsSuccess)
        {
            try
            {
                // Same sequence as Add: base update, then a new log entry, all inside transaction
                // U_1066_4110.
                result = base.UpdateInternal();
                if (result.IsSuccess)
                {
                    IReviewDetailLog detailLog = (IReviewDetailLog)ServerApplication.NewComponent(ReviewDetailLogMoniker, null, this.UserInfo);
                    detailLog.ReviewDetail.ReviewDetailKey = this.ReviewDetailKey;
                    detailLog.DetailLastModifiedBy = this.UserInfo.UserName;
                    detailLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                    result += detailLog.Add();
                }
                if (result.IsSuccess)
                {
                    result = this.CommitTransaction("U_1066_4110");
                }
                else
                {
                    result += this.RollBackTransaction("U_1066_4110");
                }
            }
            catch (Exception e)
            {
                result += this.RollBackTransaction("U_1066_4110");
                result += new Result(2032, ResultSeverity.Error, e);
            }
        }
        return result;
    }

    #endregion
}
}
