namespace Welririx.CDR.BusinessLicense
{
	#region Using Directives
	using System;
	using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using System.Runtime.Serialization;
	using Welririx.Workflow;
	#endregion
	/// <summary>
	/// Represents a collection of ReviewResult within the CDR System.
	/// </summary>
	[Serializable()]
    public class ReviewResultCollection : Welririx.CDR.BusinessLicense.ReviewResultCollectionBase, IReviewResultCollection
    {		
		#region Constructors
		
		
		/// <summary>
		/// Creates a ReviewResultCollection component. The collection will not be
		/// populated with any data.
		/// </summary>
		public ReviewResultCollection() : base()
		{ 
		}
		
		
		/// <summary>
		/// Creates a serializable ReviewResultCollection.
		/// </summary>
		/// <param name="info"> A SerializationInfo object containing the information required to serialize the ReviewResultCollection.</param>
		/// <param name="context"> A StreamingContext object containing the source and destination of the serialized stream associated with the ReviewResultCollection</param>
		public ReviewResultCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            : base(info, context)
		{
		}	
		#endregion
    }
}
