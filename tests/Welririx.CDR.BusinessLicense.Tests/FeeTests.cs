/*
 * Exercises the fees, payments, waivers, refunds, deposits and licensee changes of business
 * licenses against live components. Each test builds its own license type, fee library types and
 * licenses through the private helpers, calls one or more LicenseApplication methods, and then
 * checks stored state by reloading fees, payments and licenses by key. Every helper asserts
 * success at each step, so a failed setup stops the test at that step rather than at a later
 * check. Fee totals come from a version's value times its quantity, so most expected amounts can
 * be traced from the NewFeeType arguments. SetAutoConfirm changes one template row shared by the
 * business license family, and most tests that apply payments call it first.
 */
using System;
using System.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense;
using Xunit;

namespace Welririx.CDR.BusinessLicense.Tests
{
	// J14-J19: fees and payments of a license, through the CDR fee and payment stand-ins.
	public class FeeTests
	{
		/// <summary>
		/// Every component is created for this one user, and J14 expects the fees added here to be
		/// applied by employee TESTER.
		/// </summary>
		private readonly UserInfo user = Tester.User();

		/// <summary>
		/// The cast is a plain C# cast, so a moniker whose component is not a T throws
		/// InvalidCastException here instead of returning a failed Result.
		/// </summary>
		private T New<T>(string moniker)
		{
			return (T)ServerApplication.NewComponent(moniker, user);
		}

		/// <summary>
		/// The type code is the prefix plus "T", so "J14A" gives "J14AT". Each test passes its own
		/// prefix, which keeps the codes distinct between tests.
		/// </summary>
		private LicenseType NewLicenseType(string prefix)
		{
			LicenseType type = New<LicenseType>("Welririx.CDR.BusinessLicense.LicenseType");
			type.LicenseType = prefix + "T";
			type.Description = prefix + " type";
			Result res = type.Add();
			Assert.True(res.IsSuccess, res.ToString());
			return type;
		}

		// A fee library type with one version in effect (value x quantity), offered to the license type.
		private Welririx.CDR.BusinessLicense.FeeType NewFeeType(LicenseType type, string code, double value, double quantity)
		{
			// Three records are stored in order: the library type, a version that refers to it,
			// and the license-level fee type that refers to the library. Each record needs the one
			// before it to exist. With value 20 and quantity 2, a fee of this type totals 40, as
			// J14 asserts.
			Welririx.CDR.IFeeType library = New<Welririx.CDR.IFeeType>("Welririx.CDR.FeeType");
			library.FeeCode = code;
			library.FeeDescription = code + " fee";
			library.CDRProductFamily = CDRProductFamily.BusinessLicense;
			library.IsWaivable = true;
			library.IsRefundable = true;
			Result res = library.Add();
			Assert.True(res.IsSuccess, res.ToString());

			IFeeTypeVersion version = New<IFeeTypeVersion>("Welririx.CDR.FeeTypeVersion");
			version.FeeType = library;
			// A version dated a year back is already in effect today. That makes it the library's
			// CurrentFeeTypeVersion, which later tests edit to change amounts.
			version.EffectiveDate = DateTime.Today.AddYears(-1);
			version.Value = value;
			version.Quantity = quantity;
			res = version.Add();
			Assert.True(res.IsSuccess, res.ToString());

			// This record ties the library to the license type. Its FeeTypeKey is what fees store
			// in their FeeType field and what the license lookups take.
			Welririx.CDR.BusinessLicense.FeeType feeType = New<Welririx.CDR.BusinessLicense.FeeType>("Welririx.CDR.BusinessLicense.FeeType");
			feeType.LicenseType = type;
			feeType.FeeLibraryType = library;
			res = feeType.Add();
			Assert.True(res.IsSuccess, res.ToString());
			return feeType;
		}

		/// <summary>
		/// Gives each license a new licensee contact named after its number, so no two licenses in
		/// a test share a licensee unless one is passed in.
		/// </summary>
		private LicenseApplication NewLicense(LicenseType type, string number)
		{
			return NewLicense(type, number, NewContact(number + " licensee"));
		}

		private LicenseApplication NewLicense(LicenseType type, string number, Welririx.Resources.IContact licensee)
		{
			LicenseApplication lic = New<LicenseApplication>("Welririx.CDR.BusinessLicense.LicenseApplication");
			lic.LicenseNumber = number;
			lic.LicenseType = type;
			lic.Licensee = licensee;
			// Adding without initial processing leaves ProcessState as it was set. J16 relies on
			// this: it sets PAY before adding and still reads PAY after a fee is added.
			Result res = lic.AddWithoutInitialProcessing();
			Assert.True(res.IsSuccess, res.ToString());
			return lic;
		}

		private Welririx.Resources.IContact NewContact(string lastName)
		{
			// The contact refers to an identity, so the identity is stored first. Its Result is
			// checked without a message.
			Welririx.Resources.Identity identity = New<Welririx.Resources.Identity>("Welririx.Resources.Identity");
			identity.LastName = lastName;
			Assert.True(identity.Add().IsSuccess);
			Welririx.Resources.IContact contact = New<Welririx.Resources.IContact>("Welririx.Resources.Contact");
			contact.Identity = identity;
			Result res = contact.Add();
			Assert.True(res.IsSuccess, res.ToString());
			return contact;
		}

		// A manual fee of the fee type, added to the license (status Unpaid, amounts from the type's version).
		private IFee AddFee(LicenseApplication lic, Welririx.CDR.BusinessLicense.FeeType feeType)
		{
			// The ref call fills in the fee's code and amounts from its fee type key, so it has to
			// come before AddFee. J14 makes the same two calls one step at a time.
			IFee fee = New<IFee>("Welririx.CDR.Fee");
			fee.FeeType = feeType.FeeTypeKey;
			Result res = lic.GetFeeTypeInfo(ref fee);
			Assert.True(res.IsSuccess, res.ToString());
			res = lic.AddFee(fee, feeType.FeeCode);
			Assert.True(res.IsSuccess, res.ToString());
			return fee;
		}

		private LicenseApplication LoadLicense(int key)
		{
			LicenseApplication lic = New<LicenseApplication>("Welririx.CDR.BusinessLicense.LicenseApplication");
			lic.LicenseKey = key;
			// A Result can succeed yet report no data found, so both conditions are checked.
			// Reloading returns what was stored, not the state of the in-memory object the test is
			// holding.
			Result res = lic.LoadByKey();
			Assert.True(res.IsSuccess && !res.IsNoDataFound, res.ToString());
			return lic;
		}

		// The business license template: its cash budget number and whether payments are confirmed at once.
		private void SetAutoConfirm(bool on)
		{
			// The template is keyed by product family. Whether it loads decides below whether it
			// is updated or added.
			ITemplateSetup setup = New<ITemplateSetup>("Welririx.CDR.TemplateSetup");
			setup.PrimaryKey = CDRProductFamily.BusinessLicense;
			Result res = setup.LoadByKey();
			bool found = res.IsSuccess && !res.IsNoDataFound;
			// A budget number key of 1 or less is taken to mean none is set, so a cash budget
			// number is added and assigned. The template then has one before it is saved.
			if (setup.CashBudgetNumber.BudgetNumberKey <= 1)
			{
				IBudgetNumber cash = New<IBudgetNumber>("Welririx.CDR.BudgetNumber");
				cash.Code = "J16CASH";
				cash.Description = "J16 cash";
				Assert.True(cash.Add().IsSuccess);
				setup.CashBudgetNumber = cash;
			}
			setup.IsAutomaticConfirmationOn = on;
			// Update needs an existing row and Add needs a missing one, so the choice follows the
			// load result above.
			res = found ? setup.Update() : setup.Add();
			Assert.True(res.IsSuccess, res.ToString());
		}

