/*
 * Concrete collection class that adds nothing to its base: both constructors forward directly, the
 * second letting the collection be rebuilt during deserialization, while table name, key column,
 * parent linkage and defaults are set by the base constructors.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Collection;
using Welririx.Core.Business;
using Welririx.Core.Workflow;
using Welririx.Core.Configuration;

namespace Welririx.CDR.BusinessLicense
{
    #region Custom DataView Declarations
    
    #endregion
    
    #region Implementation
    
    [Serializable()]
    public class ReviewDetailTypeCollection : ReviewDetailTypeCollectionBase, IReviewDetailTypeCollection
    {
        /// <summary>
        /// Needed alongside the serialization constructor, since declaring any constructor removes
        /// the implicit parameterless one.
        /// </summary>
        public ReviewDetailTypeCollection() 
            :base()
        {
        }

        /// <summary>
        /// The constructor is used during deserialization.
        /// </summary>
        public ReviewDetailTypeCollection(SerializationInfo info, StreamingContext context) 
                : base(info,context)
        { }
    }
    
    
    
    #endregion
}
