namespace Welririx.CDR.BusinessLicense
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Component collection class for BusinessLicense.Review.
    /// </summary>
    [Serializable()]
    public class ReviewCollection : ReviewCollectionBase, IReviewCollection
    {
        
        /// <summary>
        /// Constructs a new collection for Welririx.CDR.BusinessLicense.Review.
        /// </summary>
        public ReviewCollection()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Welririx.CDR.BusinessLicense.ReviewCollection"/> class using serialization.
        /// </summary>
        /// <param name="info">Serialization information used to deserialize the object.</param>
        /// <param name="context">Streaming context used to deserialize the object.</param>
        public ReviewCollection(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
        }								
    }
}