		private IFeePayment NewPayment(decimal amount)
		{
			// The payment is only built here and is not stored. The payment methods under test
			// store it and set PaymentKey, which LoadPayment then reads.
			IFeePayment payment = New<IFeePayment>("Welririx.CDR.FeePayment");
			payment.PaymentAmount = amount;
			return payment;
		}

		private IFeePayment LoadPayment(int key)
		{
			IFeePayment payment = New<IFeePayment>("Welririx.CDR.FeePayment");
			payment.PaymentKey = key;
			Result res = payment.LoadByKey();
			Assert.True(res.IsSuccess && !res.IsNoDataFound, res.ToString());
			return payment;
		}

		/// <summary>
		/// A ComponentList is keyed by string, and keys must differ, so each item gets "i" plus its
		/// index. For two items the keys are "i0" and "i1", in argument order.
		/// </summary>
		private static ComponentList ListOf(params IComponent[] items)
		{
			ComponentList list = new ComponentList();
			for (int i = 0; i < items.Length; i++)
				list.Add(items[i], "i" + i);
			return list;
		}

		private IFee LoadFee(int key)
		{
			IFee fee = New<IFee>("Welririx.CDR.Fee");
			// The fee is loaded by ApplicationFeeKey, the key that AddFee sets on the fee object
			// passed to it.
			fee.ApplicationFeeKey = key;
			Result res = fee.LoadByKey();
			Assert.True(res.IsSuccess && !res.IsNoDataFound, res.ToString());
			return fee;
		}

		[Fact]
		public void J14_AddFeeStoresUnpaidFeeFromItsType()
		{
			LicenseType type = NewLicenseType("J14A");
			Welririx.CDR.BusinessLicense.FeeType feeType = NewFeeType(type, "J14A", 20, 2);
			LicenseApplication lic = NewLicense(type, "J14A-1");

			// The fee is built one step at a time here. GetFeeTypeInfo fills TotalAmount as 20 × 2
			// = 40 and FeeCode as "J14A" before anything is stored.
			IFee fee = New<IFee>("Welririx.CDR.Fee");
			fee.FeeType = feeType.FeeTypeKey;
			Result res = lic.GetFeeTypeInfo(ref fee);
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(40m, fee.TotalAmount);
			Assert.Equal("J14A", fee.FeeCode);

			// AddFee stores the fee as Unpaid and sets ApplicationFeeKey on the same object, which
			// lets LoadFee find it.
			res = lic.AddFee(fee, "J14A");
			Assert.True(res.IsSuccess, res.ToString());
			IFee stored = LoadFee(fee.ApplicationFeeKey);
			Assert.Equal(FeeStatus.Unpaid, stored.FeeStatus);
			Assert.Equal(40m, stored.TotalAmount);
			Assert.Equal(feeType.FeeTypeKey, stored.FeeType);
			Assert.Equal(lic.Application.ApplicationKey, stored.Application.ApplicationKey);
			Assert.Equal("TESTER", stored.AppliedBy.EmployeeID);
			// A second fee on the same license is applied by the same employee.
			Assert.Equal("TESTER", LoadFee(AddFee(lic, feeType).ApplicationFeeKey).AppliedBy.EmployeeID);

			// A fee code that its description does not carry is refused, and nothing is stored.
			IFee wrong = New<IFee>("Welririx.CDR.Fee");
			// This fee has only a description and no fee type key. The code passed with it is not
			// found in that description, so AddFee fails with the error code checked below. A key
			// of 1 or less shows the fee was never stored.
			wrong.FeeDescription = "J14A fee";
			res = lic.AddFee(wrong, "J14X");
			Assert.False(res.IsSuccess);
			Assert.Equal(4100995L, res[0].Code);
			Assert.True(wrong.ApplicationFeeKey <= 1);

			// By fee type key (computer-generated): the fee joins the application's fees, not billed yet.
			int before = lic.Application.Fees.Count;
			// The overload that takes a fee type key adds a computer-generated fee with status
			// Unbill to the application's Fees. Its total is still 20 × 2 = 40.
			res = lic.AddFee(feeType.FeeTypeKey);
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(before + 1, lic.Application.Fees.Count);
			// The new fee sits at index `before`, the end of the list as counted before the call.
			IFee generated = (IFee)lic.Application.Fees[before];
			Assert.Equal(FeeStatus.Unbill, generated.FeeStatus);
			Assert.True(generated.IsComputerGenerated);
			Assert.Equal(40m, generated.TotalAmount);
		}

		[Fact]
		public void J15_RecalculateFeesAndFeeTypeLookups()
		{
			LicenseType type = NewLicenseType("J15A");
			Welririx.CDR.BusinessLicense.FeeType typeA = NewFeeType(type, "J15A", 10, 1);
			Welririx.CDR.BusinessLicense.FeeType typeB = NewFeeType(type, "J15B", 5, 3);
			LicenseApplication lic = NewLicense(type, "J15A-1");
			IFee feeA = AddFee(lic, typeA);
			IFee feeB = AddFee(lic, typeB);
			// The starting totals are 10 × 1 = 10 for A and 5 × 3 = 15 for B.
			Assert.Equal(10m, LoadFee(feeA.ApplicationFeeKey).TotalAmount);
			Assert.Equal(15m, LoadFee(feeB.ApplicationFeeKey).TotalAmount);

			// The value basis changes: A's value goes to 12, B's quantity to 4.
			IFeeTypeVersion versionA = typeA.FeeLibraryType.CurrentFeeTypeVersion;
			// Editing the current versions is the only change made before recalculation, so the
			// expected totals follow from them: A is 12 × 1 = 12 and B is 5 × 4 = 20.
			versionA.Value = 12;
			Assert.True(versionA.Update().IsSuccess);
			IFeeTypeVersion versionB = typeB.FeeLibraryType.CurrentFeeTypeVersion;
			versionB.Quantity = 4;
			Assert.True(versionB.Update().IsSuccess);

			// After the pause, `before` is cut to whole milliseconds because LastActivityDateTime
			// is stored to the millisecond. With 12345678 ticks and 10000 ticks per millisecond,
			// the remainder 5678 is removed, leaving 12340000. Without this, leftover
			// sub-millisecond ticks could make `before` larger than the stored stamp.
			System.Threading.Thread.Sleep(20);
			DateTime before = DateTime.Now;
			before = before.AddTicks(-(before.Ticks % TimeSpan.TicksPerMillisecond)); // stored to the millisecond
			// The fees to recalculate are passed as boxed int keys in an ArrayList.
			Result res = lic.RecalculateFees(new ArrayList { feeA.ApplicationFeeKey, feeB.ApplicationFeeKey });
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(12m, LoadFee(feeA.ApplicationFeeKey).TotalAmount);
			Assert.Equal(20m, LoadFee(feeB.ApplicationFeeKey).TotalAmount);
			// A successful recalculation also stamps the license's last activity time.
			Assert.True(LoadLicense(lic.LicenseKey).LastActivityDateTime >= before);

			// The lookups that the fee module calls back for (IFeeRecalc), read from the fee type.
			double quantity;
			// The recalculation lookups take the license-level fee type key and return through an
			// out parameter. The Result only reports success. B's quantity reads back as 4 and A's
			// value as 12.
			Assert.True(lic.GetFeeQuantity(out quantity, typeB.FeeTypeKey).IsSuccess);
			Assert.Equal(4d, quantity);
			decimal value;
			Assert.True(lic.GetFeeValue(out value, typeA.FeeTypeKey).IsSuccess);
			Assert.Equal(12m, value);

			// These library fields, the version's minimum balance and the license fee type's
			// milestone are each changed and stored. The lookups below then read them back by B's
			// key.
			Welririx.CDR.IFeeType library = typeB.FeeLibraryType;
			library.CalculationOrder = 7;
			library.IsSurcharge = true;
			library.FeeClass = ApplicationFeeType.Deposit;
			library.AtCostUsedFor = FeeTypeUsedFor.Inspection;
			library.AccountPrefix = "J15P";
			Assert.True(library.Update().IsSuccess);
			// MinimumBalance lives on the version, not the library, so the version is updated
			// separately.
			versionB.MinimumBalance = 75m;
			Assert.True(versionB.Update().IsSuccess);
			LicenseProcessState milestone = New<LicenseProcessState>("Welririx.CDR.BusinessLicense.LicenseProcessState");
			milestone.LicenseType = type;
			milestone.Code = "J15M";
			Assert.True(milestone.Add().IsSuccess);
			// The milestone is a field of the license-level fee type, so that record is updated
			// and not the library.
			typeB.AdditionalDepositMilestone = milestone;
			res = typeB.Update();
			Assert.True(res.IsSuccess, res.ToString());

			int order;
			// Each value read here matches the value just stored: order 7, surcharge true, class
			// Deposit, used for Inspection, prefix J15P, minimum 75 and milestone J15M.
			Assert.True(lic.GetCalculationOrder(out order, typeB.FeeTypeKey).IsSuccess);
			Assert.Equal(7, order);
			bool surcharge;
			Assert.True(lic.GetIsSurcharge(out surcharge, typeB.FeeTypeKey).IsSuccess);
			Assert.True(surcharge);
			ApplicationFeeType feeClass;
			Assert.True(lic.GetApplicationFeeType(out feeClass, typeB.FeeTypeKey).IsSuccess);
			Assert.Equal(ApplicationFeeType.Deposit, feeClass);
			FeeTypeUsedFor usedFor;
			Assert.True(lic.GetFeeTypeUsedFor(out usedFor, typeB.FeeTypeKey).IsSuccess);
			Assert.Equal(FeeTypeUsedFor.Inspection, usedFor);
			string prefix;
			Assert.True(lic.GetFeeTypePrefix(out prefix, typeB.FeeTypeKey).IsSuccess);
			Assert.Equal("J15P", prefix);
			decimal minimum;
			Assert.True(lic.GetMinimumDepositBalance(out minimum, typeB.FeeTypeKey).IsSuccess);
			Assert.Equal(75m, minimum);
			ILicenseProcessState found;
			Assert.True(lic.GetAdditionalDepositMilestone(out found, typeB.FeeTypeKey).IsSuccess);
			Assert.Equal("J15M", found.Code);
		}

