namespace Welririx.CDR.BusinessLicense
{
	using System;
    using System.Runtime.Serialization;

	/// <summary>
	/// SerializableAttribute is not inherited, so this class must declare it itself for binary
	/// serialization to accept it.
	/// </summary>
	[Serializable]
	public class InspectionCollection : InspectionCollectionBase, IInspectionCollection
	{
		/// <summary>
		/// Declaring the serialization constructor removes the implicit default one, and XML
		/// serialization requires a public parameterless constructor.
		/// </summary>
		public InspectionCollection()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionCollection"/> class.
        /// </summary>
        /// <param name="info">
        /// The serialization info.
        /// </param>
        /// <param name="context">
        /// The streaming context.
        /// </param>
        public InspectionCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

	}
}
