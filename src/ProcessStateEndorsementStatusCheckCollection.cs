using System;
#if NET_2_0 || NET_4_5
#endif
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;


namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Represents a collection of ProcessStateEndorsementStatusCheck objects.
    /// </summary>
    [Serializable()]
    public class ProcessStateEndorsementStatusCheckCollection : ProcessStateEndorsementStatusCheckCollectionBase, IProcessStateEndorsementStatusCheckCollection
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessStateEndorsementStatusCheckCollection()
            : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessStateEndorsementStatusCheckCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
  }
}
