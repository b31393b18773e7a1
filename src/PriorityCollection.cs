using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.ClientServices;
using Welririx.Core.Configuration;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The CDR PriorityCollection; responsible for managing and updating collections of object. 
	/// </summary>
	[Serializable]
	public class PriorityCollection : PriorityCollectionBase, IPriorityCollection
	{
		/// <summary>
		/// The default class constructor, which initializes the table name and key columns for the class. 
		/// </summary>
		public PriorityCollection() : base()
		{
		}

		/// <summary>
		/// The alternate class constructor, which initializes the SerializationInfo parameter from the column(s) key and info parameter.
		/// </summary>
		/// <param name="info">The SerializationInfo class, containing the data to de-serialize the object.</param>
		/// <param name="context">The StreamingContext class, containing the source and destination of the serialized stream associated with the object..</param>
		public PriorityCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
}
}
