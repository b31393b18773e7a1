namespace Welririx.CDR.BusinessLicense
{
    using System;
    using Welririx.Common;
    using Welririx.Common.DataSource;
    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Util;
    using System.Runtime.Serialization;

    /// <summary>
    /// Welririx Auto-Generated Class.
    /// </summary>
    [Serializable()]
    public class ProcessStateFeeStatusCheckCollection : ProcessStateFeeStatusCheckCollectionBase, IProcessStateFeeStatusCheckCollection
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ProcessStateFeeStatusCheckCollection() : base() { }

        /// <summary>
        /// Needed for serialization implementation
        /// </summary>
        public ProcessStateFeeStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
