namespace Welririx.CDR.BusinessLicense
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Services.Security;
    using Welririx.Core.Services.IO;
    using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business.Diagnostics;
    using Welririx.Core.Business.Data;

    /// <summary>
    /// This class provides access to one or more ReviewResultGroupLink objects.
    /// </summary>
    /// <remarks>
    /// ReviewResultGroupLinkCollection class contains zero or more ReviewResultGroupLink objects.
    /// </remarks>
    [Serializable()]
    public class ReviewResultGroupLinkCollection: ReviewResultGroupLinkCollectionBase, IReviewResultGroupLinkCollection
    {
        #region Declarations
        #endregion

        #region Constructors
        /// <summary>
        /// Constructs a ReviewResultGroupLinkCollection object.
        /// </summary>
        /// <remarks>
        /// Called when you need a new ReviewResultGroupLinkCollection Component created
        /// </remarks>
        public ReviewResultGroupLinkCollection() : base()
        {
        }

        /// <summary>
        /// Serialization constructor.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The serialization context.</param>
        public ReviewResultGroupLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        #endregion
    }
}