		[Fact]
		public void J15_FailedRecalculationRollsBack()
		{
			LicenseType type = NewLicenseType("J15B");
			Welririx.CDR.BusinessLicense.FeeType typeA = NewFeeType(type, "J15C", 10, 1);
			LicenseApplication lic = NewLicense(type, "J15B-1");
			IFee feeA = AddFee(lic, typeA);
			// A fee whose fee type has no version in effect cannot be recalculated.
			IFee orphan = New<IFee>("Welririx.CDR.Fee");
			// This fee has no fee type key and is given an empty code. Its amounts are set
			// directly as 3 × 1, and AddFee still accepts it.
			orphan.FeeCode = "J15X";
			orphan.Value = 3m;
			orphan.Quantity = 1;
			Result res = lic.AddFee(orphan, "");
			Assert.True(res.IsSuccess, res.ToString());
			// The stamp is captured after all adds, so an unchanged stamp later shows the failed
			// recalculation wrote no activity.
			DateTime stamped = LoadLicense(lic.LicenseKey).LastActivityDateTime;

			IFeeTypeVersion versionA = typeA.FeeLibraryType.CurrentFeeTypeVersion;
			// Had recalculation succeeded, fee A would become 30 × 1 = 30. Its staying at 10 shows
			// the orphan's failure undid A's change as well.
			versionA.Value = 30;
			Assert.True(versionA.Update().IsSuccess);
			// Both keys go in one call, so the orphan's failure affects the whole call, not just
			// its own fee.
			res = lic.RecalculateFees(new ArrayList { feeA.ApplicationFeeKey, orphan.ApplicationFeeKey });
			Assert.False(res.IsSuccess);
			Assert.Equal(10m, LoadFee(feeA.ApplicationFeeKey).TotalAmount);
			Assert.Equal(stamped, LoadLicense(lic.LicenseKey).LastActivityDateTime);
		}

		[Fact]
		public void J16_ApplyRegularPaymentsPaysTheFee()
		{
			// Automatic confirmation is on, so the payments below are confirmed when applied and
			// pay the fee at once.
			SetAutoConfirm(true);
			LicenseType type = NewLicenseType("J16A");
			Welririx.CDR.BusinessLicense.FeeType feeType = NewFeeType(type, "J16A", 20, 2);
			// The license waits in PAY while the fee is unpaid, then moves on to DONE.
			LicenseProcessState done = New<LicenseProcessState>("Welririx.CDR.BusinessLicense.LicenseProcessState");
			// DONE is stored first because PAY names it as DefaultNextState.
			done.LicenseType = type;
			done.Code = "DONE";
			Assert.True(done.Add().IsSuccess);
			LicenseProcessState pay = New<LicenseProcessState>("Welririx.CDR.BusinessLicense.LicenseProcessState");
			pay.LicenseType = type;
			pay.Code = "PAY";
			pay.DefaultNextState = done;
			Assert.True(pay.Add().IsSuccess);
			// The status check hangs off PAY, and the fee status check hangs off the status check.
			// Each must be stored before the next one refers to it.
			ProcessStateStatusCheck check = New<ProcessStateStatusCheck>("Welririx.CDR.BusinessLicense.ProcessStateStatusCheck");
			check.ProcessState = pay;
			check.CheckType = LicenseProcessStateCheckType.Fees;
			check.CheckTitle = "J16A must be paid";
			Assert.True(check.Add().IsSuccess);
			ProcessStateFeeStatusCheck feeCheck = New<ProcessStateFeeStatusCheck>("Welririx.CDR.BusinessLicense.ProcessStateFeeStatusCheck");
			feeCheck.ProcessStateStatusCheck = check;
			feeCheck.FeeType = feeType;
			feeCheck.FeeStatus = FeeStatus.Unpaid;
			Assert.True(feeCheck.Add().IsSuccess);
			// The license is built inline instead of through NewLicense because ProcessState must
			// be set to PAY before it is added.
			LicenseApplication lic = New<LicenseApplication>("Welririx.CDR.BusinessLicense.LicenseApplication");
			lic.LicenseNumber = "J16A-1";
			lic.LicenseType = type;
			lic.ProcessState = pay;
			lic.Licensee = NewContact("J16A licensee");
			Assert.True(lic.AddWithoutInitialProcessing().IsSuccess);
			IFee fee = AddFee(lic, feeType);
			Assert.Equal("PAY", LoadLicense(lic.LicenseKey).ProcessState.Code);

			// The two payments add up to 25 + 15 = 40, the whole fee total, so the fee ends Paid
			// and each payment's AmountApplied equals its own amount.
			IFeePayment first = NewPayment(25m);
			IFeePayment second = NewPayment(15m);
			// The arguments are the paying contact, null, the payments and the fees to pay, and
			// null. The payments take the licensee as their contact and the license's application.
			Result res = lic.ApplyRegularPayments(lic.Licensee, null, ListOf(first, second), ListOf(fee), null);
			Assert.True(res.IsSuccess, res.ToString());

			IFee stored = LoadFee(fee.ApplicationFeeKey);
			Assert.Equal(FeeStatus.Paid, stored.FeeStatus);
			Assert.Equal(40m, stored.TotalPaidAmount);
			foreach (IFeePayment payment in new[] { first, second })
			{
				IFeePayment p = LoadPayment(payment.PaymentKey);
				Assert.Equal(PaymentStatus.Confirmed, p.PaymentStatus);
				Assert.Equal(p.PaymentAmount, p.AmountApplied);
				Assert.Equal(lic.Application.ApplicationKey, p.Application.ApplicationKey);
				Assert.Equal(lic.Licensee.ContactKey, p.Contact.ContactKey);
			}
			// Once the fee is paid, the license has moved from PAY on to its default next state.
			Assert.Equal("DONE", LoadLicense(lic.LicenseKey).ProcessState.Code);
		}

