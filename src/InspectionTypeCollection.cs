/*
 * Declares a serializable inspection type collection that adds no members of its own, so all its
 * behaviour comes from its base class.
 */
namespace Welririx.CDR.BusinessLicense
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Business;

    [Serializable]
    public class InspectionTypeCollection : InspectionTypeCollectionBase, IInspectionTypeCollection
    {
        public InspectionTypeCollection()
        {
        }

        /// <summary>
        /// Passes the serialization info and context unchanged to the base constructor, so
        /// restoring the collection adds no state here.
        /// </summary>
        public InspectionTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

    }
}
