using System;
using System.Runtime.ConstrainedExecution;
using System.Security.Permissions;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Filters;


namespace Welririx.CDR.BusinessLicense
{    
	/// <summary>
	/// EndorsementTypeCollection
	/// Welririx.CDR.BusinessLicense
	/// </summary>
	[
		 Serializable()
	]
	public class EndorsementTypeCollection : EndorsementTypeCollectionBase, IEndorsementTypeCollection
	{
		
		/// <summary>
		/// Left Empty for application use
		/// </summary>
		public EndorsementTypeCollection() : base()
		{
		}

		/// <summary>
		/// Constructor with serialization info - for internal & WebService use only
		/// </summary>
		public EndorsementTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#region Methods
		#endregion
    }
}