		[Fact]
		public void J16_ConfirmReverseAndVoidPayments()
		{
			// With automatic confirmation off, an applied payment stays NotConfirmed and the fee
			// keeps its full 40 unpaid until ConfirmPayment.
			SetAutoConfirm(false);
			LicenseType type = NewLicenseType("J16B");
			Welririx.CDR.BusinessLicense.FeeType feeType = NewFeeType(type, "J16B", 20, 2);
			LicenseApplication lic = NewLicense(type, "J16B-1");
			IFee fee = AddFee(lic, feeType);

			// Without automatic confirmation the payment waits and pays nothing.
			IFeePayment payment = NewPayment(40m);
			Result res = lic.ApplyRegularPayments(lic.Licensee, null, ListOf(payment), ListOf(fee), null);
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(PaymentStatus.NotConfirmed, LoadPayment(payment.PaymentKey).PaymentStatus);
			Assert.Equal(40m, LoadFee(fee.ApplicationFeeKey).TotalUnpaidAmount);

			// Confirming applies the waiting payment, and the 40 then pays the fee.
			res = lic.ConfirmPayment(payment);
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(FeeStatus.Paid, LoadFee(fee.ApplicationFeeKey).FeeStatus);

			// The reversal transaction is passed in with only comments. ReversePayment fills in
			// its amount (40) and its application.
			IFeeTransaction reversal = New<IFeeTransaction>("Welririx.CDR.FeeTransaction");
			reversal.Comments = "J16 bounced";
			res = lic.ReversePayment(payment, reversal);
			Assert.True(res.IsSuccess, res.ToString());
			// Reversing undoes the payment: the fee is back to Unpaid with the full 40 owed.
			Assert.Equal(PaymentStatus.Reversed, LoadPayment(payment.PaymentKey).PaymentStatus);
			IFee owed = LoadFee(fee.ApplicationFeeKey);
			Assert.Equal(FeeStatus.Unpaid, owed.FeeStatus);
			Assert.Equal(40m, owed.TotalUnpaidAmount);
			Assert.Equal(40m, reversal.Amount);
			Assert.Equal(lic.Application.ApplicationKey, reversal.Application.ApplicationKey);

			// A reversed payment cannot be voided.
			res = lic.VoidPayment(LoadPayment(payment.PaymentKey));
			// Voiding is refused for a payment that is already reversed.
			Assert.False(res.IsSuccess);

			// A second payment, confirmed, then voided through the CDR side (by its license).
			IFeePayment again = NewPayment(40m);
			// A second payment of 40 is applied and confirmed the same way, so the fee is Paid
			// again before the void.
			Assert.True(lic.ApplyRegularPayments(lic.Licensee, null, ListOf(again), ListOf(fee), null).IsSuccess);
			Assert.True(lic.ConfirmPayment(again).IsSuccess);
			Assert.Equal(FeeStatus.Paid, LoadFee(fee.ApplicationFeeKey).FeeStatus);
			// The payment is added as loaded from the database, since the void works from stored
			// payments.
			IFeePaymentCollection payments = New<IFeePaymentCollection>("Welririx.CDR.FeePaymentCollection");
			payments.Add(LoadPayment(again.PaymentKey));
			// The voiding license is never loaded. VoidCDRBusinessLicensePayments finds the
			// license from the payments and sets this object's LicenseKey to it, as the next
			// asserts check.
			LicenseApplication voider = New<LicenseApplication>("Welririx.CDR.BusinessLicense.LicenseApplication");
			res = voider.VoidCDRBusinessLicensePayments(payments);
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(lic.LicenseKey, voider.LicenseKey);
			Assert.Equal(PaymentStatus.Voided, LoadPayment(again.PaymentKey).PaymentStatus);
			// Voiding the confirmed payment leaves the fee owing its full 40 again.
			Assert.Equal(40m, LoadFee(fee.ApplicationFeeKey).TotalUnpaidAmount);
		}

		[Fact]
		public void J16_CashieringPaysFeesOfSeveralLicenses()
		{
			LicenseType type = NewLicenseType("J16C");
			Welririx.CDR.BusinessLicense.FeeType feeType = NewFeeType(type, "J16C", 20, 2);
			LicenseApplication lic1 = NewLicense(type, "J16C-1");
			LicenseApplication lic2 = NewLicense(type, "J16C-2");
			IFee fee1 = AddFee(lic1, feeType);
			IFee fee2 = AddFee(lic2, feeType);

			// Rows: fee key, paying amount, table, payment id, license key. Fee 1 is paid 25 + 15 by one payment of 40.
			System.Data.DataTable rows = new System.Data.DataTable();
			// Each row pays an amount of one fee from one payment. PAYMENT matches a payment's key
			// in the ComponentList, and LICKEY names the fee's license.
			rows.Columns.Add("AK", typeof(int));
			rows.Columns.Add("PAYING", typeof(decimal));
			rows.Columns.Add("TABLE", typeof(string));
			rows.Columns.Add("PAYMENT", typeof(int));
			rows.Columns.Add("LICKEY", typeof(int));
			// Fee 1 gets two rows (25 + 15) from payment 7, which totals 40. Fee 2 gets 10 from
			// payment 8, leaving 40 − 10 = 30 unpaid.
			rows.Rows.Add(fee1.ApplicationFeeKey, 25m, "CDR.License", 7, lic1.LicenseKey);
			rows.Rows.Add(fee1.ApplicationFeeKey, 15m, "CDR.License", 7, lic1.LicenseKey);
			rows.Rows.Add(fee2.ApplicationFeeKey, 10m, "CDR.License", 8, lic2.LicenseKey);
			ComponentList payments = new ComponentList();
			// The ComponentList keys "7" and "8" are what the PAYMENT column values 7 and 8 refer
			// to.
			payments.Add(NewPayment(40m), "7");
			payments.Add(NewPayment(10m), "8");

			// The cashier license is never loaded. The licenses come from the LICKEY column, and
			// one contact key, the first licensee's, is passed for all of them.
			LicenseApplication cashier = New<LicenseApplication>("Welririx.CDR.BusinessLicense.LicenseApplication");
			Result res = cashier.PayCDRLicenseFees(payments, rows, lic1.Licensee.ContactKey);
			Assert.True(res.IsSuccess, res.ToString());
			IFee paid1 = LoadFee(fee1.ApplicationFeeKey);
			Assert.Equal(FeeStatus.Paid, paid1.FeeStatus);
			System.Data.DataSet stored;
			// Exactly one stored payment row of 40 for license 1's application shows that the two
			// rows from payment 7 were recorded as one payment.
			res = DataServices.ExecSQL(user.UsersDefaultProvider, "SELECT PAYAMT FROM CDR.APPAYMENT WHERE APKEY = " + lic1.Application.ApplicationKey, null, out stored);
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(1, stored.Tables[0].Rows.Count);
			Assert.Equal(40m, Convert.ToDecimal(stored.Tables[0].Rows[0][0]));
			IFee paid2 = LoadFee(fee2.ApplicationFeeKey);
			Assert.Equal(10m, paid2.TotalPaidAmount);
			Assert.Equal(30m, paid2.TotalUnpaidAmount);

			// A source budget payment of 30 pays from license 2's remaining 30.
			IBudgetNumber source = New<IBudgetNumber>("Welririx.CDR.BudgetNumber");
			// The source budget number is stored, and its code is the key of the amounts table
			// below.
			source.Code = "J16SRC";
			source.Description = "J16 source";
			Assert.True(source.Add().IsSuccess);
			// SourceBudgetNumber is set on the loaded fee in memory only and is never updated. The
			// fee reaches ApplySourceBudgetPayments through the list.
			IFee listed = LoadFee(fee2.ApplicationFeeKey);
			listed.SourceBudgetNumber = source;
			Hashtable amounts = new Hashtable();
			// The amount 30 equals what fee 2 still owes after the cashiering step, so the fee
			// ends Paid.
			amounts["J16SRC"] = 30m;
			// A new, unsaved license contact is passed as the second argument.
			ILicenseContact contact = New<ILicenseContact>("Welririx.CDR.BusinessLicense.LicenseContact");
			res = lic2.ApplySourceBudgetPayments(lic2.Licensee, contact, amounts, ListOf(listed));
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(FeeStatus.Paid, LoadFee(fee2.ApplicationFeeKey).FeeStatus);
		}

