/*
 * Exposes the license process state collection under its public name; the whole table setup,
 * column access and defaults come from LicenseProcessStateCollectionBase, and both constructors
 * simply forward to it.
 */
#pragma warning disable 1591

namespace Welririx.CDR.BusinessLicense
{
	using System;
 	using System.Data.SqlClient;
 	using System.Data.Common;
 	using System.Runtime.Serialization;

 	using Welririx.Core;
 	using Welririx.Core.Collections;
 	using Welririx.Core.Data;
 	using Welririx.Core.Data.Paging;
	using Welririx.Core.Security;
	using Welririx.Core.Service;
	using Welririx.Core.Admin;
	using Welririx.Core.Attachments;
	using Welririx.Core.Business;
	using Welririx.Core.Configuration;



	/// <summary>
	/// The serialization constructor hands info and context to the base constructor, which
	/// registers the LICPROCESSSTATE key, ID and parent columns again, so a deserialized instance
	/// gets the same table mapping as a new one.
	/// </summary>
	[Serializable()]
	public class LicenseProcessStateCollection : LicenseProcessStateCollectionBase, ILicenseProcessStateCollection
	{
		/// <summary>
		/// Create an instance of LicenseProcessStateCollection
		/// </summary>
		public LicenseProcessStateCollection() : base()
		{		
		}
		
		/// <summary>
		/// Create an instance of LicenseProcessStateCollection
		/// </summary>
		public LicenseProcessStateCollection( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context ) : base(info, context)
		{
		}

		#region Overloaded Methods

		#endregion
	}
}

#pragma warning restore 1591
