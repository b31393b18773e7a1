/*
 * Persists an inspection detail inside a named transaction on each add, update and delete. Add and
 * Update first run the base internal write and then add an InspectionDetailLog row stamped with
 * the current user name and date, all in the same transaction. Delete removes an optional
 * page-extension child found through the detail type's class name, then each attached log, and
 * only then the detail itself. A failed step skips the later ones and rolls back. A thrown
 * exception also rolls back and appends a severe Result carrying the exception.
 */
namespace Welririx.CDR.BusinessLicense
{
using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Data.SqlTypes;

using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;

using Welririx.Core.Business;

	/// <summary>
	/// Serializable, so the SerializationInfo constructor below hands saved state to the base class
	/// on deserialization.
	/// </summary>
	[Serializable()]
    public class InspectionDetail : InspectionDetailBase, IInspectionDetail, IInspectionDetailBase
	{
        #region Constructors
        public InspectionDetail()	
        {
		}
    	public InspectionDetail(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) {}

		#endregion

		#region Delete methods
        /// <summary>
        /// Deletes this object.
        /// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			// The Result of BeginTransaction is kept, so the IsSuccess check below skips
			// the deletes when the begin fails.
			oResult = BeginTransaction("DeleteCVStatus");

			if(oResult.IsSuccess)
			{
				try
				{
					// oList holds at most one class name, the detail type's, so the extension
					// lookup runs only when that name is non-empty.
					ArrayList oList = new ArrayList();
					AgencyPageExtensionColl oChildColl = null;
					IEnhancedComponent oChild = null;

					if(this.InspectionDetailType.ClassName.Length > 0)
						oList.Add(this.InspectionDetailType.ClassName);

					if(oList.Count > 0)
					{
						// If no child component is created, oResult keeps this lookup's result,
						// and that result decides whether the log deletes run.
						oResult = ServerApplication.GetPageExtensionCollection(oList, out oChildColl);

						// Only the first extension entry is used, and only when it names a child
						// moniker.
						if(oChildColl != null && oChildColl.List.Count > 0 && oChildColl[0].ChildMoniker.Length > 0)
						{
							oChild = (IEnhancedComponent)ServerApplication.NewComponent(oChildColl[0].ChildMoniker, null, this.UserInfo);

							if(oChild != null)
							{
								// Copy the linking property names from the extension entry before
								// loading the child by this detail's key.
								oChild.ChildProperty = oChildColl[0].ChildProperty;
								oChild.ParentProperty = oChildColl[0].ParentProperty;

								oResult = oChild.LoadForParent(this.InspectionDetailKey);

								// A load that succeeds but finds no data leaves oResult successful
								// and deletes nothing.
								if(oResult.IsSuccess && !oResult.IsNoDataFound)
									oResult += oChild.Delete();
							}
						}
					}

                    if (oResult.IsSuccess)
                    {
                        //Delete all attached InspectionDetailLog collections.
                        IInspectionDetailLogCollection oChildCollection =
                            (IInspectionDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionDetailLogCollection", null, this.UserInfo);
                        oChildCollection.InspectionDetail = this.InspectionDetailKey; //This links the Collection to the Parent
                        oResult = oChildCollection.Load();
        
                        if ( oResult.IsSuccess )
                        {
                            foreach (IInspectionDetailLog oChildObj in oChildCollection)
                            {
                                // After one log delete fails, the remaining logs are skipped, but
                                // the loop still walks to the end.
                                if ( oResult.IsSuccess )
			                        oResult = oChildObj.Delete();
                            }
                        }
                    }

					// The detail row goes last, after its children, and only if every child delete
					// succeeded.
					if( oResult.IsSuccess)
						oResult = DeleteInternal();

					if( oResult.IsSuccess)
						oResult = CommitTransaction("DeleteCVStatus");
					else
						oResult += RollBackTransaction("DeleteCVStatus"); }
				catch (Exception oEx) 
				{
					// An exception rolls back and appends a severe 2033 result holding the
					// exception, so the caller sees both.
					oResult += RollBackTransaction("DeleteCVStatus");
					oResult += new Result(2033, ResultSeverity.Severe,oEx);
				}
			}

			return oResult;
		}
		#endregion
        #region Calculated Properties
        /// <summary>
        /// Always returns the fixed text Log; the setter has no body, so assigned values are
        /// discarded.
        /// </summary>
        public string LogLabel
        {
            get
            {
                return "Log";
            }
            set
            {
            }
        }

        #endregion
        #region Save methods
        /// <summary>
        /// Forwards to Add and returns its Result unchanged.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddInspectionDetail()
		{
			Result oResult = Result.Success;
			oResult = this.Add();
			return oResult;
		}


		/// <summary>
		/// Forwards to Update and returns its Result unchanged.
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateInspectionDetail()
		{
			Result oResult = Result.Success;
			oResult = this.Update();
			return oResult;
		}
		#endregion
		#region Save methods - Add
        /// <summary>
        /// Modifies the database to reflect changes made to this object.
        /// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;
			// Begin, commit and rollback in this method all use the same transaction name.
			oResult = BeginTransaction("D_1066_4107"); 
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        // The log is created only after AddInternal succeeds, and it takes this
                        // detail's key as it stands at that point.
                        IInspectionDetailLog oInServerCommentLog = (IInspectionDetailLog)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionDetailLog", null, this.UserInfo);
                        oInServerCommentLog.InspectionDetail.InspectionDetailKey = this.InspectionDetailKey;

                        oInServerCommentLog.DetailLastModifiedBy = this.UserInfo.UserName;

                        //Generate the date/time stamp here - do not use ServerApplication.GetDateTimeNow()
                        oInServerCommentLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();

                        // The log's result is added to oResult, and the IsSuccess check below then
                        // chooses commit or rollback.
                        oResult += oInServerCommentLog.Add();
                    }            

					if(oResult.IsSuccess)
						oResult = CommitTransaction("D_1066_4107"); 
					else
						oResult += RollBackTransaction("D_1066_4107"); 
				}
				catch (Exception oEx) 
				{
					oResult += RollBackTransaction("D_1066_4107");
					oResult += new Result(2033, ResultSeverity.Severe,oEx);
				}
			}
			return oResult;
		}
        #endregion
		#region Save methods - Update
        /// <summary>
        /// Modifies the database to reflect changes made to this object.
        /// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1066_4107"); 
			if(oResult.IsSuccess)
			{
				try
				{
					// Follows the same path as Add: UpdateInternal, then a new log row, all in one
					// transaction.
					oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        IInspectionDetailLog oInServerCommentLog = (IInspectionDetailLog)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.InspectionDetailLog", null, this.UserInfo);
                        oInServerCommentLog.InspectionDetail.InspectionDetailKey = this.InspectionDetailKey;

                        oInServerCommentLog.DetailLastModifiedBy = this.UserInfo.UserName;

                        //Generate the date/time stamp here - do not use ServerApplication.GetDateTimeNow()
                        oInServerCommentLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();

                        oResult += oInServerCommentLog.Add();
                    }            

					if(oResult.IsSuccess)
						oResult = CommitTransaction("U_1066_4107"); 
					else
						oResult += RollBackTransaction("U_1066_4107");
				}
				catch (Exception oEx) 
				{
					oResult += RollBackTransaction("U_1066_4107");
					// Update reports exceptions with code 2032, not the 2033 used by Add and
					// Delete.
					oResult += new Result(2032, ResultSeverity.Severe,oEx);
				}
			}
			return oResult;
		}
		#endregion
	}
}