		[Fact]
		public void J17_WaiveFees()
		{
			LicenseType type = NewLicenseType("J17A");
			Welririx.CDR.BusinessLicense.FeeType typeA = NewFeeType(type, "J17A", 20, 2);
			Welririx.CDR.BusinessLicense.FeeType typeB = NewFeeType(type, "J17B", 5, 1);
			LicenseApplication lic = NewLicense(type, "J17A-1");
			IFee feeA = AddFee(lic, typeA);
			IFee feeB = AddFee(lic, typeB);

			// CheckFeeStatus returns a count of matching fees. `details` starts null and is passed
			// by ref. Before waiving, no fee of type A is Waived.
			System.Data.DataTable details = null;
			Assert.Equal(0, lic.CheckFeeStatus(typeA.FeeTypeKey, FeeStatus.Waived, false, ref details));
			// Both fees are waived in one call, with the comment applied to each.
			Result res = lic.WaiveFees(new ArrayList { feeA.ApplicationFeeKey, feeB.ApplicationFeeKey }, "J17 waived");
			Assert.True(res.IsSuccess, res.ToString());
			foreach (IFee fee in new[] { feeA, feeB })
			{
				IFee stored = LoadFee(fee.ApplicationFeeKey);
				Assert.Equal(FeeStatus.Waived, stored.FeeStatus);
				// A waived fee owes nothing, so its unpaid total reads 0.
				Assert.Equal(0m, stored.TotalUnpaidAmount);
			}
			// The counts after waiving are read from a reloaded license. Type A has one Waived fee
			// and no Unpaid one, and fee B is not counted because the check filters by fee type.
			LicenseApplication reloaded = LoadLicense(lic.LicenseKey);
			Assert.Equal(1, reloaded.CheckFeeStatus(typeA.FeeTypeKey, FeeStatus.Waived, false, ref details));
			Assert.Equal(0, reloaded.CheckFeeStatus(typeA.FeeTypeKey, FeeStatus.Unpaid, false, ref details));
		}

		[Fact]
		public void J17_RefundAndTransferOverpayments()
		{
			SetAutoConfirm(true);
			LicenseType type = NewLicenseType("J17C");
			Welririx.CDR.BusinessLicense.FeeType feeType = NewFeeType(type, "J17C", 20, 2);
			LicenseApplication lic = NewLicense(type, "J17C-1");
			LicenseApplication other = NewLicense(type, "J17C-2");
			IFee fee = AddFee(lic, feeType);
			IFee otherFee = AddFee(other, feeType);

			// 100 paid on a fee of 40: 60 over.
			Assert.True(lic.ApplyRegularPayments(lic.Licensee, null, ListOf(NewPayment(100m)), ListOf(fee), null).IsSuccess);
			decimal over;
			// The Result of this lookup is ignored. Only the out value is checked.
			lic.Application.GetOverpaymentBalance(out over, CDRProductFamily.BusinessLicense);
			Assert.Equal(60m, over);

			// 15 of it is refunded to the licensee.
			IRefundTransaction refund = null;
			// The amount of the transaction passed in decides the refund. `refund` starts null and
			// comes back as the refund transaction of 15.
			IFeeTransaction asked = New<IFeeTransaction>("Welririx.CDR.FeeTransaction");
			asked.Amount = 15m;
			Result res = lic.RefundOverpayments(ref refund, lic.Licensee, asked, null);
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(15m, refund.RefundAmount);

			// The rest (45) moves to the other license, where it pays 40 and leaves 5 over.
			res = lic.TransferOverPayments(other, New<IFeeTransaction>("Welririx.CDR.FeeTransaction"));
			Assert.True(res.IsSuccess, res.ToString());
			lic.Application.GetOverpaymentBalance(out over, CDRProductFamily.BusinessLicense);
			Assert.Equal(0m, over);
			ComponentList fees = null, payments = null;
			// PayFees starts from null lists passed by ref. Applying the 45 to the other license's
			// fee of 40 pays it and leaves 45 − 40 = 5 over.
			res = other.PayFees(ref fees, ref payments);
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(FeeStatus.Paid, LoadFee(otherFee.ApplicationFeeKey).FeeStatus);
			other.Application.GetOverpaymentBalance(out over, CDRProductFamily.BusinessLicense);
			Assert.Equal(5m, over);

			// The paid fee is refunded in full; nothing left on it is refused, and that refund leaves no trace.
			res = lic.RefundFee(LoadFee(fee.ApplicationFeeKey), New<IFeeTransaction>("Welririx.CDR.FeeTransaction"), null);
			// Refunding the paid fee sets its status to Refund and its paid total to 0.
			Assert.True(res.IsSuccess, res.ToString());
			IFee refunded = LoadFee(fee.ApplicationFeeKey);
			Assert.Equal(FeeStatus.Refund, refunded.FeeStatus);
			Assert.Equal(0m, refunded.TotalPaidAmount);
			// The stamp taken before the second refund is unchanged after it, so the refused
			// refund wrote no activity.
			DateTime stamped = LoadLicense(lic.LicenseKey).LastActivityDateTime;
			res = lic.RefundFee(refunded, New<IFeeTransaction>("Welririx.CDR.FeeTransaction"), null);
			Assert.False(res.IsSuccess);
			Assert.Equal(stamped, LoadLicense(lic.LicenseKey).LastActivityDateTime);
		}

