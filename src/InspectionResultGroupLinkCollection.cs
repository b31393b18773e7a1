/*
 * Adds only constructors to its base class, which holds the link rows between filter groups and
 * inspection results. The base class sets the table name, the two key columns and the parent
 * linkages, and keeps the row's values.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Config;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data.Serialization;
using Welririx.Core.Remoting;
using Welririx.Core.Remoting.Serialization;
using Welririx.Core.Remoting.Serialization.DataSets;
using Welririx.Core.Attributes;
using Welririx.Core.Security;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// InspectionResultGroupLinkCollection class definition.
	/// <para><b>File:</b> InspectionResultGroupLinkCollection.cs </para>
	/// <para><b>Product:</b> CDR Licensing </para>
	/// <para><b>Generated:</b> 8/23/2016 11:20:49 AM</para>
	/// </summary>
	[Serializable]
	public class InspectionResultGroupLinkCollection : InspectionResultGroupLinkCollectionBase, IInspectionResultGroupLinkCollection
	{


        
        /// <summary>
        /// Setup of the table, key columns and defaults happens in the base constructor.
        /// </summary>
        public InspectionResultGroupLinkCollection()
        {
        }
        
        /// <summary>
        /// The base constructor redoes the same table setup once the serialized state is passed on.
        /// </summary>
        public InspectionResultGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
        }
        
	}
}
