#region

using System;

#endregion

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Code for: StatusLogCollection
    /// </summary>
	
	#region Using Directives
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
	#endregion
	/// <summary>
	/// A collection of log entries. All table, key and parent linkage setup comes from the base
	/// constructors, so both constructors here must keep chaining to them, including the
	/// serialization constructor.
	/// </summary>
	[Serializable()]
	public class StatusLogCollection : StatusLogCollectionBase, IStatusLogCollection, IStatusLogCollectionBase
	{
		#region Standard code
		/// <summary>
		/// Constructor of component
		/// </summary>
		public StatusLogCollection()
		{
		}
		/// <summary>
		/// Constructor needed for serialization ( ISerializeable )
		/// </summary>
		public StatusLogCollection( SerializationInfo info, StreamingContext context ) : base( info, context )
		{
        }
		#endregion
	}
}