		[Fact]
		public void J18_PaySelectedAtCostFeesFromDeposit()
		{
			SetAutoConfirm(true);
			LicenseType type = NewLicenseType("J18A");
			// The deposit type is 500 × 1, classed as an initial deposit, with account prefix J18P
			// and a minimum balance of 100.
			Welririx.CDR.BusinessLicense.FeeType depositType = NewFeeType(type, "J18D", 500, 1);
			Welririx.CDR.IFeeType depositLibrary = depositType.FeeLibraryType;
			depositLibrary.FeeClass = ApplicationFeeType.InitialDeposit;
			depositLibrary.AccountPrefix = "J18P";
			Assert.True(depositLibrary.Update().IsSuccess);
			IFeeTypeVersion depositVersion = depositLibrary.CurrentFeeTypeVersion;
			depositVersion.MinimumBalance = 100m;
			Assert.True(depositVersion.Update().IsSuccess);
			// The at-cost type is 100 × 6 = 600. Its library names the deposit library as its
			// InitialDepositFee.
			Welririx.CDR.BusinessLicense.FeeType atCostType = NewFeeType(type, "J18C", 100, 6);
			Welririx.CDR.IFeeType atCostLibrary = atCostType.FeeLibraryType;
			atCostLibrary.FeeClass = ApplicationFeeType.AtCost;
			atCostLibrary.InitialDepositFee = depositLibrary;
			Assert.True(atCostLibrary.Update().IsSuccess);

			// A deposit of 500 is paid in; the at-cost fee of 600 is then linked to it by the workflow.
			LicenseApplication lic = NewLicense(type, "J18A-1");
			// The deposit fee is added and paid in full before the at-cost fee is added. Adding
			// the at-cost fee then links it to this deposit fee.
			IFee deposit = AddFee(lic, depositType);
			Assert.True(lic.ApplyRegularPayments(lic.Licensee, null, ListOf(NewPayment(500m)), ListOf(deposit), null).IsSuccess);
			IFee atCost = AddFee(lic, atCostType);
			Assert.Equal(600m, atCost.TotalAmount);
			Assert.Equal(deposit.ApplicationFeeKey, LoadFee(atCost.ApplicationFeeKey).InitialDepositFee.ApplicationFeeKey);

			// DepositAccounts on a reloaded license holds only the deposit fee, with the account
			// prefix of its library.
			IFeeCollection deposits = LoadLicense(lic.LicenseKey).DepositAccounts;
			Assert.Equal(1, deposits.Count);
			foreach (IFee d in deposits)
			{
				Assert.Equal(deposit.ApplicationFeeKey, d.ApplicationFeeKey);
				Assert.Equal("J18P", d.DepositAccountPrefix);
			}

			// 400 is drawn from the deposit, which keeps its minimum of 100.
			Result res = lic.PaySelectedAtCostFees(lic.Licensee, null, ListOf(LoadFee(atCost.ApplicationFeeKey)));
			Assert.True(res.IsSuccess, res.ToString());
			int transfers = 0;
			foreach (IFeePayment payment in LoadLicense(lic.LicenseKey).Application.FeePayments)
			{
				if (payment.PaymentMethod == ApplicationPaymentMethod.DEPOSIT_TRANSFER)
				{
					transfers++;
					Assert.Equal(400m, payment.PaymentAmount);
				}
			}
			Assert.Equal(1, transfers);
			IFee drawn = LoadFee(atCost.ApplicationFeeKey);
			Assert.Equal(400m, drawn.TotalPaidAmount);
			Assert.Equal(200m, drawn.TotalUnpaidAmount);
			decimal balance = 0m;
			Assert.True(lic.Application.GetDepositBalance(ref balance, deposit, CDRProductFamily.BusinessLicense).IsSuccess);
			Assert.Equal(100m, balance);

			// With the minimum raised above what the deposit holds, no transfer is made.
			depositVersion.MinimumBalance = 150m;
			// A minimum of 150 is more than the 100 the deposit holds, so nothing can be drawn.
			// The call still succeeds, and every transfer on the application is still the earlier
			// 400.
			Assert.True(depositVersion.Update().IsSuccess);
			res = lic.PaySelectedAtCostFees(lic.Licensee, null, ListOf(LoadFee(atCost.ApplicationFeeKey)));
			Assert.True(res.IsSuccess, res.ToString());
			foreach (IFeePayment payment in LoadLicense(lic.LicenseKey).Application.FeePayments)
			{
				if (payment.PaymentMethod == ApplicationPaymentMethod.DEPOSIT_TRANSFER)
				{
					Assert.Equal(400m, payment.PaymentAmount);
				}
			}
			Assert.Equal(200m, LoadFee(atCost.ApplicationFeeKey).TotalUnpaidAmount);
		}

		[Fact]
		public void J19_UpdateLicenseeOnSeveralLicenses()
		{
			LicenseType type = NewLicenseType("J19A");
			Welririx.Resources.IContact oldOwner = NewContact("J19 old");
			Welririx.Resources.IContact newOwner = NewContact("J19 new");
			// Two licenses start with the old owner and the third already has the new one.
			LicenseApplication lic1 = NewLicense(type, "J19A-1", oldOwner);
			LicenseApplication lic2 = NewLicense(type, "J19A-2", oldOwner);
			LicenseApplication lic3 = NewLicense(type, "J19A-3", newOwner);
			// A license that was never stored cannot be updated: it comes back as failed.
			LicenseApplication unsaved = New<LicenseApplication>("Welririx.CDR.BusinessLicense.LicenseApplication");
			// This license is never added, so it has no stored row.
			unsaved.LicenseNumber = "J19A-X";
			unsaved.LicenseType = type;
			unsaved.Licensee = oldOwner;
			// The stored licenses are reloaded before going into the collection, together with the
			// unsaved one. The cast gives access to the concrete UpdateLicensee.
			ILicenseApplicationCollection licenses = New<ILicenseApplicationCollection>("Welririx.CDR.BusinessLicense.LicenseApplicationCollection");
			foreach (LicenseApplication lic in new[] { LoadLicense(lic1.LicenseKey), LoadLicense(lic2.LicenseKey), LoadLicense(lic3.LicenseKey), unsaved })
				licenses.Add(lic);
			LicenseApplicationCollection collection = (LicenseApplicationCollection)licenses;

			// Without an approval nothing is changed.
			ILicenseApplicationCollection failed;
			// With a null approval the call succeeds, reports no failures and changes nothing. The
			// first license still has the old owner.
			Result res = collection.UpdateLicensee(newOwner, null, false, out failed);
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(0, failed.Count);
			Assert.Equal(oldOwner.ContactKey, LoadLicense(lic1.LicenseKey).Licensee.ContactKey);

			ISupervisorApproval approval = New<ISupervisorApproval>("Welririx.CDR.BusinessLicense.SupervisorApproval");
			approval.Comments = "J19 new owner";
			// With an approval, the unsaved license fails and is the only one returned in
			// `failed`, which makes the overall Result fail. The three stored licenses are still
			// changed, so one failure does not undo the others.
			res = collection.UpdateLicensee(newOwner, approval, BillingAccountChangeTransferType.AccountOnly, out failed);
			Assert.False(res.IsSuccess);
			Assert.Equal(1, failed.Count);
			foreach (ILicenseApplication f in failed)
				Assert.Equal("J19A-X", f.LicenseNumber);
			foreach (LicenseApplication lic in new[] { lic1, lic2, lic3 })
				Assert.Equal(newOwner.ContactKey, LoadLicense(lic.LicenseKey).Licensee.ContactKey);
		}

