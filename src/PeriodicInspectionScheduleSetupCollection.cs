using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.BusinessLicense
{
  /// <summary>
  /// This class represents a collection of PeriodicInspectionScheduleSetup items
  /// </summary>
  [Serializable]
	public class PeriodicInspectionScheduleSetupCollection : PeriodicInspectionScheduleSetupCollectionBase, IPeriodicInspectionScheduleSetupCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="PeriodicInspectionScheduleSetupCollection"/> class.
    /// </summary>
    public PeriodicInspectionScheduleSetupCollection() : base()
    {
    }

    /// <summary>
    /// This constructor is used for .NET Serialization
    /// </summary>
    public PeriodicInspectionScheduleSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }
	}
}
