using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>Business object collection for Review_attachment.</summary>
	[Serializable()]
	public class ReviewAttachmentCollection : ReviewAttachmentCollectionBase, IReviewAttachmentCollection
	{
		#region Public Methods
		/// <summary>Public contructor for Review Attachment.</summary>
		public ReviewAttachmentCollection() 
			: base()
		{
		}
		
		/// <summary>Contructor used in deserialization.</summary>
		/// <param name="info">SerializationInfo for deserializing the component.</param>
		/// <param name="context">StreamingContext for deserializing the component.</param>
		public ReviewAttachmentCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}		
		#endregion
	}
}
