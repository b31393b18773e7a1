using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Layout;
using Welririx.Core.Profile;
using Welririx.Core.Types;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Utilities;
using Welririx.Core.Data.EntityFramework;
using Welririx.Core.Data.EntityFramework.Interfaces;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This collection holds all of the <see cref="FilterGroup"/> objects.
	/// </summary>
	/// <remarks>
	/// This is the collection of <see cref="FilterGroup"/> objects.
	/// </remarks>
	[Serializable()]
	public class FilterGroupCollection : FilterGroupCollectionBase, IFilterGroupCollection
	{
		/// <summary>
		/// Create an instance of this object.
		/// </summary>
		public FilterGroupCollection() : base()
		{
		}

		/// <summary>
		/// Create an instance of this object as a clone of the passed data.
		/// </summary>
		/// <param name="info">a <see cref="SerializationInfo"/> object</param>
		/// <param name="context">a <see cref="StreamingContext"/> object</param>
		public FilterGroupCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }
	}
}
