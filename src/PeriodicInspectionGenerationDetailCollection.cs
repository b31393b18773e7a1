using System;
using System.Runtime.Serialization;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Represents the Welririx Business Object Collection for PeriodicInspectionGenerationDetail in the CDRBusinessLicense system.
	/// This class supports one level of serialization.  If you attempt to serialize a loaded object
	/// any of the 
	/// components that are held internally by reference are also serialized.
	/// </summary>
	[Serializable()]
	public class PeriodicInspectionGenerationDetailCollection : PeriodicInspectionGenerationDetailCollectionBase, IPeriodicInspectionGenerationDetailCollection
	{

		#region class constructor
		/// <summary>
		/// Table name, key column, parent link and defaults are all set in the base constructor, so
		/// this adds nothing.
		/// </summary>
		public PeriodicInspectionGenerationDetailCollection()
		{
				
		}
		
		/// <summary>
		/// Needed for deserialization, since the type is marked Serializable; setup is repeated in
		/// the base.
		/// </summary>
		public PeriodicInspectionGenerationDetailCollection(SerializationInfo info,StreamingContext context):base(info, context)
		{
			
		}
		
		#endregion
	}
}
