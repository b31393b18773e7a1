/*
 * Partial members of the business licence application covering four areas: milestone validation of
 * required fields, bulk deletion of logs and reviews, the GIS interface, and creation and lookup
 * of reviews and inspections. CheckRequiredConstraints queries one shared constraint component per
 * field type for the current process state and collects the names of required fields that are left
 * empty. The GIS members delegate coordinates to the Address object and choose Asset or Address as
 * the locating property. The review methods maintain per-type numbering (GetNextReviewTypeNumber)
 * and a single relevant review per type. AddReview and AddProcessStateReviews clear the relevant
 * flag on older reviews of the type, and DeleteLicenseReview passes the flag to the
 * highest-numbered remaining review.
 */
#region Using Directives

using System;
using System.Collections;
using System.Text;
using System.Xml.Serialization;

using Welririx.AssetManagement;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.GISLib;
using Welririx.Resources;
using Welririx.Templates;

#endregion

namespace Welririx.CDR.BusinessLicense
{
	public partial class LicenseApplication : LicenseApplicationBase, ILicenseApplication, IGISComponent
	{
		#region Private/Protected Methods Region

		/// <summary>
		/// Checks each required-field rule for the current process state and returns the names of
		/// violated rules in failedControls. The Result only reports load problems, so callers must
		/// check the list to detect validation failures. If the constraint component cannot be
		/// created, or the process state key is 1 or less, nothing is checked: the list stays empty
		/// and Success is returned.
		/// </summary>
		private Result CheckRequiredConstraints(out ArrayList failedControls)
		{
			// The list is created before any early exit, so callers always receive a non-null
			// list, even when no rule is checked.
			failedControls = new ArrayList();
			Result oResult = Result.Success;
			int nProcessStateKey = ProcessState.ProcessStateKey;

			IConstraint ConstraintControl =
				(IConstraint)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Constraint", null, UserInfo);

			// Every block below follows the same pattern: filter on control type plus the current
			// milestone's process state key, load, and test the field only when a row was found.
			// Adding a new rule means repeating the Clear, build, Load and test sequence.
			if (ConstraintControl != null && nProcessStateKey > 1)
			{
				DBOperativeCollection oSearchByOperatives = new DBOperativeCollection();
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.ConstraintControlType", ComparisonOperator.Equals, CDRConstraintControlEnum.Site));
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equals, nProcessStateKey));
				// A missing constraint row produces NoDataFound rather than a failure, so the
				// field is treated as optional.
				oResult = ConstraintControl.Load(oSearchByOperatives);

				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					// Key values of 1 or less count as "not set" throughout this class. The site
					// rule passes when either the address or the asset has a real key.
					if (ConstraintControl.Setting == CDRConstraintsEnum.Required &&
						(Address.AddressKey <= 1 && Asset.AssetKey <= 1))
					{
						failedControls.Add(ConstraintControl.ConstraintName);
					}
				}

