using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense 
{
	/// <summary>
	/// <para>Inherited static methods are not listed in this topic. Click the link to view the base type documentation.</para>
	/// </summary>
	[Serializable]
	public class ProcessStateCaseStatusCheckCollection : ProcessStateCaseStatusCheckCollectionBase, IProcessStateCaseStatusCheckCollection
	{

		#region ProcessStateCaseStatusCheckCollection component

		/// <summary>
		/// ProcessStateCaseStatusCheckCollection component default constructor.
		/// </summary>
		public ProcessStateCaseStatusCheckCollection() : base() { }

		/// <summary>
		/// Component deserialization constructor.
		/// </summary>
		/// <remarks>
		/// <para>When a component is deserialized this special constructor is used by the .Net framework to construct the object.</para>
		/// </remarks>
		public ProcessStateCaseStatusCheckCollection( SerializationInfo info, StreamingContext context ) : base( info, context ) { }
		#endregion	

	}	// End of ProcessStateCaseStatusCheckCollection component class.
	
}	// End of namespace...
