/*
 * Concrete, serializable employee capacity collection whose two constructors add nothing and pass
 * straight to the base, which sets the LICEMPCAPACITY table, its CODE key column and the default
 * values.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using ALDAVEX_BusinessLicense.Golf;
using Welririx.Golf;
using ALDAVEX_BusinessLicense.CS_Data;
namespace Welririx.CDR.BusinessLicense
{
/// <summary>EmployeeCapacityCollection</summary>
	[Serializable]
	public  class EmployeeCapacityCollection : EmployeeCapacityCollectionBase, IEmployeeCapacityCollection
	{
	/// <summary>Constructor</summary>
		public EmployeeCapacityCollection() : base()
		{
		}

		/// <summary>
		/// Deserialization constructor: hands the serialized info and context unchanged to the
		/// base.
		/// </summary>
		public EmployeeCapacityCollection(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}
	}
}
