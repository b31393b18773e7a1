using System.Runtime.Serialization;
using System;

namespace Welririx.CDR.BusinessLicense
{
	#region Using directives
	
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	#endregion

	/// <summary>
	/// InspectionDetailLogCollection - Contains a collection of InspectionDetailLog Business Layer objects, it 
	/// represents the LICINSPDETAILLOG database table. 
	/// </summary>
	[Serializable()] 
	public class InspectionDetailLogCollection : InspectionDetailLogCollectionBase, IInspectionDetailLogCollection
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public InspectionDetailLogCollection() : base()
		{
			
		}

		/// <summary>
		/// Constructor required by .NET for serializing the object
		/// </summary>
		public InspectionDetailLogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			
		}

		#endregion
		
	}
}