		[Fact]
		public void J19_AccountParamsFromTheResponsibleHolder()
		{
			LicenseType type = NewLicenseType("J19B");
			LicenseApplication lic = NewLicense(type, "J19B-1");
			// A license whose only contact is the licensee set at creation has no responsible
			// account holder. The lookup succeeds and leaves `holder` null.
			ICommonApplicant holder = null;
			Assert.True(lic.GetRespAccountHolder(ref holder).IsSuccess);
			Assert.Null(holder);
			GetActiveBillingAccountParameters parameters = new GetActiveBillingAccountParameters();
			// Without a holder, SetAccountParams fails with the error code checked below.
			Result res = lic.SetAccountParams(ref parameters, null);
			Assert.Equal(2290988L, res[0].Code);

			// The capacity type is stored first so the license contact can refer to it.
			// Description is set through ComponentCode.
			IContactCapacityType capacity = New<IContactCapacityType>("Welririx.CDR.BusinessLicense.ContactCapacityType");
			capacity.Code = "J19OWN";
			((ComponentCode)capacity).Description = "J19 owner";
			Assert.True(capacity.Add().IsSuccess);
			Welririx.Resources.IContact owner = NewContact("J19 owner");
			// The license contact joins the license, the owner contact and the capacity, with type
			// Owner, and is marked as licensee.
			LicenseContact contact = New<LicenseContact>("Welririx.CDR.BusinessLicense.LicenseContact");
			contact.LicenseApplication = lic;
			contact.Contact = owner;
			contact.Capacity = capacity;
			contact.ContactType = OtherContactType.Owner;
			// The license type makes the licensee the responsible account holder.
			contact.IsLicensee = true;
			res = lic.AddLicenseContact(contact, true);
			Assert.True(res.IsSuccess, res.ToString());

			// On the reloaded license the holder is the owner. The parameters take the owner's
			// contact and identity keys, and the capacity text is "Owner", the ContactType set
			// above, not the code J19OWN.
			LicenseApplication stored = LoadLicense(lic.LicenseKey);
			Assert.True(stored.GetRespAccountHolder(ref holder).IsSuccess);
			Assert.Equal(owner.ContactKey, holder.Contact.ContactKey);
			res = stored.SetAccountParams(ref parameters, null);
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(owner.ContactKey, parameters.contactKey);
			Assert.Equal(owner.Identity.IdentityKey, parameters.nIdentityKey);
			Assert.Equal("Owner", parameters.sIdentityCapacity);
			Assert.Equal(2, parameters.nAccoutTypeToLoad);

			// Without the CDR Billing licence the transfer is skipped and succeeds.
			res = stored.ProcessBillingAccountTransfer(New<ISupervisorApproval>("Welririx.CDR.BusinessLicense.SupervisorApproval"), BillingAccountChangeTransferType.TransferAll);
			// The transfer is called with a new, unsaved approval and still succeeds.
			Assert.True(res.IsSuccess, res.ToString());
		}

		[Fact]
		public void J18_InspectionHoursUpdateAtCostFeeAndShortDepositMovesToMilestone()
		{
			SetAutoConfirm(true);
			LicenseType type = NewLicenseType("J18B");
			// The milestone state is stored first so the deposit fee type can name it as its
			// AdditionalDepositMilestone.
			LicenseProcessState milestone = New<LicenseProcessState>("Welririx.CDR.BusinessLicense.LicenseProcessState");
			milestone.LicenseType = type;
			milestone.Code = "J18M";
			Assert.True(milestone.Add().IsSuccess);
			// The deposit is 300 × 1 with a minimum balance of 100. Its license-level fee type,
			// not the library, carries the milestone.
			Welririx.CDR.BusinessLicense.FeeType depositType = NewFeeType(type, "J18E", 300, 1);
			Welririx.CDR.IFeeType depositLibrary = depositType.FeeLibraryType;
			depositLibrary.FeeClass = ApplicationFeeType.InitialDeposit;
			Assert.True(depositLibrary.Update().IsSuccess);
			IFeeTypeVersion depositVersion = depositLibrary.CurrentFeeTypeVersion;
			depositVersion.MinimumBalance = 100m;
			Assert.True(depositVersion.Update().IsSuccess);
			depositType.AdditionalDepositMilestone = milestone;
			Assert.True(depositType.Update().IsSuccess);
			// At cost: 50 an inspection hour, drawn from the deposit.
			Welririx.CDR.BusinessLicense.FeeType atCostType = NewFeeType(type, "J18H", 50, 1);
			// The at-cost fee is 50 × 1, used for Inspection and drawn from the deposit library.
			Welririx.CDR.IFeeType atCostLibrary = atCostType.FeeLibraryType;
			atCostLibrary.FeeClass = ApplicationFeeType.AtCost;
			atCostLibrary.AtCostUsedFor = FeeTypeUsedFor.Inspection;
			atCostLibrary.InitialDepositFee = depositLibrary;
			Assert.True(atCostLibrary.Update().IsSuccess);
			InspectionType inspectionType = New<InspectionType>("Welririx.CDR.BusinessLicense.InspectionType");
			inspectionType.Code = "J18I";
			inspectionType.Description = "J18 inspection";
			inspectionType.LicenseType = type;
			Assert.True(inspectionType.Add().IsSuccess);
			// This link ties the at-cost fee type to the inspection type. Inspections of that type
			// then set the fee's quantity.
			IFeeInspectionTypeLink link = New<IFeeInspectionTypeLink>("Welririx.CDR.BusinessLicense.FeeInspectionTypeLink");
			link.FeeType = atCostType;
			link.InspectionType = inspectionType;
			Assert.True(link.Add().IsSuccess);

			LicenseApplication lic = NewLicense(type, "J18B-1");
			IFee deposit = AddFee(lic, depositType);
			Assert.True(lic.ApplyRegularPayments(lic.Licensee, null, ListOf(NewPayment(300m)), ListOf(deposit), null).IsSuccess);
			IFee atCost = AddFee(lic, atCostType);
			Assert.Equal(50m, atCost.TotalAmount);

			// Inspections of 3 and 2 hours: the at-cost fee becomes 5 hours (250), which leaves the
			// deposit of 300 below its minimum of 100, so the license moves to the milestone.
			Inspection last = null;
			// Inspection numbers start at 1 and increase after each use, so the two inspections
			// get 1 and 2.
			short number = 1;
			foreach (double hours in new[] { 3d, 2d })
			{
				Inspection inspection = New<Inspection>("Welririx.CDR.BusinessLicense.Inspection");
				inspection.LicenseApplication = lic;
				inspection.InspectionType = inspectionType;
				inspection.InspectionTypeNumber = number++;
				inspection.InspectionHours = hours;
				Result added = inspection.Add();
				Assert.True(added.IsSuccess, added.ToString());
				last = inspection;
			}
			// Calling the check on the last inspection counts the hours of both: 3 + 2 = 5 hours
			// at 50 gives 250. The deposit's 300 − 250 = 50 is below the minimum of 100, so the
			// license moves to J18M.
			Result res = last.CheckAddAtCostFees();
			Assert.True(res.IsSuccess, res.ToString());
			IFee updated = LoadFee(atCost.ApplicationFeeKey);
			Assert.Equal(5d, updated.Quantity);
			Assert.Equal(250m, updated.TotalAmount);
			Assert.Equal("J18M", LoadLicense(lic.LicenseKey).ProcessState.Code);
		}

