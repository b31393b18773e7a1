using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Utilities;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Class LicTypeGroupLinkCollection
	/// </summary>
	[Serializable]
	public class LicTypeGroupLinkCollection : LicTypeGroupLinkCollectionBase, ILicTypeGroupLinkCollection
	{
		#region Constructors

		/// <summary>
		/// LicTypeGroupLinkCollection
		/// </summary>
		public LicTypeGroupLinkCollection()
			: base()
		{
		}

		/// <summary>
		/// LicTypeGroupLinkCollection
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public LicTypeGroupLinkCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}
}
