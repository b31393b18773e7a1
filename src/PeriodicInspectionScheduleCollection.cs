using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Welririx.Core.Xml;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This component defines the LICPERIODICINSPSCHED component collection.
	/// </summary>
	[Serializable]
	public class PeriodicInspectionScheduleCollection : PeriodicInspectionScheduleCollectionBase, IPeriodicInspectionScheduleCollection
	{
		#region Constructors
		/// <summary>
		/// Class constructor
		/// </summary>
		public PeriodicInspectionScheduleCollection() {}

        /// <summary>
        /// Class constructor - used during deserialization of the object.
        /// </summary>
        /// <param name="info">The streaming information.</param>
        /// <param name="context">The streaming context.</param>
        public PeriodicInspectionScheduleCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
        #endregion
	}
}