		[Fact]
		public void J18_WorkflowPaysAutoPayAtCostFeesAndTheRestIsRefunded()
		{
			SetAutoConfirm(true);
			LicenseType type = NewLicenseType("J18C");
			// The deposit is 300 × 1 and no minimum balance is set on it.
			Welririx.CDR.BusinessLicense.FeeType depositType = NewFeeType(type, "J18F", 300, 1);
			Welririx.CDR.IFeeType depositLibrary = depositType.FeeLibraryType;
			depositLibrary.FeeClass = ApplicationFeeType.InitialDeposit;
			Assert.True(depositLibrary.Update().IsSuccess);
			// The at-cost fee is 100 × 2 = 200. AutoPayFee lets the workflow pay it without a call
			// from the test.
			Welririx.CDR.BusinessLicense.FeeType atCostType = NewFeeType(type, "J18G", 100, 2);
			Welririx.CDR.IFeeType atCostLibrary = atCostType.FeeLibraryType;
			atCostLibrary.FeeClass = ApplicationFeeType.AtCost;
			atCostLibrary.AutoPayFee = true;
			atCostLibrary.InitialDepositFee = depositLibrary;
			Assert.True(atCostLibrary.Update().IsSuccess);

			LicenseApplication lic = NewLicense(type, "J18C-1");
			IFee deposit = AddFee(lic, depositType);
			Assert.True(lic.ApplyRegularPayments(lic.Licensee, null, ListOf(NewPayment(300m)), ListOf(deposit), null).IsSuccess);
			IFee atCost = AddFee(lic, atCostType);

			// The workflow links the fee to its deposit, then pays it from the deposit (200 of 300).
			Result res = lic.ProcessNextState();
			Assert.True(res.IsSuccess, res.ToString());
			IFee paid = LoadFee(atCost.ApplicationFeeKey);
			Assert.Equal(FeeStatus.Paid, paid.FeeStatus);
			Assert.Equal(deposit.ApplicationFeeKey, paid.InitialDepositFee.ApplicationFeeKey);
			decimal balance = 0m;
			Assert.True(lic.Application.GetDepositBalance(ref balance, deposit, CDRProductFamily.BusinessLicense).IsSuccess);
			Assert.Equal(100m, balance);

			// What is left of the deposit is refunded.
			ArrayList refunds = null;
			// `refunds` starts null and comes back holding one refund transaction of the 100 left
			// in the deposit, after which the balance is 0. The same `balance` variable is reused
			// by ref.
			res = lic.RefundDeposits(new ArrayList { deposit.ApplicationFeeKey }, ref refunds, lic.Licensee, null, New<IFeeTransaction>("Welririx.CDR.FeeTransaction"), null);
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Single(refunds);
			Assert.Equal(100m, ((IRefundTransaction)refunds[0]).RefundAmount);
			Assert.True(lic.Application.GetDepositBalance(ref balance, deposit, CDRProductFamily.BusinessLicense).IsSuccess);
			Assert.Equal(0m, balance);
		}

		[Fact]
		public void J14_ProcessStateFeesRunInOrderWithSurchargeAndAddOnCondition()
		{
			LicenseType type = NewLicenseType("J14B");
			LicenseProcessState state = New<LicenseProcessState>("Welririx.CDR.BusinessLicense.LicenseProcessState");
			state.LicenseType = type;
			state.Code = "J14S";
			Assert.True(state.Add().IsSuccess);
			// A base fee of 40, a 10% surcharge on it, and a fee whose add-on condition says no.
			Welririx.CDR.BusinessLicense.FeeType baseType = NewFeeType(type, "J14C", 20, 2);
			// The surcharge type is 0.1 × 1, marked as a surcharge with calculation order 2. The
			// base fee of 20 × 2 has order 1.
			Welririx.CDR.BusinessLicense.FeeType surchargeType = NewFeeType(type, "J14D", 0.1, 1);
			Welririx.CDR.BusinessLicense.FeeType refusedType = NewFeeType(type, "J14E", 5, 1);
			Welririx.CDR.IFeeType surchargeLibrary = surchargeType.FeeLibraryType;
			surchargeLibrary.IsSurcharge = true;
			surchargeLibrary.CalculationOrder = 2;
			Assert.True(surchargeLibrary.Update().IsSuccess);
			Welririx.CDR.IFeeType baseLibrary = baseType.FeeLibraryType;
			baseLibrary.CalculationOrder = 1;
			Assert.True(baseLibrary.Update().IsSuccess);
			// The handler is registered under a key and then loaded as an EventHandler by that
			// same key. It always returns false, so the add-on condition refuses the fee type it
			// is attached to.
			ServerApplication.Register(9141, "J14 add-on condition", args => false);
			Welririx.Core.EventHandler condition = new Welririx.Core.EventHandler();
			condition.HandlerKey = 9141;
			Assert.True(condition.LoadByKey().IsSuccess);
			refusedType.AddOnConditionFormula = condition;
			// All three fee types are added on at state J14S. Each license-level fee type is
			// updated to store that.
			foreach (Welririx.CDR.BusinessLicense.FeeType feeType in new[] { baseType, surchargeType, refusedType })
			{
				feeType.AddOnProcessState = state;
				Result updated = feeType.Update();
				Assert.True(updated.IsSuccess, updated.ToString());
			}

			LicenseApplication lic = NewLicense(type, "J14B-1");
			// Adding the state's fees stores two. The base fee comes first with 40 and status
			// Unbill. The surcharge takes the base total 40 as its quantity and totals 0.1 × 40 =
			// 4. The refused type adds nothing.
			Result res = lic.AddProcessStateFees("J14S", 0);
			Assert.True(res.IsSuccess, res.ToString());
			Assert.Equal(2, lic.Application.Fees.Count);
			IFee baseFee = (IFee)lic.Application.Fees[0];
			IFee surcharge = (IFee)lic.Application.Fees[1];
			Assert.Equal(baseType.FeeTypeKey, baseFee.FeeType);
			Assert.Equal(40m, baseFee.TotalAmount);
			Assert.Equal(FeeStatus.Unbill, baseFee.FeeStatus);
			Assert.Equal(surchargeType.FeeTypeKey, surcharge.FeeType);
			Assert.Equal(40d, surcharge.Quantity);
			Assert.Equal(4m, surcharge.TotalAmount);
		}

		// J14: the license type lists the fee types of a state by the library's calculation order, leaving out
		// the one the library has expired.
		[Fact]
		public void J14_ProcessStateFeeTypesInCalculationOrder()
		{
			// The type is built inline instead of through NewLicenseType, so its code is PARKING
			// with no prefix.
			LicenseType type = New<LicenseType>("Welririx.CDR.BusinessLicense.LicenseType");
			type.LicenseType = "PARKING";
			type.Description = "Parking permit";
			Assert.True(type.Add().IsSuccess);
			LicenseProcessState pay = New<LicenseProcessState>("Welririx.CDR.BusinessLicense.LicenseProcessState");
			pay.LicenseType = type;
			pay.Code = "PAY";
			Assert.True(pay.Add().IsSuccess);
			Welririx.CDR.BusinessLicense.FeeType permit = NewFeeType(type, "PRMT", 30, 1);
			Welririx.CDR.BusinessLicense.FeeType late = NewFeeType(type, "LATE", 5, 1);
			Welririx.CDR.BusinessLicense.FeeType gone = NewFeeType(type, "GONE", 1, 1);
			permit.FeeLibraryType.CalculationOrder = 2;
			late.FeeLibraryType.CalculationOrder = 1;
			// The expired library has its ExpireDate set to yesterday and no calculation order.
			// The other two are given orders 2 and 1.
			gone.FeeLibraryType.ExpireDate = DateTime.Today.AddDays(-1);
			foreach (Welririx.CDR.BusinessLicense.FeeType feeType in new[] { permit, late, gone })
			{
				// The library update stores the order or expiry. The fee type update then stores
				// the add-on state.
				Assert.True(feeType.FeeLibraryType.Update().IsSuccess);
				feeType.AddOnProcessState = pay;
				Assert.True(feeType.Update().IsSuccess);
			}

			ComponentList list;
			// The list is read by state key. Each entry's value is a fee type, and its keys are
			// collected in list order.
			Result res = type.GetProcessStateFeeTypes(pay.ProcessStateKey, out list);
			Assert.True(res.IsSuccess, res.ToString());
			ArrayList keys = new ArrayList();
			foreach (DictionaryEntry entry in list)
				keys.Add(((IFeeType)entry.Value).FeeTypeKey);
			// LATE (order 1) comes before PRMT (order 2), and the expired GONE is left out.
			Assert.Equal(new object[] { late.FeeTypeKey, permit.FeeTypeKey }, keys.ToArray());
		}
	}
}
