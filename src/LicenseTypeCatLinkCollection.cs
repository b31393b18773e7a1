using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Utilities;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Class LicenseTypeCatLinkCollection
	/// </summary>
	[Serializable]
	public class LicenseTypeCatLinkCollection : LicenseTypeCatLinkCollectionBase, ILicenseTypeCatLinkCollection
	{
		#region Constructors

		/// <summary>
		/// LicenseTypeCatLinkCollection
		/// </summary>
		public LicenseTypeCatLinkCollection()
			: base()
		{
		}

		/// <summary>
		/// LicenseTypeCatLinkCollection
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public LicenseTypeCatLinkCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}
}
