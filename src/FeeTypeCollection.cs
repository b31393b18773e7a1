#region

using System;

#endregion

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Provides collection services for accessing and maintaining FeeTypeCollection.
    /// </summary>
    [Serializable()]
    public class FeeTypeCollection : FeeTypeCollectionBase, IFeeTypeCollection
    {
        #region Constructors

        /// <summary>
        /// Constructs a new FeeTypeCollection.
        /// </summary>
        public FeeTypeCollection() : base()
        {        
        }

        /// <summary>
        /// Constructs a new FeeTypeCollection.
        /// </summary>
        /// <param name="info">The data necessary to serialize or deserialize an object.</param>
        /// <param name="context">Description of the source and destination of the specified serialized stream.</param>
        public FeeTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {        
        }
        #endregion
    }
}
