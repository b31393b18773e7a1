/*
 * Concrete collection of inspection detail type components that adds nothing to its base class.
 * Its two constructors pass straight through, and the second is used when the collection is
 * deserialized.
 */
using System;

using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Class for InspectionDetailTypeCollection. 
	/// </summary>
	[Serializable()]	
	public class InspectionDetailTypeCollection : InspectionDetailTypeCollectionBase,
  IInspectionDetailTypeCollection 
 { 
 
		#region Constructors
		/// <summary>
		/// The base constructor sets the table name, key column and parent linkage.
		/// </summary>
		public InspectionDetailTypeCollection() : base()
		{
		}

		//===============================================================
		public InspectionDetailTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{			
		}
		#endregion               
	}
}
