using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Data.Search;
using Welririx.Core.Migration;
using Welririx.Core.Security;

using Welririx.CDR.BusinessLicense;



namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This is the collection class for the <see cref="FeeGroup"/> component.
	/// </summary>
	///
    [Serializable()]
	public class FeeGroupCollection : FeeGroupCollectionBase, IFeeGroupCollection
	{	
	
		/// <summary>
		/// The parameterless constructor.
		/// </summary>
		///
		///
		public FeeGroupCollection()
		{
		}
	
		/// <summary>
		/// The deserializing constructor.
		/// </summary>
		///
		///
		public FeeGroupCollection(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
		}
	}
}
