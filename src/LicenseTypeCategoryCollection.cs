using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Utils;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The collection class for LicenseTypeCategory
	/// </summary>
	[Serializable()] 	
	public class LicenseTypeCategoryCollection : LicenseTypeCategoryCollectionBase, ILicenseTypeCategoryCollection
	{
		/// <summary>
		/// LicenseTypeCategoryCollection constructor
		/// </summary>
		public LicenseTypeCategoryCollection() : base()
		{
		}

		/// <summary>
		/// Constructor for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public LicenseTypeCategoryCollection (SerializationInfo info, StreamingContext context) : base (info, context) {}
	}
}
