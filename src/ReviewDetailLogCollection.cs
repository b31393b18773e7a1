/*
 * Collection type for review detail log components that adds no behavior of its own, passing
 * construction and deserialization straight to ReviewDetailLogCollectionBase.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.CDR.BusinessLicense
{
    [Serializable]
	public class ReviewDetailLogCollection : ReviewDetailLogCollectionBase, IReviewDetailLogCollection
	{
		#region Construction
		public ReviewDetailLogCollection() : base() {}
		public ReviewDetailLogCollection(SerializationInfo info, StreamingContext context) : base(info, context){}
		#endregion
		
		#region CRUD
		#endregion
		
		#region Domain Logic
		#endregion
	}
}
