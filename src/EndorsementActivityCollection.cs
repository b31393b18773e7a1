using System;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using Welririx.CDR.Business;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary> An instance of this class contains zero or more instances of EndorsementActivity. </summary>
    [Serializable]
    public class EndorsementActivityCollection : EndorsementActivityCollectionBase, IEndorsementActivityCollection
    {
        #region  Constructor(s) 
        /// <summary> Standard </summary>
        public EndorsementActivityCollection() : base() { }

        /// <summary> Serialization </summary>
        public EndorsementActivityCollection(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
        #endregion
    }
}
