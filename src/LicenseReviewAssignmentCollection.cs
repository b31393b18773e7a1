namespace Welririx.CDR.BusinessLicense {
    
    
    /// <summary>
    /// A strongly-typed collection of business objects.
    /// </summary>
    [System.SerializableAttribute()]
    public class LicenseReviewAssignmentCollection : LicenseReviewAssignmentCollectionBase, ILicenseReviewAssignmentCollection {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseReviewAssignmentCollection"/> class.        /// </summary>
        public LicenseReviewAssignmentCollection() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseReviewAssignmentCollection"/> class.        /// </summary>
        /// <param name="info">The <see cref="System.Runtime.Serialization.SerializationInfo"/> containing the information.</param>
        /// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext"/> containing the source.</param>
        public LicenseReviewAssignmentCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }
    }
}
