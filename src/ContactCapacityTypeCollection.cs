	using System;
	using System.Runtime.Serialization;
	namespace Welririx.CDR.BusinessLicense
	{
	///<summary>
	/// A collection of <see cref="ContactCapacityType"/> objects each of which include public properties that map to a 
	/// particular ContactCapacityType object.
	///</summary>
	[Serializable]	
	public class ContactCapacityTypeCollection : ContactCapacityTypeCollectionBase, IContactCapacityTypeCollection
	{

		/// <summary>
		/// A contructor that initializes the object.
		/// </summary>
		public ContactCapacityTypeCollection() : base()
		{		
		}
		
		/// <summary>
		/// A constructor that takes a <see cref="SerializationInfo"/> dictionary object. This constructor
		/// can be used if a class is deserialized as it performs proper deserialization.
		/// </summary>
		public ContactCapacityTypeCollection(SerializationInfo info, StreamingContext context) : base (info, context)
		{

		}
	}
}