				oSearchByOperatives = new DBOperativeCollection();
				// Clear resets the shared component before it is reused. Each later Load and Clear
				// result is combined into oResult with +=, and every following block tests that
				// combined value rather than only its own load.
				oResult += ConstraintControl.Clear();
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.ConstraintControlType", ComparisonOperator.Equals, CDRConstraintControlEnum.AssociatedSites));
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equals, nProcessStateKey));
				oResult += ConstraintControl.Load(oSearchByOperatives);

				// AssociatedSites must hold at least one entry when this rule is required.
				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					if (ConstraintControl.Setting == CDRConstraintsEnum.Required &&
						(AssociatedSites.Count <= 0))
					{
						failedControls.Add(ConstraintControl.ConstraintName);
					}
				}

				oSearchByOperatives = new DBOperativeCollection();
				oResult += ConstraintControl.Clear();
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.ConstraintControlType", ComparisonOperator.Equals, CDRConstraintControlEnum.TradingName));
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equals, nProcessStateKey));
				oResult += ConstraintControl.Load(oSearchByOperatives);

				// The name fields are trimmed first, so a value of only spaces counts as empty.
				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					if (ConstraintControl.Setting == CDRConstraintsEnum.Required &&
						(DBAName.Trim() == string.Empty))
					{
						failedControls.Add(ConstraintControl.ConstraintName);
					}
				}

				oSearchByOperatives = new DBOperativeCollection();
				oResult += ConstraintControl.Clear();
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.ConstraintControlType", ComparisonOperator.Equals, CDRConstraintControlEnum.BusinessName));
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equals, nProcessStateKey));
				oResult += ConstraintControl.Load(oSearchByOperatives);

				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					if (ConstraintControl.Setting == CDRConstraintsEnum.Required &&
						(BusinessName.Trim() == string.Empty))
					{
						failedControls.Add(ConstraintControl.ConstraintName);
					}
				}

				oSearchByOperatives = new DBOperativeCollection();
				oResult += ConstraintControl.Clear();
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.ConstraintControlType", ComparisonOperator.Equals, CDRConstraintControlEnum.Priority));
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equals, nProcessStateKey));
				oResult += ConstraintControl.Load(oSearchByOperatives);

				// A null Priority is checked before Code is read, so an unset priority fails the
				// rule instead of throwing.
				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					if (ConstraintControl.Setting == CDRConstraintsEnum.Required)
					{
						if (Priority == null ||
							(Priority.Code.Trim() == string.Empty))
						{
							failedControls.Add(ConstraintControl.ConstraintName);
						}
					}
				}

				oSearchByOperatives = new DBOperativeCollection();
				oResult += ConstraintControl.Clear();
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.ConstraintControlType", ComparisonOperator.Equals, CDRConstraintControlEnum.Structure));
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equals, nProcessStateKey));
				oResult += ConstraintControl.Load(oSearchByOperatives);

				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					if (ConstraintControl.Setting == CDRConstraintsEnum.Required &&
						(TypeOfBusiness == LicenseBusinessType.New))
					{
						failedControls.Add(ConstraintControl.ConstraintName);
					}
				}

				oSearchByOperatives = new DBOperativeCollection();
				oResult += ConstraintControl.Clear();
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.ConstraintControlType", ComparisonOperator.Equals, CDRConstraintControlEnum.LicenseCategory));
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equals, nProcessStateKey));
				oResult += ConstraintControl.Load(oSearchByOperatives);

				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					if (ConstraintControl.Setting == CDRConstraintsEnum.Required &&
						(LicenseCategory.Code.Trim() == string.Empty))
					{
						failedControls.Add(ConstraintControl.ConstraintName);
					}
				}

				oSearchByOperatives = new DBOperativeCollection();
				oResult += ConstraintControl.Clear();
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.ConstraintControlType", ComparisonOperator.Equals, CDRConstraintControlEnum.Comment));
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equals, nProcessStateKey));
				oResult += ConstraintControl.Load(oSearchByOperatives);

				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					if (ConstraintControl.Setting == CDRConstraintsEnum.Required &&
						(Comments.Trim() == string.Empty))
					{
						failedControls.Add(ConstraintControl.ConstraintName);
					}
				}

				oSearchByOperatives = new DBOperativeCollection();
				oResult += ConstraintControl.Clear();
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.ConstraintControlType", ComparisonOperator.Equals, CDRConstraintControlEnum.Licensee));
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equals, nProcessStateKey));
				oResult += ConstraintControl.Load(oSearchByOperatives);

				// The licensee is checked by contact key with the same "1 or less is unset"
				// convention used for addresses and assets.
				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					if (ConstraintControl.Setting == CDRConstraintsEnum.Required &&
						(Licensee.ContactKey <= 1))
					{
						failedControls.Add(ConstraintControl.ConstraintName);
					}
				}

				oSearchByOperatives = new DBOperativeCollection();
				oResult += ConstraintControl.Clear();
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.ConstraintControlType", ComparisonOperator.Equals, CDRConstraintControlEnum.AdditionalContacts));
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equals, nProcessStateKey));
				oResult += ConstraintControl.Load(oSearchByOperatives);

				// The additional-contacts and endorsement rules each require at least one entry in
				// their collection.
				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					if (ConstraintControl.Setting == CDRConstraintsEnum.Required &&
						(LicenseContacts.Count <= 0))
					{
						failedControls.Add(ConstraintControl.ConstraintName);
					}
				}

				oSearchByOperatives = new DBOperativeCollection();
				oResult += ConstraintControl.Clear();
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.ConstraintControlType", ComparisonOperator.Equals, CDRConstraintControlEnum.Endorsement));
				oSearchByOperatives.Add(new IDOperativeByCommonID("CDR.BusinessLicense", "Constraint.Milestone.ProcessStateKey", ComparisonOperator.Equals, nProcessStateKey));
				oResult += ConstraintControl.Load(oSearchByOperatives);

				if (oResult.IsSuccess && !oResult.IsNoDataFound)
				{
					if (ConstraintControl.Setting == CDRConstraintsEnum.Required &&
						(Endorsements.Count <= 0))
					{
						failedControls.Add(ConstraintControl.ConstraintName);
					}
				}
			}

			return oResult;
		}

		#endregion

		#region DeleteEventLogs
		/// <summary>
		/// Delete all the Event Logs of this LApplication
		/// </summary>
		/// <returns></returns>
		public Result DeleteEventLogs()
		{
			// Deletes each log in turn and stops at the first failure. Logs already deleted stay
			// deleted; the Critical entry added to the result is the only trace of a partial run.
			Result oResult = Result.Success;

			foreach (ILog oLog in Logs)
			{
				if (oLog.Delete().HasFailed)
				{
					oResult = oResult.Add(4118997L, ResultSeverity.Critical,
						"An error occurred during APLICLOG delete");
					break;
				}
			}

			return oResult;
		}
		#endregion

		#region Implementation of IGISComponent
		/// <summary>
		/// The three coordinates are stored on Address only, so a GIS read or write goes straight
		/// to the application's address.
		/// </summary>
		public double GPSXCoordinate
		{
			get
			{
				return Address.GPSXCoordinate;
			}
			set
			{
				Address.GPSXCoordinate = value;
			}
		}

		public double GPSYCoordinate
		{
			get
			{
				return Address.GPSYCoordinate;
			}
			set
			{
				Address.GPSYCoordinate = value;
			}
		}

		public double GPSZCoordinate
		{
			get
			{
				return Address.GPSZCoordinate;
			}
			set
			{
				Address.GPSZCoordinate = value;
			}
		}

		/// <summary>
		/// These three distance and offset members return fixed values and are not calculated from
		/// the application's data.
		/// </summary>
		public double GPSFromDistance
		{
			get
			{
				return double.MaxValue / 2;
			}
		}

		public double GPSToDistance
		{
			get
			{
				return double.MinValue / 2;
			}
		}

		public double GPSOffset
		{
			get
			{
				return double.MinValue / 2;
			}
		}

		/// <summary>
		/// Builds the text the GIS layer requests for each format ID. An unrecognised ID returns an
		/// empty string, while the street-search and postal-code IDs throw NotSupportedException.
		/// </summary>
		public string GISToString(string FormatID)
		{
			StringBuilder label = new StringBuilder();
			switch (FormatID)
			{
				case "GISIcon":
					label.AppendFormat("{0}", LicenseType.GISIconPath);
					break;
				// The one-line and two-line labels produce identical text. For licence number 42
				// with a non-empty type code, the label is "Bldg. App. # 42 - " followed by the
				// type description; with an empty code only the number part is written.
				case "GISLabelOneLine":
				case "GISLabelTwoLine":
					label.AppendFormat("Bldg. App. # {0}", LicenseNumber);
					if (LicenseType.LicenseType.Length > 0)
					{
						label.AppendFormat(" - {0}", LicenseType.Description);
					}
					break;
				case "SubType":
					label.AppendFormat("{0}", LicenseType.LicenseType);
					break;
				case "SubTypeDesc":
					label.AppendFormat("{0}", LicenseType.Description);
					break;
				case "GISSearchStreet":
				case "PostalCodeNoTrail":
					throw new NotSupportedException();
			}
			return label.ToString();
		}

		/// <summary>
		/// Asset takes precedence over Address. When neither key is above 1 this returns null,
		/// meaning the application cannot be located.
		/// </summary>
		public string LocateProperty
		{
			get
			{
				if (Asset.AssetKey > 1)
				{
					return "Asset";
				}
				else if (Address.AddressKey > 1)
				{
					return "Address";
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// XmlIgnore keeps this fixed list out of XML serialisation. A new array is returned on
		/// each call, so callers may change it without affecting others.
		/// </summary>
		[XmlIgnore]
		public string[] LocatingProperties
		{
			get
			{
				return new string[] { "Asset", "Address" };
			}
		}
		#endregion Implementation of IGISComponent

		#region DeleteReview
		/// <summary>
		/// Method to delete a Review.This deletes the specified review.It also changes the state of the relevant review in the
		/// opposite direction.If a relevant review is being deleted ,the IsRelevant flag of the review with the same type but one
		/// less reviewnumber is set to true
		/// </summary>
		/// <param name="oReview"></param>
		/// <returns></returns>
		public Result DeleteLicenseReview(IReview oReview)
		{
			// The review's type key and relevant flag are captured before the review is reloaded
			// and deleted, because those values drive the promotion step afterwards.
			Result oResult = Result.Success;

			//Get the reviewtype of the review passed in and also whether relevant or not
			int nReviewTypeKey = oReview.ReviewType.ReviewTypeKey;
			bool bIsRelevantReview = oReview.IsRelevantReview;

			//Load Bldg App
			if (LicenseKey > 1)
			{
				// The application is reloaded by key, or by licence number when no key is set. If
				// neither is available, oResult stays Success and the delete continues on the
				// current in-memory state.
				oResult = LoadByKey();
			}
			else if (LicenseNumber.Length > 0)
			{
				oResult = LoadByID();
			}

			//Check if Bldg App loaded successfully
			if (oResult.IsSuccess)
			{
				//Load the document to be deleted
				oResult = oReview.LoadByKey();

				// The transaction opens only after both loads succeed, so a load failure returns
				// without any rollback.
				if (oResult.IsSuccess)
				{
					oResult = BeginTransaction("DeleteReview");
				}

				//Check if any of the above results are not successful
				if (oResult.IsSuccess)
				{
					try
					{
						//Delete the document
						oResult = oReview.Delete();

						//only do this if the delete is a relevant review
						if (oResult.IsSuccess)
						{
							// Scans Reviews for the highest ReviewTypeNumber of the same type. For
							// example, with reviews numbered 1 and 2 of that type listed, the
							// review numbered 2 is chosen.
							if (bIsRelevantReview)
							{
								//Loop thru the reviews to find the document with the same reviewtype but reviewnumber less by 1
								int nPrevReviewNumber = 0;
								int nPrevReviewKey = 0;

								foreach (IReview review in Reviews)
								{
									if (review.ReviewType.ReviewTypeKey == nReviewTypeKey
										&& review.ReviewTypeNumber > nPrevReviewNumber)
									{
										nPrevReviewNumber = review.ReviewTypeNumber;
										nPrevReviewKey = review.ReviewKey;
									}
								}

								//Set IsRelevantReview=true for the reviewtype with the previous reviewnumber
								if (nPrevReviewKey > 0)
								{
									// The chosen review is loaded again through a fresh component
									// by key, marked relevant and updated; its Update result is
									// added to oResult.
									IReview oPrevReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Review", null, UserInfo);

									if (oPrevReview != null)
									{
										oPrevReview.ReviewKey = nPrevReviewKey;
										oPrevReview.LoadByKey();
										oPrevReview.IsRelevantReview = true;
										oResult += oPrevReview.Update();
									}
								}
							}
						}

						// The commit happens only if the delete and any promotion succeeded;
						// otherwise the rollback result is added to the failure.
						if (oResult.IsSuccess)
						{
							oResult = CommitTransaction("DeleteReview");

							if (oResult.IsSuccess)
							{
								// The endorsement state and the next process state are advanced
								// after the commit, so their outcome is outside the delete
								// transaction.
								SetEndorsementProcessState(true);
								oResult += ProcessNextState();
							}
						}
						else
						{
							oResult += RollBackTransaction("DeleteReview");
						}
					}
					catch (Exception Excp)
					{
						// On an exception the rollback result replaces oResult, and an error
						// carrying the exception message is then added to it.
						oResult = RollBackTransaction("DeleteReview");
						oResult += new Result(4113995L,
							ResultSeverity.Error,
							"An error occurred: " + Excp.Message, Excp);
					}
				}
			}

			return oResult;
		}
		#endregion

		#region DeleteReviews
		/// <summary>
		/// To delete all the reviews
		/// </summary>
		/// <returns></returns>
		public Result DeleteReviews()
		{
			// Same stop-at-first-failure pattern as DeleteEventLogs. Reviews already deleted are
			// not restored.
			Result oResult = Result.Success;

			foreach (IReview oRLicenseReview in Reviews)
			{
				if (oRLicenseReview.Delete().HasFailed)
				{
					oResult = oResult.Add(4113995L, ResultSeverity.Critical,
										"An error occurred during APLICREVIEW delete");
					break;
				}
			}

			return oResult;
		}
		#endregion

		#region Get/Add Review and Inspection Methods

		/// <summary>
		/// Get a specified Review
		/// </summary>
		/// <param name="sReviewType"></param>
		/// <param name="AReview"></param>
		/// <returns></returns>
		public Result GetReview(string sReviewType, out IReview AReview)
		{
			// The match on type code ignores case. Because the loop does not break, the last
			// matching review in the collection wins. The result is Success even when nothing
			// matches, in which case AReview is null.
			Result oResult = Result.Success;

			IReview existReview = null;

			foreach (IReview aReview in Reviews)
			{
				if (aReview.ReviewType.Code.ToUpper() == sReviewType.ToUpper())
				{
					existReview = aReview;
				}
			}
			AReview = existReview;

			return oResult;
		}


		/// <summary>
		/// Gets the relevant inspection which matches the inspection type and location
		/// </summary>
		/// <param name="sLocation"></param>
		/// <param name="nInspectionTypeKey"></param>
		/// <param name="RelevantInspection"></param>
		/// <returns></returns>
		public Result GetRelevantInspection(string sLocation, int nInspectionTypeKey, out IInspection RelevantInspection)
		{
			// Returns the first inspection whose location matches ignoring case, whose type key
			// matches, and which is flagged relevant. When none matches, the out value is null but
			// the result is still Success, unlike GetRelevantReview.
			Result oResult = Result.Success;
			IInspection relevantInspection = null;

			foreach (IInspection oInspection in Inspections)
			{
				if (oInspection.Location.ToUpper() == sLocation.ToUpper()
					&& oInspection.InspectionType.InspectionTypeKey == nInspectionTypeKey
					&& oInspection.IsRelevantInspection)
				{
					relevantInspection = oInspection;
					break;
				}
			}

			RelevantInspection = relevantInspection;

			return oResult;
		}
		
		/// <summary>
		/// Get the relevant review for the specified type
		/// </summary>
		/// <param name="nReviewTypeKey"></param>
		/// <param name="RelevantReview"></param>
		/// <returns></returns>
		public Result GetRelevantReview(int nReviewTypeKey, out IReview RelevantReview)
		{
			// Returns the first relevant review of the given type and reports NoDataFound when
			// there is none, so callers can tell the two cases apart.
			Result oResult = Result.Success;
			IReview anReview = null;

			foreach (IReview oReview in Reviews)
			{
				if (oReview.ReviewType.ReviewTypeKey == nReviewTypeKey && oReview.IsRelevantReview == true)
				{
					anReview = oReview;
					break;
				}
			}

			RelevantReview = anReview;
			if (RelevantReview == null)
			{
				oResult = Result.NoDataFound;
			}
			return oResult;
		}

		/// <summary>
		/// Gets the reviewnumber of the next review with the specified reviewtype
		/// </summary>
		/// <param name="nReviewTypeKey"></param>
		/// <param name="nNextReviewTypeNumber"></param>
		/// <returns></returns>
		public Result GetNextReviewTypeNumber(int nReviewTypeKey, out int nNextReviewTypeNumber)
		{
			// The next number is the largest existing number for the type plus one. For example,
			// reviews numbered 1 and 3 give 4, and a type with no reviews gives 1.
			Result oResult = Result.Success;

			nNextReviewTypeNumber = 0;

			foreach (IReview oReview in Reviews)
			{
				if (oReview.ReviewType.ReviewTypeKey == nReviewTypeKey && oReview.ReviewTypeNumber > nNextReviewTypeNumber)
				{
					nNextReviewTypeNumber = oReview.ReviewTypeNumber;
				}
			}

			nNextReviewTypeNumber = nNextReviewTypeNumber + 1;

			return oResult;
		}

		
		/// <summary>
		/// Adds the required reviews for the specified license type and process state
		/// </summary>
		/// <param name="sProcessState"></param>
		/// <param name="nEndorsementKey"></param>
		/// <returns></returns>
		public Result AddProcessStateReviews(string sProcessState, int nEndorsementKey)
		{
			// Looks up the process state by code for this licence type, then creates one review
			// for each review type configured for that state whose add-on condition allows it. An
			// empty or null code leaves oResult as Success and skips the lookup.
			Result oResult = Result.Success;

			ILicenseProcessState oLicenseProcessState = (ILicenseProcessState)ServerApplication.NewComponent
					("Welririx.CDR.BusinessLicense.LicenseProcessState", null, UserInfo);

			if (sProcessState != null && sProcessState.Length > 0 && oLicenseProcessState != null)
			{
				oLicenseProcessState.Code = sProcessState;
				oLicenseProcessState.LicenseType = LicenseType;
				oResult = oLicenseProcessState.LoadByID();
			}

			//check there is already an existing process state to prevent duplicating the reviews
			if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code && oLicenseProcessState.ProcessStateKey > 1)
			{
				// The state must have been found with a key above 1 before any reviews are added.
				ComponentList preferedReviewTypes;

				oResult = LicenseType.GetProcessStateReviewTypes(oLicenseProcessState.ProcessStateKey, out preferedReviewTypes);

				if (oResult.IsSuccess && preferedReviewTypes != null)
				{
					foreach (object oItem in preferedReviewTypes)
					{
						IReviewType oReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewType", null, UserInfo);

						if (oReviewType != null)
						{
							// The review type comes from the Value of each dictionary entry in the
							// configured list.
							oReviewType = (IReviewType)((DictionaryEntry)oItem).Value;
							bool bIsValid = true;

							// A review type with a condition formula is evaluated against this
							// application. Only a bool result changes bIsValid; any other result,
							// or none at all, leaves the review type added.
							if (((IEventHandlerBase)oReviewType.AddOnConditionFormula).HandlerKey > 1)
							{
								object oResults;
								oResult = ServerApplication.InvokeSpecificEvent(((IEventHandlerBase)oReviewType.AddOnConditionFormula).HandlerKey, UserInfo, out oResults, new object[] { this });

								if (oResult.IsSuccess && oResults != null && oResults.GetType() == typeof(bool))
								{
									bIsValid = (bool)oResults;
								}
							}

							if (bIsValid)
							{
								IReview oRLicenseReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Review", null, UserInfo);

								if (oRLicenseReview != null)
								{
									// New reviews start as computer-generated, relevant, not
									// started and incomplete. They are marked assigned only when
									// GetAssignedReviewer returns an employee.
									oRLicenseReview.LicenseApplication = this;
									oRLicenseReview.ReviewType = oReviewType;
									oRLicenseReview.IsComputerGenerated = true;
									oRLicenseReview.IsAssigned = false;
									oRLicenseReview.IsComplete = false;
									oRLicenseReview.IsGeneratedBasedOnResult = false;
									oRLicenseReview.IsRelevantReview = true;
									oRLicenseReview.IsReviewStarted = false;
									oRLicenseReview.Department = oReviewType.Department;

									IEmployee oBuckstar = null;

									oResult = GetAssignedReviewer(oRLicenseReview, out oBuckstar);

									if (oResult.IsSuccess && oBuckstar != null)
									{
										oRLicenseReview.AssignedTo = oBuckstar;
										oRLicenseReview.IsAssigned = true;
									}

									int nNextReviewTypeNumber = 0;

									// The number is taken before older reviews lose their relevant
									// flag, because GetNextReviewTypeNumber counts every review of
									// the type regardless of relevance.
									oResult = GetNextReviewTypeNumber(oRLicenseReview.ReviewType.ReviewTypeKey, out nNextReviewTypeNumber);

									oRLicenseReview.ReviewTypeNumber = nNextReviewTypeNumber;

									//These are added here such that they are not wrongly filtered when the reviewtype is not the added state
									//e.g 2s wrongly considered as 3s, but their typenumber is 2
									if (oResult.IsSuccess)
									{
										// Clears the relevant flag on the older reviews of this
										// type so that the new review becomes the single relevant
										// one.
										foreach (IReview oReview in Reviews)
										{
											if (oReview.ReviewType.ReviewTypeKey == oRLicenseReview.ReviewType.ReviewTypeKey && oReview.IsRelevantReview == true)
											{
												oReview.IsRelevantReview = false;
											}
										}
									}

									if (oResult.IsSuccess)
									{
										// With an endorsement key above 1, the review is saved at
										// once with that key. Otherwise it is only added to the
										// Reviews collection.
										if (nEndorsementKey > 1)
										{
											oRLicenseReview.EndorsementKey = nEndorsementKey;
											oResult += oRLicenseReview.Add();
										}
										else
										{
											oResult = Reviews.Add(oRLicenseReview);
										}
									}

									// The first failure stops the loop. Reviews already added for
									// earlier types remain.
									if (!oResult.IsSuccess)
									{
										break;
									}
								}
							}
						}
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// Adds a single review
		/// </summary>
		/// <param name="sReviewType"></param>
		/// <returns></returns>
		public Result AddReview(string sReviewType)
		{
			// Adds one review of the named type for this licence type, using the same setup,
			// numbering and relevance steps as AddProcessStateReviews but with no condition
			// formula or endorsement.
			Result oResult = Result.Success;

			IReviewType oReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.ReviewType", null, UserInfo);

			if (oReviewType != null)
			{
				oReviewType.Code = sReviewType;
				oReviewType.LicenseType = LicenseType;
				oResult = oReviewType.LoadByID();
			}

			if (oResult.IsSuccess && oReviewType != null)
			{
				// A year of 1 or less means the date is unset. With no effective date the type is
				// always usable. Otherwise it must already be effective and either have no expiry
				// or not yet be expired.
				if (oReviewType.EffectiveDate.Year <= 1 ||
					((oReviewType.EffectiveDate < ServerApplication.GetDateNow())
					&& ((oReviewType.ExpireDate.Year <= 1) ||
					(oReviewType.ExpireDate > ServerApplication.GetDateNow()))))
				{
					// A review type outside its effective period, or one that fails to load, adds
					// nothing and returns the load result.
					IReview oRLicenseReview = (IReview)ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.Review", null, UserInfo);

					if (oRLicenseReview != null)
					{
						oRLicenseReview.LicenseApplication = this;
						oRLicenseReview.ReviewType = oReviewType;
						oRLicenseReview.IsComputerGenerated = true;
						oRLicenseReview.IsAssigned = false;
						oRLicenseReview.IsComplete = false;
						oRLicenseReview.IsGeneratedBasedOnResult = false;
						oRLicenseReview.IsRelevantReview = true;
						oRLicenseReview.IsReviewStarted = false;
						oRLicenseReview.Department = oReviewType.Department;

						IEmployee oBuckstar = null;

						oResult = GetAssignedReviewer(oRLicenseReview, out oBuckstar);

						if (oResult.IsSuccess && oBuckstar != null)
						{
							oRLicenseReview.AssignedTo = oBuckstar;
							oRLicenseReview.IsAssigned = true;
						}

						int nNextReviewTypeNumber = 0;

						oResult = GetNextReviewTypeNumber(oRLicenseReview.ReviewType.ReviewTypeKey, out nNextReviewTypeNumber);

						oRLicenseReview.ReviewTypeNumber = nNextReviewTypeNumber;

						if (oResult.IsSuccess)
						{
							foreach (IReview oReview in Reviews)
							{
								if (oReview.ReviewType.ReviewTypeKey == oRLicenseReview.ReviewType.ReviewTypeKey && oReview.IsRelevantReview == true)
								{
									oReview.IsRelevantReview = false;
								}
							}
						}

						// The new review always goes into the Reviews collection and is not saved
						// directly. The result of adding it replaces any earlier result.
						oResult = Reviews.Add(oRLicenseReview);
					}
				}
			}

			return oResult;
		}
		#endregion
	}
}
