/*
 * A concrete collection of license employee items that adds nothing to its base and passes both
 * constructors straight through.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Client;
using Welririx.Core.Attributes;
using Welririx.Core.Classes;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.System.LanguageSvcs;
using Welririx.Core.Business.Menus;

namespace Welririx.CDR.BusinessLicense
{
	[Serializable()]
	public class LicenseEmployeeCollection : LicenseEmployeeCollectionBase, ILicenseEmployeeCollection
	{

		public LicenseEmployeeCollection()
			: base()
		{
		}

		/// <summary>
		/// Lets the collection be rebuilt from serialized data by forwarding the data to the base.
		/// </summary>
		public LicenseEmployeeCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	} // End LicenseEmployeeCollection class definition
} // End namespace
