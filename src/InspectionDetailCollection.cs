/*
 * Concrete inspection detail collection that adds no members; keys, parent linkages, loading and
 * schema come from InspectionDetailCollectionBase, and both constructors just forward to it.
 */
namespace Welririx.CDR.BusinessLicense
{
using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

	[Serializable]
	public class InspectionDetailCollection : InspectionDetailCollectionBase, IInspectionDetailCollection, IInspectionDetailCollectionBase
	{
		#region Constructors
		public InspectionDetailCollection() : base() {}
        public InspectionDetailCollection(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context){}
		#endregion
	}
}
