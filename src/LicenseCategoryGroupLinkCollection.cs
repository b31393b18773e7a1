using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Utilities;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Class LicenseCategoryGroupLinkCollection
	/// </summary>
	[Serializable]
	public class LicenseCategoryGroupLinkCollection : LicenseCategoryGroupLinkCollectionBase, ILicenseCategoryGroupLinkCollection
	{
		#region Constructors

		/// <summary>
		/// LicenseCategoryGroupLinkCollection
		/// </summary>
		public LicenseCategoryGroupLinkCollection()
			: base()
		{
		}

		/// <summary>
		/// LicenseCategoryGroupLinkCollection
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public LicenseCategoryGroupLinkCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}
}
