using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Utilities;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Class InspectionTypeGroupLinkCollection
	/// </summary>
	[Serializable]
	public class InspectionTypeGroupLinkCollection : InspectionTypeGroupLinkCollectionBase, IInspectionTypeGroupLinkCollection
	{
		#region Constructors

		/// <summary>
		/// InspectionTypeGroupLinkCollection
		/// </summary>
		public InspectionTypeGroupLinkCollection()
			: base()
		{
		}

		/// <summary>
		/// InspectionTypeGroupLinkCollection
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		public InspectionTypeGroupLinkCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}
}
