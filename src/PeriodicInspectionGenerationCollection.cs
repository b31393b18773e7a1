using Welririx.Core;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This is the behavior class for the object
	/// </summary>
	[System.Serializable]
	public class PeriodicInspectionGenerationCollection : PeriodicInspectionGenerationCollectionBase, IPeriodicInspectionGenerationCollection
	{
		/// <summary>
		/// Constructor for the PeriodicInspectionGenerationCollection object
		/// </summary>
		public PeriodicInspectionGenerationCollection() 
		{
		}

		/// <summary>
		/// Constructor for the PeriodicInspectionGenerationCollection object, used in serialization
		/// </summary>
		public PeriodicInspectionGenerationCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) 
		{
		}
	}
}
