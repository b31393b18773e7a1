namespace Welririx.CDR.BusinessLicense {

    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    /// <summary>
    /// LicenseDetailTypeCollection Class inherits the LicenseDetailTypeCollectionBase Class.
    /// A ILicenseDetailTypeCollection can potentially save itself to its
    /// underlying storage, provided that the derived classes have the right mapping sets.
    /// </summary>
    [Serializable()]
    public class LicenseDetailTypeCollection : LicenseDetailTypeCollectionBase, ILicenseDetailTypeCollection, ILicenseDetailTypeCollectionBase
    {
        /// <summary>
        /// Adds no behaviour of its own; table, key column, parent linkage and defaults all come
        /// from the base constructor, which every instance runs.
        /// </summary>
        public LicenseDetailTypeCollection() : base() { }

		#region Serialization Functions
		/// <summary>
        /// Constructor used for deserialization.
        /// </summary>
		public LicenseDetailTypeCollection( SerializationInfo info, StreamingContext context ) : base( info, context ) {}
		#endregion // Serialization Functions

    }
}
