/*
 * Exposes the license type collection as a serializable class with no logic of its own; both
 * constructors defer entirely to LicenseTypeCollectionBase.
 */
namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;

	using Welririx.Select;
	using Welririx.Select.Customization.V1;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Text;
	

	/// <summary>
	/// Class for LicenseType
	/// </summary>
	[Serializable]
	public class LicenseTypeCollection : LicenseTypeCollectionBase, ILicenseTypeCollection
	{

		/// <summary>
		/// Empty body: the base constructor already sets the LICTYPE table, its key and ID columns,
		/// and default values.
		/// </summary>
		public LicenseTypeCollection()
		{
		}

/// <summary>
/// Constructor for LicenseTypeCollection.
/// </summary>
		public LicenseTypeCollection(SerializationInfo info, StreamingContext context): base(info, context) {}
	}
}
