using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Business collection component for the ConditionType object. 
	/// </summary>
	[Serializable]
	public class ConditionTypeCollection : ConditionTypeCollectionBase, IConditionTypeCollection
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public ConditionTypeCollection()
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public ConditionTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
