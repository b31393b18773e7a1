using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Caching;
using Welririx.Core.Business;
using Welririx.Core.DataAbstract;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.Query;
using Welririx.Core.Attributes;
using Welririx.Core.Security;
using Welririx.CDR.BusinessLicense;
using Welririx.Core.Impact;
using Welririx.Foundation;

/*******************************************
 * 
 * An extension to Generated Collection class ReviewTypeCollectionBase
 * 
 * This is the COLLECTION class that abstracts the COLLECTION database table LICREVIEWTYPE.
 * The Collection class was designed as a sub-type of the Component base class.
 * 
 * Just as the Component class encapsulates a single row in the database, the Collection object
 * encapsulates a collection of rows; the Component classes that make the Collection represent the rows.
 * 
 * NOTE:
 * All customization or manual code additions
 * should be done as an extension of this class in the Entension Layer.
 * 
 *******************************************/
namespace  Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This is a Collection class that abstracts the database table LICREVIEWTYPE. 
	/// </summary>
	[Serializable]
	public class ReviewTypeCollection : Welririx.CDR.BusinessLicense.ReviewTypeCollectionBase,Welririx.CDR.BusinessLicense.IReviewTypeCollection
	{

		/// <summary>
		/// Parameterless constructor; the base sets the table to LICREVIEWTYPE, keys on
		/// APLICREVIEWTYPEKEY, and links to LICPROCESSSTATE and LICTYPE before resetting defaults.
		/// </summary>
		public ReviewTypeCollection() : base() {}
		/// <summary>
		/// Serialization constructor required by the Serializable attribute; the base repeats the
		/// key, ID and parent-link setup and calls SetDefaultValues, so no extra work is needed
		/// here.
		/// </summary>
		public ReviewTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
	}
}
