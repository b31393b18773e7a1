/*
 * Serializable collection of review details whose constructors defer to the base collection, which
 * sets the table, key column, parent linkages and default values for both normal creation and
 * deserialization.
 */
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.CDR.BusinessLicense;



namespace Welririx.CDR.BusinessLicense
{
[Serializable]
public class ReviewDetailCollection : Welririx.CDR.BusinessLicense.ReviewDetailCollectionBase, IReviewDetailCollection
{

    #region Constructors

    public ReviewDetailCollection()
        : base()
    {
    }

    //Serialization Constructor
    public ReviewDetailCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    #endregion

}
}
