namespace Welririx.CDR.BusinessLicense
{
    using System;

    /// <summary>
    /// Implementation Code for LicenseCategoryCollection.
    /// </summary>
    [Serializable]
    public class LicenseCategoryCollection : LicenseCategoryCollectionBase, ILicenseCategoryCollection
    {
        #region Private Members

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseCategoryCollection() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseCategoryCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion
    }
}
