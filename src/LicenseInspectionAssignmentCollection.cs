using System;
using System.Net.Mail;
using System.ComponentModel.Design;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;
using System.Security.Cryptography;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Web;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Database;
using Welririx.Core.Utilities.ConversionUtilities;
using Welririx.Core.Utilities.CultureTypeResolver;
using Welririx.CDR;
using Welririx.CDR.Components;
using Welririx.CDR.Attachments;
using Welririx.Core.Data.Paging.PageEngines;
using Welririx.Core.Configuration;
using Welririx.Core.Utilities.ComponentUtilities;
using Welririx.CDR.Utilities.SearchUtilities;
using Welririx.Core.Utilities.TranslationUtilities;
using Welririx.Core.Utilities.Reflection;

namespace Welririx.CDR.BusinessLicense
{  
	/// <summary>
	///		Represents the LicenseInspectionAssignmentCollection class.
	/// </summary>
	[Serializable]
	public class LicenseInspectionAssignmentCollection : LicenseInspectionAssignmentCollectionBase, ILicenseInspectionAssignmentCollection
	{

		#region Class Constructors

		/// <summary>
		///		Initializes a new <see cref="LicenseInspectionAssignmentCollection"/> instance.
		/// </summary>
		public LicenseInspectionAssignmentCollection() : base()
		{
		}

		/// <summary>
		///		Initializes a new <see cref="LicenseInspectionAssignmentCollection"/> instance.
		/// </summary>
		/// <param name="info">A <see cref="System.Runtime.Serialization.SerializationInfo"/> instance that contains serialization information.</param>
		/// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext"/> value that contains serialization context.</param>
		public LicenseInspectionAssignmentCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion Class Constructors

	}
}
