/*
 * Persists a license condition, keeping it in step with an endorsement activity row that links it
 * to an endorsement. Add, Delete and Update each wrap the base persistence call in a named
 * transaction. Add also inserts an activity row when an endorsement key above 1 is known, and
 * Delete removes the matching row; the transaction is rolled back if any step fails. The
 * endorsement key is held in a field and, when unset, is read lazily from the activity row.
 * CheckChildrenInDatabase also checks the condition type against the license's type.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;

using NoValidation = Welririx.Core.Attributes.NoValidationAttribute;
using Force = Welririx.Core.Validation.ForceValidationAttribute;
using AutoLoad = Welririx.Core.Business.Component.AutoLoadAttribute;
using NonDel = Welririx.Core.Attributes.NonDeletableComponent;
using NonSave = Welririx.Core.Validation.NonSaveableComponentAttribute;
using NonVal = Welririx.Core.Validation.NonValidateComponentAttribute;
using ReadOnly = Welririx.Core.Validation.ReadOnlyComponentAttribute;
using Welririx.Core.Validation;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The Condition component represents a Condition object
	/// </summary>
	[Serializable]
	public class Condition : ConditionBase, ICondition
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public Condition()
		{

		}

		#region

        /// <summary>
        /// This method ensures that a component cannot have a key that violates
        /// referential constrains
        /// </summary>
        /// <returns>Result Object</returns>
        protected override Result CheckChildrenInDatabase() 
		{
			Result oResult = Result.Success;
			Result FunctionResult = Result.Success;
			// The base check runs first, and its result is kept so that any type-check failures
			// are added to it rather than replacing it.
			oResult = base.CheckChildrenInDatabase();
			IConditionType oType = (IConditionType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ConditionType", null, UserInfo);
			// The type check runs only when the type code is not a single space, a license with a
			// license type is present, and that type's key is other than 1; otherwise
			// FunctionResult stays Success.
			if (oType != null && this.ConditionType.Code.CompareTo(" ") != 0 && null != License && null != License.LicenseType && License.LicenseType.LicenseTypeKey != 1)
	{
				oType = this.ConditionType;
				// The license's type is set on the condition type before CheckInDatabase, so the
				// check is made for that license type.
				oType.LicenseType = License.LicenseType;
				FunctionResult = oType.CheckInDatabase();
			}
			if (!FunctionResult.IsSuccess)
			{
				// On failure the caller gets both the underlying result and a critical result
				// naming the type as invalid.
				oResult = oResult.Add(FunctionResult);
				oResult = oResult.Add(new Result(4098999, ResultSeverity.Critical, "Condition Type is not valid for the Application Type"));
			}
			else
			{
				this.ConditionType = this.ConditionType;
			}
			return oResult;
		}

		#endregion

		#region

		/// <summary>
		/// Key of the endorsement this condition belongs to
		/// </summary>
		private int m_EndorsementKey;
		/// <summary>
		/// A stored value of 1 or less counts as unset, and the getter then tries to read the key
		/// from the activity row.
		/// </summary>
		public int EndorsementKey
		{
			get 
			{
				// Example: with the field at 0 and ConditionKey 57, the activity of type Condition
				// with key 57 is loaded, and its endorsement key is cached if the load succeeds;
				// if it fails, the field stays 0 and the next read queries again.
				if (this.m_EndorsementKey <= 1 
					&& this.ConditionKey > 1)
		{
					Result loadResult = Result.Success;
					IEndorsementActivity oActivity = (IEndorsementActivity)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementActivity", null, this.UserInfo);
					if (oActivity != null)
	{
						oActivity.ActivityType = Welririx.CDR.BusinessLicense.EndorsementActivityType.Condition;
						oActivity.ActivityKey = this.ConditionKey;
						loadResult = oActivity.LoadByID();
						if (loadResult.IsSuccess)
	{
							this.m_EndorsementKey = oActivity.Endorsement.EndorsementKey;
						}
					}
				}
				return m_EndorsementKey;
			}
			
			set
			{
				// Setting a value above 1 skips the lazy lookup in the getter.
				this.m_EndorsementKey = value;
			}
		}

		#endregion

		/// <summary>
		/// Serialization constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public Condition(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// The Add process adds the condition and, when an endorsement is set, links the condition
		/// to that endorsement
		/// </summary>
		/// <returns></returns>
		public override Result Add()
	{
			// Now start the transaction
			Result oResult = Result.Success;
			// The same name is passed to begin, commit and rollback so that they act on one
			// transaction.
			oResult = base.BeginTransaction("A_1066_4098");
			if (oResult.IsSuccess)
	{
				try
	{
					oResult = base.AddInternal();
					// adding endorsement
					if (oResult.IsSuccess && (EndorsementKey > 1))
	{
						// This runs after AddInternal, so the activity records the ConditionKey
						// present after the insert; a failed Add leaves the condition unlinked
						// because the whole transaction rolls back.
						IEndorsementActivity oEndorsementActivity = (IEndorsementActivity)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementActivity", null, this.UserInfo);
						if (oEndorsementActivity != null)
	{
							oEndorsementActivity.Endorsement.EndorsementKey = EndorsementKey;
							oEndorsementActivity.ActivityType = EndorsementActivityType.Condition;
							oEndorsementActivity.ActivityKey = ConditionKey;
							oResult = oEndorsementActivity.Add();
						}
					}
					// Just double check.
					if (oResult.IsSuccess)
	{
						oResult = base.CommitTransaction("A_1066_4098");
					}
					else
	{
						// The rollback result is appended to the failure, so the caller sees both.
						oResult += base.RollBackTransaction("A_1066_4098");
					}
				}
				catch (System.Exception ex)
	{
					// An exception also rolls back, and it is returned inside an error result
					// instead of being rethrown.
					oResult += base.RollBackTransaction("A_1066_4098");
					oResult += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

		/// <summary>
		/// The Delete process deletes the condition and the endorsement activity linked to it
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
	{
			// Now start the transaction
			Result oResult = Result.Success;
			// The key is captured before DeleteInternal, so the activity lookup uses the key the
			// condition had when the delete began.
			int conditionKey = ConditionKey;
			oResult = base.BeginTransaction("D_1066_4098");
			if (oResult.IsSuccess)
	{
				try
	{
					oResult = base.DeleteInternal();
					if (oResult.IsSuccess && oResult.IsSuccess)
	{
						IEndorsementActivity oActivity = (IEndorsementActivity)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.EndorsementActivity", null, this.UserInfo);
						if (oActivity != null)
	{
							oActivity.ActivityType = Welririx.CDR.BusinessLicense.EndorsementActivityType.Condition;
							oActivity.ActivityKey = conditionKey;
							oResult = oActivity.LoadByID();
							// A condition with no linked activity skips the activity delete and
							// still commits.
							if (oResult.IsSuccess && !oResult.IsNoDataFound)
	{
								oResult = oActivity.Delete();
							}
						}
					}

					// Just double check.
					if (oResult.IsSuccess)
	{
						oResult = base.CommitTransaction("D_1066_4098");
					}
					else
	{
						oResult += base.RollBackTransaction("D_1066_4098");
					}
				}
				catch (System.Exception ex)
	{
					oResult += base.RollBackTransaction("D_1066_4098");
					oResult += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

		#region related to old TT #:3381394

		[System.Obsolete("This method has been deprecated, use the Add method")]
		public Result AddCondition()
	{
			Result oResult = Result.Success;
			// Forwards to Add, so callers of the old name get the same transaction handling.
			oResult = Add();
			return oResult;
		}

		[System.Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateCondition()
	{
			Result oResult = Result.Success;
			oResult = Update();
			return oResult;
		}
		[System.Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteCondition()
	{
			Result oResult = Result.Success;
			oResult = Delete();
			return oResult;
		}

		#endregion

		public override Result Update()
	{
			// Now start the transaction
			Result oResult = Result.Success;
			oResult = base.BeginTransaction("U_1066_4098");
			if (oResult.IsSuccess)
	{
				try
	{
					// Only the condition row is written; the endorsement link is not changed by
					// Update.
					oResult = base.UpdateInternal();
					// Just double check.
					if (oResult.IsSuccess)
	{
						oResult = base.CommitTransaction("U_1066_4098");
					}
					else
	{
						oResult += base.RollBackTransaction("U_1066_4098");
					}
				}
				catch (System.Exception ex)
	{
					oResult += base.RollBackTransaction("U_1066_4098");
					oResult += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

	}
}
