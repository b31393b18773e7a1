namespace Welririx.CDR.BusinessLicense {
    using System;
    using Welririx.Core;

    /// <summary>
    /// The license workflow members that LicenseApplication reaches through <c>base.</c>
    /// (LicenseApplication.Cashiering.cs, PostCashieringPayments). They act on the LicenseApplication that
    /// this base belongs to.
    /// </summary>
    public abstract partial class LicenseApplicationBase {
        /// <summary>
        /// Sets the endorsement process state flag of the license (see
        /// LicenseApplication.GetEndorsementProcessState).
        /// </summary>
        protected void SetEndorsementProcessState(bool bValue) {
            LicenseApplication.SetEndorsementProcessStateOfLicense(bValue);
        }

        /// <summary>
        /// Runs the license's workflow (LicenseApplication.ProcessNextState).
        /// </summary>
        protected Result ProcessNextState() {
            return ((ILicenseApplication)this).ProcessNextState();
        }
    }
}
