/*
 * Holds the license contacts of one license application and links each contact to that application
 * when it is added or copied in. Adding a single contact rejects duplicates, and the lookups
 * return Result.NoDataFound instead of throwing when nothing matches. SetRespAccountHolder builds
 * on GetRespAccountHolder to move the responsible-account-holder flag from the current holder to
 * another contact. The parameterless Add saves the contacts one at a time and stops at the first
 * failure.
 */
using System;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BusinessRules;
using Welririx.Core.BusinessRuleEngines;
using Welririx.Core.Collections;
using CommonTypes = Welririx.Core.Types.CommonTypes;
using Welririx.CDR.BusinessLicense;
using Welririx.CDR;

namespace Welririx.CDR.BusinessLicense
{
	[Serializable()]
	public class LicenseContactCollection : LicenseContactCollectionBase, ILicenseContactCollection
	{
		public LicenseContactCollection() { }

		/// <summary>
		/// Deserialization constructor; it only forwards to the base class.
		/// </summary>
		public LicenseContactCollection(System.Runtime.Serialization.SerializationInfo info,
							System.Runtime.Serialization.StreamingContext context)
						: base(info, context) { }

		/// <summary>
		/// Components that are not ILicenseContact are skipped and Success is returned. A duplicate
		/// throws, and the catch turns that into an error Result with the message, so callers must
		/// check the Result.
		/// </summary>
		public Result Add(IComponent oApplicant)
		{
			Result oResult = Result.Success;
			try
			{
				if (oApplicant is ILicenseContact)
				{
					ILicenseContact existingApplicant;
					existingApplicant = this.Cast<ILicenseContact>().FirstOrDefault(x => x.CompareApplicant(oApplicant as ICommonApplicant));
					if (existingApplicant != null)
					{
						throw new Exception("Duplicate Applicant Found.");
					}
					// The parent is cast to ILicenseApplication; a parent of another type makes
					// the cast throw, and the catch reports that as an error Result.
					if (this.Parent != null)
					{
						((ILicenseContact)oApplicant).LicenseApplication = (ILicenseApplication)this.Parent;
					}
					oResult = base.Add(oApplicant);
				}
			}
			catch (Exception ex) { oResult = new Result(4116995L, ResultSeverity.Error, ex.Message); }
			return oResult;
		}
		/// <summary>
		/// Use to Referenece to Licensee attribute of the Licence Associatd Applicant Collection
		/// when Applicant collection is loaded from a LicenseApplication Object.
		/// </summary>
		public Result GetLicensee(out ILicenseContact licenseContact)
		{
			Result result = Result.Success;
			// The first contact flagged as licensee wins; if there is none, the out value is null.
			licenseContact = this.Cast<ILicenseContact>().FirstOrDefault(licContact => licContact.IsLicensee);
			if (licenseContact == null) { result = Result.NoDataFound; }
			return result;
		}
		/// <summary>
		/// Use to Referenece to the Found Duplicate Contact Object against the incomming Contact Object
		/// when Applicant collection is loaded from a LicenseApplication Object.
		/// </summary>
		public Result GetDuplicateApplicant(ILicenseContact CheckContact, out ILicenseContact FoundContact)
		{
			Result result = Result.Success;
			Boolean Found = false;
			// The out value starts as a new, cleared contact, so it is not null when no duplicate
			// is found. If NewComponent returns null, the loop is skipped and NoDataFound is
			// returned.
			FoundContact = (ILicenseContact)ServerApplication.NewComponent(ComponentTypes.LicenseContact, this.UserInfo);
			if (FoundContact != null)
			{
				FoundContact.Clear();
				foreach (ILicenseContact c in this)
				{
					if (c.IsDuplicateContact(CheckContact))
					{
						FoundContact = c;
						Found = true;
						break;
					}
				}
			}
			if (!Found) { result = Result.NoDataFound; }
			return result;
		}
		public Result GetRespAccountHolder(out ILicenseContact applicant)
		{
			Result result = Result.Success;
			applicant = null;

			applicant = this.Cast<ILicenseContact>().FirstOrDefault(x => x.IsRespAccountHolder);
			if (applicant == null)
			{
				result = Result.NoDataFound;
			}

			return result;
		}
		public Result SetRespAccountHolder(ILicenseContact applicant)
		{
			Result result = Result.Success;
			ILicenseContact respAccountHolder = null;

			// When there is no holder, this returns NoDataFound and the else branch overwrites it.
			result = GetRespAccountHolder(out respAccountHolder);
			if (respAccountHolder != null)
			{
				// If the contact is already the holder, nothing is updated and Success is
				// returned.
				if (respAccountHolder.ApplicantKey != applicant.ApplicantKey)
				{
					respAccountHolder.IsRespAccountHolder = false;
					result = respAccountHolder.Update();
					// The old holder's flag stays false in memory even if its Update fails; the
					// new contact is only flagged after that Update succeeds.
					if (result.IsSuccess)
					{
						applicant.IsRespAccountHolder = true;
						result = applicant.Update();
					}
				}
			}
			else
			{
				applicant.IsRespAccountHolder = true;
				result = applicant.Update();
			}

			return result;
		}

		public Result IsDuplicateRespAccountHolder(ILicenseContact applicant, ref bool isDuplicateAccountHolder)
		{
			Result result = Result.Success;
			isDuplicateAccountHolder = false;
			// Without this server license, the check is skipped and false is returned.
			if (UserInfo.HasPurchasedServerLicense("CDR Billing"))
			{
				ILicenseContact respAccountHolder = this.Cast<ILicenseContact>().FirstOrDefault(x => x.IsRespAccountHolder);
				// For example, a flagged applicant with identity key 7 and a holder with key 9
				// gives true; if both have key 7, it gives false.
				isDuplicateAccountHolder = applicant.IsRespAccountHolder && respAccountHolder != null && ((applicant.Contact.Identity.IdentityKey == respAccountHolder.Contact.Identity.IdentityKey) ? false : true);
			}
			return result;
		}

		/// <summary>
		/// Add saves every contact in the collection that is not the licensee,
		/// stopping at the first failure.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			foreach (ILicenseContact applicant in this)
			{
				// The licensee keeps the previous Success result; an empty collection also returns
				// Success.
				if (!applicant.IsLicensee)
				{
					result = applicant.Add();
				}
				if (!result.IsSuccess)
				{
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// CopyFrom copies the source data into this collection.
		/// Each copied ILicenseContact is linked to the parent license application.
		/// </summary>
		public override Result CopyFrom(IComponent source, bool retainState)
		{
			Result result = Result.Success;
			//call ComponentCollectiongBase copy method
			result = base.CopyFrom(source, retainState);

			// The parent link is set only when the base copy succeeds.
			if (result.IsSuccess && this.Parent != null)
			{
				foreach (ILicenseContact applicant in this)
				{
					applicant.LicenseApplication = (ILicenseApplication)this.Parent;
				}
			}
			return result;
		}
	}
}
