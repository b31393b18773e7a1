using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Utilities;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Class ReviewTypeGroupLinkCollection
	/// </summary>
	[Serializable]
	public class ReviewTypeGroupLinkCollection : ReviewTypeGroupLinkCollectionBase, IReviewTypeGroupLinkCollection
	{
		#region Constructors

		/// <summary>
		/// ReviewTypeGroupLinkCollection
		/// </summary>
		public ReviewTypeGroupLinkCollection()
			: base()
		{
		}

		/// <summary>
		/// ReviewTypeGroupLinkCollection
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public ReviewTypeGroupLinkCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}
}
