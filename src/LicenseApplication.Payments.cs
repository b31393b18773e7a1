using System;
using System.Data;
using System.Collections;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Utils;
using Welririx.Core.Business.Data;
using Welririx.Core.Business;
using Welririx.Utils;
using Welririx.Resources;
using Welririx.Core.Data.Paging;
using Welririx.CDR;

using Welririx.Billing;
using Welririx.WorkFlow;
using Welririx.Core.AccessControl;
using Welririx.Cashiering;
using Welririx.Core.Logging;
using Welririx.Core.Logging.Utils;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// BusinessLicense class deals with managing business license 
	/// applications. All the required methods for handling license's
	/// </summary>
  	public partial class LicenseApplication : LicenseApplicationBase, Welririx.CDR.BusinessLicense.ILicenseApplication, IFeeRecalc
	{
		/////////////////////////////////////////premium func begin///////////////////////////
    /// <summary>
    /// This function will create payments for the business license , when user has input the payments in the
    /// Manage Payments tab, this method will create a new fee payment relationship to the budget number, then go 
    /// throug all the payment in the list and apply each payment 
    /// The only exception here is that by applying the payment, the fees list must already exist  before this method is called
    /// </summary>
    /// <param name="oLicensee">the contact object inside the fee transaction</param>
    /// <param name="oLicenseContact">the license contact inside the fee transaction</param>
    /// <param name="PaymentsList">list of payments</param>
    /// <param name="SelectedFeesList">list of selected fees</param>
    /// <returns>Success, Warning (will rollback) or failure</returns>
		  public Result ApplyRegularPayments(IContact oLicensee,
                           ILicenseContact oLicenseContact,
                           ComponentList PaymentsList,
                           ComponentList SelectedFeesList)
      {
          Result oResult =
              Result.Success;
          //A list to store new created payments. SelectedFees will only be paid by theses new created payments.
          ComponentList OutPayments = new ComponentList(UserInfo);
          // The business license template setup supplies the cash source budget number and the
          // automatic confirmation flag used for every payment.
          ITemplateSetup oTemplateSetup = (ITemplateSetup)
              ServerApplication.NewComponent(
                  "Welririx.CDR.TemplateSetup", null, UserInfo);
          if (oTemplateSetup != null)
          {
              oTemplateSetup.PrimaryKey =
                  CDRProductFamily.BusinessLicense;

              oResult =
                  oTemplateSetup.LoadByKey();
          }
          if (oResult.IsSuccess)
          {
              // The licensee contact takes precedence, and the license contact is loaded only when
              // the licensee has no key above 1. The same choice sets each payment's contact
              // below.
              if (oLicensee.ContactKey > 1)
              {
                  oResult = oLicensee.LoadByKey();
              }
              else if (oLicenseContact.ApplicantKey > 1)
              {
                  oResult = oLicenseContact.LoadByKey();
              }
          }

          if (oResult.IsSuccess)
          {
              foreach (object oEntry in PaymentsList)
              {
                  IFeePayment oFeePayment =
                          (IFeePayment)ServerApplication.NewComponent(
                                  "Welririx.CDR.FeePayment", null, UserInfo);
                  // Each entry must be a DictionaryEntry whose Value is an IFeePayment; any other
                  // entry type throws an InvalidCastException here.
                  DictionaryEntry DictEntry =
                      (DictionaryEntry)oEntry;
                  if (oFeePayment != null)
                  {
                      oFeePayment = (IFeePayment)DictEntry.Value;
                      if (oFeePayment != null)
                      {
                          // An unset payment date is stamped with the server time; a date already
                          // given is kept.
                          if (oFeePayment.PaymentDateTime == NullDefault.DateTimeDefault)
                          {
                              oFeePayment.PaymentDateTime =
                                  ServerApplication.GetDateNow();
                          }

                          //set the application key for the payment
                          oFeePayment.Application.ApplicationKey =
                              Application.ApplicationKey;

                          //set the source budget number for the payment
                          oFeePayment.SourceBudgetNumber.Code =
                              oTemplateSetup.CashBudgetNumber.Code;

                          // Payments start as Confirming. With automatic confirmation on in the
                          // template, they are confirmed at once for their full amount; for
                          // example, a 250.00 payment gets 250.00 confirmed.
                          oFeePayment.PaymentStatus =
                              PaymentStatus.Confirming;

                          if (oTemplateSetup.IsAutomaticConfirmationOn)
                          {
                              oFeePayment.AmountConfirmed =
                                  oFeePayment.PaymentAmount;
                              oFeePayment.PaymentStatus =
                                  PaymentStatus.Confirmed;
                              oFeePayment.ConfirmationDateTime =
                                  ServerApplication.GetDateNow();
                          }

                          if (oLicensee.ContactKey > 1)
                          {
                              oFeePayment.Contact = oLicensee;
                          }
                          else
                          {
                              oFeePayment.Contact = oLicenseContact.Contact;
                          }

                          oFeePayment.TakenBy = UserInfo.Employee;

                          // oResult accumulates, so after one Add fails no later payment joins
                          // OutPayments and the fees are not paid.
                          oResult +=
                              oFeePayment.Add();

                          // Only payments that received a stored key are kept, and OutPayments is
                          // keyed by the PaymentKey text.
                          if (oResult.IsSuccess
                              && oFeePayment.PaymentKey > 1)
                          {
                              OutPayments.Add(oFeePayment, oFeePayment.PaymentKey.ToString());
                          }
                      }
                  }
              }

              //Once payment created, then we need to apply payments to the fees
              if (oResult.IsSuccess
                  && SelectedFeesList.Count > 0)
              {
                  // Selected fees are paid only from the payments created in this call, never from
                  // payments already on the application.
                  oResult +=
                      PayFees(ref SelectedFeesList, ref OutPayments);
              }
          }

          return oResult;
      }
    
    /// <summary>
    ///     Cover method that calls in the Application class
    /// </summary>
    /// <param name="oPayment">the fee payment object to pass through</param>
    /// <returns>Success, Warning (will rollback) or failure</returns>
		public Result ConfirmPayment(IFeePayment oPayment)
		{
			Result oResult =
				Result.Success;
			object oData = null;

			// The before event runs first; a failure there skips the confirmation and the after
			// event.
			oResult =
				ServerApplication.InvokeAllAgencyEvents(
					this.GetType().ToString(),
					CDRConstant.EVENT_BEFORE_CONFIRM_PAYMENT, this.UserInfo, ref oData, this);
			if (oResult.IsSuccess)
			{
				oResult =
					oPayment.ConfirmPayment(CDRProductFamily.BusinessLicense);

				// NoDataFound counts as success but means nothing was confirmed. In that case the
				// endorsement state is not raised and states are not advanced.
				if (oResult.IsSuccess
					&& oResult.Code != Result.NoDataFound.Code)
				{
          //raise the processingState of the endorsement to say that
          //the endorsement is ready to proceed states if it has passed
          //all its requirements - the payments are now completely okay
                  SetEndorsementProcessState(true);

          //proceed states if the new processingState has given permission to do so
          oResult +=
              ProcessNextState();

				}
			}

			if (oResult.IsSuccess)
			{
				// The after event runs only when everything above succeeded. Its result replaces
				// oResult, so it is what this path returns.
				oResult =
					ServerApplication.InvokeAllAgencyEvents(
						this.GetType().ToString(),
						CDRConstant.EVENT_AFTER_CONFIRM_PAYMENT, this.UserInfo, ref oData, this);
			}

			return oResult;
		}

		/// <summary>
		///     Cover method that calls in the Application class
		/// </summary>
		/// <param name="oPayment">the fee payment object to pass through</param>
		/// <param name="oTrans">the fee transation object to pass through</param>
		/// <returns>Success, Warning (will rollback) or failure</returns>
		public Result ReversePayment(IFeePayment oPayment, IFeeTransaction oTrans)
		{
			Result oResult =
				Result.Success;
			object oData = null;

			oResult =
				ServerApplication.InvokeAllAgencyEvents(
					this.GetType().ToString(),
					CDRConstant.EVENT_BEFORE_REVERSE_PAYMENT, this.UserInfo, ref oData, this);
			// With a payment key of 1 or less nothing is reversed, yet the result stays successful
			// and the after-reverse event still fires.
			if (oResult.IsSuccess
				&& oPayment.PaymentKey > 1)
			{
				// The payment is reloaded, so the reversal works from its stored values.
				oResult +=
					oPayment.LoadByKey();

				if (oResult.IsSuccess)
				{
					// The reversing transaction is tied to this license's application.
					oTrans.Application.ApplicationKey =
						this.Application.ApplicationKey;

					oResult +=
						oPayment.ReversePayment(oTrans, CDRProductFamily.BusinessLicense);
				}
			}
			if (oResult.IsSuccess)
			{
				oResult +=
					ServerApplication.InvokeAllAgencyEvents(
						this.GetType().ToString(),
						CDRConstant.EVENT_AFTER_REVERSE_PAYMENT, this.UserInfo, ref oData, this);
			}

			return oResult;
		}
	
		/// <summary>
		///     Cover method that calls in the Application class
		/// </summary>
		/// <param name="payment">the billing payment object to pass through</param>
		/// <returns>Success, Warning (will rollback) or failure</returns>
		public Result ReversePaymentBilling(IPayment payment)
		{
			Result oResult =
				Result.Success;
			object oData = null;

			oResult =
				ServerApplication.InvokeAllAgencyEvents(
					this.GetType().ToString(),
					CDRConstant.EVENT_BEFORE_REVERSE_PAYMENT, this.UserInfo, ref oData, this);
			if (oResult.IsSuccess)
			{
				// Raises the same before and after reverse events as ReversePayment, so handlers
				// see both kinds of reversal.
				oResult += this.Application.ReversePaymentBilling(payment);
			}
			if (oResult.IsSuccess)
			{
				oResult +=
					ServerApplication.InvokeAllAgencyEvents(
					this.GetType().ToString(),
					CDRConstant.EVENT_AFTER_REVERSE_PAYMENT, this.UserInfo, ref oData, this);
			}

			return oResult;
		}
		
		/// <summary>
		///     Cover method that calls in the Application class
		/// </summary>
		/// <param name="oPayment">the fee payment object to pass through</param>
		/// <returns>Success, Warning (will rollback) or failure</returns>
		public Result VoidPayment(IFeePayment oPayment)
		{
			Result oResult =
				Result.Success;
			object oData = null;

			oResult =
				ServerApplication.InvokeAllAgencyEvents(
					this.GetType().ToString(),
					CDRConstant.EVENT_BEFORE_VOID_PAYMENT, this.UserInfo, ref oData, this);
			// As with reversal, a key of 1 or less skips the void, while the after-void event
			// still fires.
			if (oResult.IsSuccess
				&& oPayment.PaymentKey > 1)
			{
				oResult =
					oPayment.LoadByKey();

				if (oResult.IsSuccess)
				{
					oResult =
						oPayment.VoidPayment(CDRProductFamily.BusinessLicense);
				}
			}
			if (oResult.IsSuccess)
			{
				oResult =
					ServerApplication.InvokeAllAgencyEvents(
					this.GetType().ToString(),
					CDRConstant.EVENT_AFTER_VOID_PAYMENT, this.UserInfo, ref oData, this);
			}

			return oResult;
		}

		/// <summary>
		///     Cover method that calls in the Application class
		/// </summary>
		/// <param name="SelectedFees">list of selected fees</param>
		/// <param name="sComment">the transaction comments for the premium transaction</param>
		/// <returns>Success, Warning (will rollback) or failure</returns>
		public Result WaiveFees(ArrayList SelectedFees, string sComment)
		{
			Result oResult =
				Result.Success;
			
            // By default, waived fee transactions stay visible in the application's transaction
            // tab.
            oResult = WaiveFees(SelectedFees, sComment, false);
			
            return oResult;
		}

        /// <summary>
        ///     Cover method that calls in the Application class
        ///     Added IsHiddenInApplication - if set to true, the transaction is hidden in the
        ///     Application Record Transaction tab
        /// </summary>
        /// <param name="SelectedFees">list of selected fees</param>
        /// <param name="TransactionComments">the transaction comments for the premium transaction</param>
        /// <param name="IsHiddenInApplication">the transaction is to be hidden in the BLic applicationrecord Transaction tab</param>
        /// <returns>Success, Warning (will rollback) or failure</returns>
        public Result WaiveFees(ArrayList SelectedFees, string TransactionComments, bool IsHiddenInApplication)
        {
            Result oResult =
                Result.Success;
            object oData = null;

            oResult =
                ServerApplication.InvokeAllAgencyEvents(
                    this.GetType().ToString(),
                    CDRConstant.EVENT_BEFORE_WAIVE_FEES, this.UserInfo, ref oData, this);
            if (oResult.IsSuccess)
            {
                oResult =
                    Application.WaiveFees(SelectedFees, CDRProductFamily.BusinessLicense, TransactionComments, IsHiddenInApplication);

                // There is no NoDataFound check here, unlike ConfirmPayment, so any successful
                // waive raises the endorsement state and runs ProcessNextState.
                if (oResult.IsSuccess)
                {
          //raise the processingState of the endorsement to say that
          //the endorsement is ready to proceed states if it has passed
          //all its requirements - the payments are now completely okay
                  SetEndorsementProcessState(true);

          //proceed states if the new processingState has given permission to do so
          oResult +=
              ProcessNextState();

                }
            }

            if (oResult.IsSuccess)
            {
                oResult =
                    ServerApplication.InvokeAllAgencyEvents(
                        this.GetType().ToString(),
                        CDRConstant.EVENT_AFTER_WAIVE_FEES, this.UserInfo, ref oData, this);
            }

            return oResult;
        }
		
		/// <summary>
        /// GetFeeTypeInfo()
		/// 
		/// This function is used in conjunction with the 
		/// Premium_GetFeeTypeDetails.vb Calculation
		/// It obtains the Source and Destination Budget #'s and Fee Library
		/// Type Info
		/// </summary>
		/// <param name="objFee">the fee object</param>
		/// <returns>Success, Warning (will rollback) or failure</returns>
		public Result GetFeeTypeInfo(ref IFee objFee)
		{
			Result oResult =
				Result.Success;

			// A null fee returns Success with nothing changed.
			if (objFee != null)
			{
				IFeeType oFeeTypeInfo =
					(IFeeType)ServerApplication.NewComponent(
						"Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);

				if (oFeeTypeInfo != null)
				{
					oFeeTypeInfo.FeeTypeKey = objFee.FeeType;

					oResult +=
						oFeeTypeInfo.LoadByKey();

					if (oResult.IsSuccess)
					{
						objFee.CDRProductFamily = CDRProductFamily.BusinessLicense;

						oResult +=
							objFee.SetFeeTypeVersion(oFeeTypeInfo.FeeLibraryType, this);

						// When no fee type version is found, no details are copied and amounts are
						// not recalculated.
						if (oResult.IsSuccess
							&& !(oResult.IsNoDataFound))
						{
							objFee.SourceBudgetNumber.BudgetNumberKey =
								oFeeTypeInfo.SourceBudgetNumber.BudgetNumberKey;

							objFee.SourceBudgetNumber.LoadByKey();

							objFee.BudgetNumber.BudgetNumberKey =
								oFeeTypeInfo.DestinationBudgetNumber.BudgetNumberKey;

							objFee.BudgetNumber.LoadByKey();
							objFee.PaymentOrder = oFeeTypeInfo.PaymentOrder;
							objFee.IsRefundable = oFeeTypeInfo.IsRefundable;
							objFee.IsWaivable = oFeeTypeInfo.IsWaivable;
							objFee.FeeCode = oFeeTypeInfo.FeeCode;
							objFee.FeeDescription = oFeeTypeInfo.FeeDescription;
						
							// Amounts are recalculated last, after the budget numbers, payment
							// order, flags, code and description are copied onto the fee.
							oResult +=
								objFee.CalculateAllFeeAmounts(this, true);
						}
					}
				}
			}
			return oResult;
		}

		/// <summary>
		/// GetFeeTypeInfo()
		/// 
		/// This function is used in conjunction with the 
		/// Premium_GetFeeTypeDetails.vb Calculation
		/// It obtains the Source and Destination Budget #'s and Fee Library
		/// Type Info
		/// </summary>
		/// <param name="objFee">the fee object</param>
		/// <param name="bSetFeeTypeDetailsOnly">set only the attributes related to fee type</param>
		/// <returns>Success, Warning (will rollback) or failure</returns>
		private Result GetFeeTypeInfo(ref IFee objFee, bool bSetFeeTypeDetailsOnly)
		{
			Result oResult =
				Result.Success;

			if (objFee != null)
			{
				IFeeType oFeeTypeInfo =
					(IFeeType)ServerApplication.NewComponent(
						"Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);

				if (oFeeTypeInfo != null)
				{
					oFeeTypeInfo.FeeTypeKey = objFee.FeeType;

					oResult +=
						oFeeTypeInfo.LoadByKey();

					// Copies only the budget numbers, the payment order and the refundable and
					// waivable flags. The version, code and description are left alone, and
					// amounts are not recalculated.
					if (oResult.IsSuccess)
					{
						objFee.SourceBudgetNumber.BudgetNumberKey =
							oFeeTypeInfo.SourceBudgetNumber.BudgetNumberKey;

						objFee.SourceBudgetNumber.LoadByKey();

						objFee.BudgetNumber.BudgetNumberKey =
							oFeeTypeInfo.DestinationBudgetNumber.BudgetNumberKey;

						objFee.BudgetNumber.LoadByKey();
						objFee.PaymentOrder = oFeeTypeInfo.PaymentOrder;
						objFee.IsRefundable = oFeeTypeInfo.IsRefundable;
						objFee.IsWaivable = oFeeTypeInfo.IsWaivable;
					}
				}
			}
			return oResult;
		}
		
		/// ********************************************************************
		/// ValidateFee()
		///
		/// Looks up the fee type matching the fee's description and fee code
		/// and copies its details onto the fee
		/// ********************************************************************
		private Result ValidateFee(ref IFee objFee, string sFeeCode)
		{
			Result oResult =
				Result.Success;

			// A fee without a description is left unchanged and Success is returned.
			if (objFee != null
				&& objFee.FeeDescription != null
				&& objFee.FeeDescription.Length > 0)
			{
				IFeeType oFeeType =
					(IFeeType)ServerApplication.NewComponent(
						"Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);

				if (oFeeType != null)
				{
					oFeeType.FeeLibraryType.FeeDescription =
						objFee.FeeDescription;

					// An empty code leaves the lookup's fee code unset.
					if (sFeeCode != null
						&& sFeeCode.Length > 0)
					{
						oFeeType.FeeLibraryType.FeeCode = sFeeCode;
					}
					oFeeType.FeeLibraryType.CDRProductFamily =
						CDRProductFamily.BusinessLicense;
					oFeeType.LicenseType =
						this.LicenseType;

					oResult =
						ValidateFeeType(oFeeType);

					// The fee's type key is replaced only when a matching fee type with a key
					// above 1 was found.
					if (oResult.IsSuccess
						&& !(oResult.IsNoDataFound)
						&& oFeeType.FeeTypeKey > 1)
					{
						objFee.FeeType =
							oFeeType.FeeTypeKey;

						if (objFee.FeeType > 1)
						{
							GetFeeTypeInfo(ref objFee, true);
						}
					}
				}
			}
			return oResult;
		}
	
		/// <summary>
		/// ValidateFeeType()
		/// 
		/// This function is used in conjunction with the 
		/// Premium_GetFeeDetail.vb Calculation Function
		/// 
		/// The following function is required to return the
		/// fee Type key and fee library type key to the 
		/// Fee Object based upon the existing Fee Type from Premium 
		/// 
		/// </summary>
		/// <param name="oFeeCheck">the fee type to check</param>
		/// <returns>Success, Warning (will rollback) or failure</returns>
		private Result ValidateFeeType(IFeeType oFeeCheck)
		{
			Result oResult =
				Result.Success;

			if (oResult.IsSuccess
				&& oFeeCheck.FeeDescription != null
				&& oFeeCheck.FeeDescription.Length > 0)
			{
                  IFeeType oFeeType =
                      (IFeeType)ServerApplication.NewComponent(
                          "Welririx.CDR.BusinessLicense.FeeType", null, this.UserInfo);

                  if (oFeeType != null)
                  {
                    oFeeType.FeeLibraryType.FeeDescription =
                        oFeeCheck.FeeLibraryType.FeeDescription;

                    oFeeType.LicenseType =
                        oFeeCheck.LicenseType;

                    oFeeType.FeeLibraryType.FeeCode =
                        oFeeCheck.FeeLibraryType.FeeCode;

                    oFeeType.FeeLibraryType.CDRProductFamily =
                        CDRProductFamily.BusinessLicense;

                    // The fee library type must exist for the description, code and family before
                    // the fee type itself is checked against the license type.
                    oResult +=
                        oFeeType.FeeLibraryType.CheckInDatabase();

                    if (oResult.IsSuccess
                        && !(oResult.IsNoDataFound))
                    {
                      oResult +=
                          oFeeType.FeeLibraryType.LoadByID();

                      // This assignment replaces the LoadByID result with the result of the fee
                      // type check.
                      oResult =
                          oFeeType.CheckInDatabase();

                      if (oResult.IsSuccess
                          && !(oResult.IsNoDataFound))
                      {
                        // Codes are compared case-insensitively; for example, "ab" matches "AB".
                        if (
                        oFeeType.FeeLibraryType.FeeCode.ToUpper() !=
                        oFeeCheck.FeeLibraryType.FeeCode.ToUpper())
                        {
                          oResult =
                              new Result(
                                  4100993L,
                                  ResultSeverity.Fatal,
                                  "Mismatched Fee Code and Fee Type");
                        }
                        else
                        {
                          // On a match, the checked fee type is loaded by ID.
                          oResult +=
                              oFeeCheck.LoadByID();

                        }
                      }
                      else
                      {
                        oResult =
                            new Result(
                                4100995L,
                                ResultSeverity.Fatal,
                                "Invalid Fee Type");
                      }
                    }
                    else
                    {
                      // Shares code 4100995 with "Invalid Fee Type"; only the message tells the
                      // two apart.
                      oResult =
                          new Result(
                              4100995L,
                              ResultSeverity.Fatal,
                              "Invalid Fee Library Type");
                    }
                  }
			}
			return oResult;
		}
	
		/// <summary>
		/// 
		/// This function is used in conjunction with the 
		/// Premium_CreateFees.vb Calculation Function
		/// 
		/// The following function will Run through the FeeTypes
		/// which are specified in the Calculation String and
		/// pass the information to the Calculation
		/// 
		/// </summary>
		/// <param name="ApplicationWheres">the apwheres to pass to load the licenses</param>
		/// <param name="FeeWheres">the fee wheres to pass to add into the wheres for fee collection</param>
		/// <param name="UnpaidFees">the fees to return as unpaid</param>
		/// <returns>Success, Warning (will rollback) or failure</returns>
		public Result GetUnpaidFeesInterface(DBOperativeCollection ApplicationWheres, DBOperativeCollection FeeWheres, ref IFeeCollection UnpaidFees)
		{
			Result oResult =
				Result.Success;
			DBOperativeCollection oDBOpColl =
				new DBOperativeCollection();
			CDBSchema oSchema = null;
			DataSource oDataSource =
				new DataSource();
			SchemaLoader oLoader =
				ServerApplication.GetSchemaLoader(
				this.UserInfo.GetProvider());

			string schemaString = "CDR.BusinessLicense";

			// The order of these adds fixes the column order read by position in the row loop
			// below. Reordering them breaks the key, type and status reads.
			oDBOpColl.Add(
				new IDOperativeByCommonID(schemaString, "LicenseApplication.Application.ApplicationKey"));
			oDBOpColl.Add(
				new IDOperativeByCommonID(schemaString, "LicenseApplication.LicenseType.LicenseType"));
			oDBOpColl.Add(
				new IDOperativeByCommonID(schemaString, "LicenseApplication.BusinessLicenseStatus.Code"));

			oResult +=
				oLoader.GenerateSchemaByCommonID(
				schemaString, "LicenseApplication", out oSchema);

			CashieringUtils oBLUtils = new CashieringUtils();

			oResult +=
				oBLUtils.GenerateDBOperativeCollectionSchema(
				schemaString,
				oDBOpColl, ApplicationWheres,
				null, oLoader, out oSchema);
			if (oResult.IsSuccess)
			{
				oResult +=
					oDataSource.Init(oSchema, this.UserInfo.GetProvider());
			}

			DataSetPager oDataSet = null;

			if (oResult.IsSuccess)
			{
				oResult +=
					oDataSource.Select_AsSingleTable(oDBOpColl, ApplicationWheres,
						null, out oDataSet);
			}

			string sWhere =
				string.Empty;

			if (oDataSet != null
				&& oDataSet.Tables.Count > 0
				&& oDataSet.Tables[0].Rows.Count > 0)
			{
				string sConnector =
					string.Empty;

				sWhere = "(";
				int nApplicationKey;
				string licenseTypeCode;
				string statusCode;
				foreach (DataRow oRow in oDataSet.Tables[0].Rows)
				{
					// Columns are read by position, so indexes 0, 1 and 2 depend on the order the
					// three operatives were added above: application key, license type, status
					// code.
					nApplicationKey = Converter.CastToInt(oRow[0]);
					licenseTypeCode = oRow[1].ToString();
					statusCode = oRow[2].ToString();
					if (nApplicationKey > 1)
					{
						// A key is kept only when the user holds the Pay Fees right for both the
						// license type and the license status of that row.
						if (this.UserInfo.HaveAccRight(
							"CDR/Business License/Application Types/" + licenseTypeCode
							+ "/License/View License/View Fees/Pay Fees",
							"CDR/Business License/Status Codes/License/View License/View Fees/Pay Fees/Status/" + statusCode))
						{
							// Builds a comma-separated key list; for example, permitted keys 12
							// and 40 give "(12,40)". The connector stays empty until the first
							// key, so there is no leading comma.
							sWhere += sConnector + nApplicationKey.ToString();

							if (sConnector == string.Empty)
							{
								sConnector = ",";
							}
						}
					}
				}

				sWhere += ")";
			}

			// The status filter is added to the caller's FeeWheres on every call, even when no
			// fees are loaded afterwards.
			FeeWheres.Add(
				new IDOperativeByCommonID(
					"CDR", "Fee.FeeStatus",
					ComparisonOperator.Is, "P"));

			// If no row passes the access check, sWhere is "()" and no fees are loaded, so
			// UnpaidFees is left as the caller passed it.
			if (oDataSet != null
				&& oDataSet.Tables.Count > 0
				&& oDataSet.Tables[0].Rows.Count > 0
				&& sWhere != "()")
			{
				// The free-form text is appended as is. It is built only from integer keys, so it
				// holds only digits, commas and parentheses.
				FeeWheres.Add(new IDOpFreeForm("AND APFEE.APKEY IN " + sWhere));

				IFeeCollection unPaidFees =
					ServerApplication.NewComponent("Welririx.CDR.FeeCollection", this.UserInfo) as IFeeCollection;

				oResult +=
					unPaidFees.Load(FeeWheres);
				foreach (IFee oFee in unPaidFees)
				{
					// Only fees with a positive unpaid amount are returned; fully paid fees and
					// credit balances are dropped.
					if (oFee.TotalUnpaidAmount > 0)
					{
						oResult +=
							UnpaidFees.Add(oFee);
					}
				}
			}

			return oResult;
		}

		/// <summary>
		/// PayCDRLicenseFees()
		/// 
		/// </summary>
		/// <param name="oPaymentList">the payment list information</param>
		/// <param name="dtFeeInfo">the datatable with the fee information</param>
		/// <param name="nContactKey">the contactKey</param>
		/// <returns>Success, Warning (will rollback) or failure</returns>
		public Result PayCDRLicenseFees(ComponentList oPaymentList, DataTable dtFeeInfo, int nContactKey)
		{
			Result oResult =
				Result.Success;
			ComponentList oSelectedFeesList =
				null;

			ComponentList oToPaymentList =
				null;

			System.Collections.ArrayList alLicenseKeys =
				new System.Collections.ArrayList();
			foreach (DataRow dr in dtFeeInfo.Rows)
			{
				// A row counts when column 2 ends with "License" and column 4 holds a key above 1.
				// Column 4 must be a boxed Int32, or the cast throws.
				if (dr[2].ToString().EndsWith("License")
					&& (int)dr[4] > 1
					&& !alLicenseKeys.Contains((int)dr[4]))
				{
					// Each license key is listed once, in first-seen order.
					alLicenseKeys.Add(dr[4]);
				}
			}
			if (alLicenseKeys.Count > 0)
			{
				foreach (int licenseKey in alLicenseKeys)
				{
					//select out the corresponding fees and payments for this 
					oResult =
						GetFeesAndPayments(oPaymentList, dtFeeInfo,
											licenseKey,
											out oSelectedFeesList, out oToPaymentList);

					// Licenses with no matching fees or no payments are skipped.
					if (oResult.IsSuccess
						&& oSelectedFeesList != null
						&& oToPaymentList != null
						&& oSelectedFeesList.Count > 0
						&& oToPaymentList.Count > 0)
					{
						// Each license's result replaces the previous one, so the result returned
						// is the last license's. Only a failed PayLicenseApplication ends the
						// loop.
						oResult =
							PayLicenseApplication(oSelectedFeesList, oToPaymentList, licenseKey, nContactKey);

						if (oResult.HasFailed)
						{
							break;
						}
					}
				}
			}

			return oResult;
		}
		
		/// ********************************************************************
		/// TransferOverPayments()
		///
		/// Transfers the overpayments of this license to the given license
		/// ********************************************************************
		public Result TransferOverPayments(ILicenseApplication objToLicenseContact, IFeeTransaction objFeeTrans)
		{
			Result oResult =
				Result.Success;
			object eventData = null;

			// *** Invoke the before transfer overpayments event
			oResult = ServerApplication.InvokeAllAgencyEvents(
				this.GetType().ToString(), CDRConstant.EVENT_BEFORE_TRANSFER_OVERPAYMENTS, this.UserInfo, ref eventData,
				this);

			if (oResult.IsSuccess)
			{
        // Both license updates and the transfer run in one transaction, committed only when all
        // succeed.
        oResult =
            BeginTransaction("TransferOverpayments");

        if (oResult.IsSuccess)
        {
	try
          {
          oResult =
              LoadByKey();

          if (oResult.IsSuccess)
          {
              // Both licenses get a new last activity time inside the transaction.
              this.LastActivityDateTime = ServerApplication.GetDateNow();

              oResult =
                      UpdateInternal();
          }

          if (oResult.IsSuccess)
          {
          
              oResult = 
        		  objToLicenseContact.LoadByKey();

              if (oResult.IsSuccess)
          	{
             
				objToLicenseContact.LastActivityDateTime =
            		ServerApplication.GetDateNow();
             
				oResult =
             		objToLicenseContact.Update();
           	}
          }

          if (oResult.IsSuccess)
          {
              if (objToLicenseContact.LicenseKey > 1)
              {
                   // The target is reloaded after its update, so the transfer uses its stored
                   // application.
                   objToLicenseContact.LoadByKey();
              }

              oResult =
                  this.Application.TransferOverPayments(objToLicenseContact.Application, objFeeTrans, CDRProductFamily.BusinessLicense);
           }

          if (oResult.IsSuccess)
          {
              oResult +=
                  this.CommitTransaction(CDRConstant.TRANSFER_OVERPAYMENTS_TX);
          }

          else
          {
              oResult +=
                  this.RollBackTransaction(
                      CDRConstant.TRANSFER_OVERPAYMENTS_TX);
          }
          }
          catch (Exception ex)
          {
              // Any exception becomes a fatal FEE_RELATED_ERROR result carrying the exception, and
              // the transaction is rolled back.
              oResult =
                  new Result(
                      BusinessLicenseConstant.FEE_RELATED_ERROR,
                      ResultSeverity.Fatal,
                      "Fee related error",
                      ex);

              oResult +=
		  	this.RollBackTransaction(
		  		CDRConstant.TRANSFER_OVERPAYMENTS_TX);
          }
	}
			}

			// The after event runs after the commit, so a failure there is returned but the
			// transfer stays committed.
			if (oResult.IsSuccess)
			{
				// *** Invoke the after transfer overpayments event
				oResult = ServerApplication.InvokeAllAgencyEvents(
					this.GetType().ToString(), CDRConstant.EVENT_AFTER_TRANSFER_OVERPAYMENTS, this.UserInfo, ref eventData,
					this);
			}

			return oResult;
		}
		
		/// ********************************************************************
		/// ApplySourceBudgetPayments()
		///
		/// Creates one confirmed payment per source budget number and applies
		/// it to the fees of that source budget number
		/// ********************************************************************
		public Result ApplySourceBudgetPayments(IContact oLicensee, 
			ILicenseContact oLicenseContact,
			Hashtable SourceBudgetNumbers, 
			ComponentList SourceBudgetFees)
		{
			Result oResult =
				Result.Success;

			// Without a license contact or any source budget numbers, nothing is created and
			// Success is returned.
			if (oLicenseContact != null
				&& SourceBudgetNumbers != null
				&& SourceBudgetNumbers.Count > 0)
			{
				if (oLicensee.ContactKey > 1)
				{
					oResult =
						oLicensee.LoadByKey();
				}
				else if (oLicenseContact.ApplicantKey > 1)
				{
					oResult =
						oLicenseContact.LoadByKey();
				}

				// Keys are source budget codes and values must be boxed decimals; a value of any
				// other type throws at the cast. Hashtable order is not defined, so payments are
				// created in no fixed order, and the loop stops at the first failure.
				IDictionaryEnumerator oDictEnum = SourceBudgetNumbers.GetEnumerator();
				while (oDictEnum.MoveNext()
				&& oResult.IsSuccess)
				{
					decimal decValue = (decimal)oDictEnum.Value;
					string strKey = oDictEnum.Key.ToString();
					if (strKey != null)
					{
						// Each payment is confirmed in full at creation, whatever the template's
						// automatic confirmation setting. For example, {"X": 100, "Y": 40} gives
						// two confirmed payments of 100 and 40.
						IFeePayment oFeePayment =
							(IFeePayment)ServerApplication.NewComponent(
							"Welririx.CDR.FeePayment",
							null, this.UserInfo);
						if (oFeePayment != null)
						{
							//set the application key
							oFeePayment.Application.ApplicationKey =
								this.Application.ApplicationKey;

							//set the payment date
							oFeePayment.PaymentDateTime =
								ServerApplication.GetDateNow();

							//set the amount
							oFeePayment.PaymentAmount =
								decValue;

							oFeePayment.SourceBudgetNumber.Code =
								strKey;

							//set the amount confirmed to be the same
							oFeePayment.AmountConfirmed =
								decValue;

							//set the date confirmed 
							oFeePayment.ConfirmationDateTime =
								ServerApplication.GetDateNow();

							//set the contact 
							if (oLicensee.ContactKey > 1)
							{
								oFeePayment.Contact = oLicensee;
							}
							else
							{
								oFeePayment.Contact =
									oLicenseContact.Contact;
							}

							//set the status
							oFeePayment.PaymentStatus =
								PaymentStatus.Confirmed;

							//set the taken by
							oFeePayment.TakenBy = this.UserInfo.Employee;

							oResult +=
								oFeePayment.Add();

							if (oResult.IsSuccess
								&& oFeePayment.PaymentKey > 1)
							{
								ComponentList oSelectedFeesList =
									new ComponentList(this.UserInfo);
                                string sourceBudgetNumber = oDictEnum.Key.ToString();

								// Each payment pays only the fees GetSourceBudgetFees picks for
								// its own budget code.
								oResult +=
									GetSourceBudgetFees(sourceBudgetNumber, SourceBudgetFees, ref oSelectedFeesList);
                                                               
								if (oResult.IsSuccess
									&& oSelectedFeesList != null
									&& oSelectedFeesList.Count > 0)
								{
									ComponentList oToPaymentList =
										new ComponentList(this.UserInfo);
									if (oToPaymentList != null)
									{
										// A one-payment list is used, so PayFees can draw only on
										// this payment.
										oToPaymentList.Add(oFeePayment);
									
										oResult +=
											PayFees(ref oSelectedFeesList,
														ref oToPaymentList);
									}
								}
							}
						}
					}
				}
			}

			return oResult;
		}
		///////////////////////////////////////premium func end///////////////////////////
	}
}
