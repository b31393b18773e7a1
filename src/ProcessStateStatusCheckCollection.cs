using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense;
using System.Runtime.Serialization;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// ProcessStateStatusCheckCollection. This is the Edit class.
	/// </summary>
	[Serializable()]
	public class ProcessStateStatusCheckCollection : ProcessStateStatusCheckCollectionBase, IProcessStateStatusCheckCollection
	{
		/// <summary>
		/// This class adds no behaviour. The table, key column and parent link to the process state
		/// all come from ProcessStateStatusCheckCollectionBase.
		/// </summary>
		public ProcessStateStatusCheckCollection()
		{ }
		/// <summary>
		/// Constructor used for deserialization of the this object.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ProcessStateStatusCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
	}
}
