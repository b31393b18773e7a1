using System;
using Welririx.Core.Data.Paging;
using Welririx.Core;
using System.Runtime.Serialization;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// <para>License Review Assignment group collection object.</para>
	/// </summary>
	[Serializable()]
	public class LicenseReviewAssignmentGroupCollection : LicenseReviewAssignmentGroupCollectionBase, ILicenseReviewAssignmentGroupCollection
	{
		/// <summary>
		/// <para>Constructor of the class</para>
		/// </summary>
		public LicenseReviewAssignmentGroupCollection()
		{
		}

		/// <summary>
		/// <para>Constructor with serialization of the class</para>
		/// </summary>
		/// <param name="info">The <see cref="SerializationInfo"/> parameter</param>
		/// <param name="context">The <see cref="StreamingContext"/> parameter</param>
		public LicenseReviewAssignmentGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// <para>Load all the valid assignment groups into this collection.</para>
		/// </summary>
		public Result LoadAssignmentGroupCollection()
		{
			Result oResult = Result.Success;

			try
			{
				// Clears first so a reload never appends duplicates to earlier items.
				oResult = this.Clear();

				ILicenseReviewAssignmentGroup oLicenseRevAssgngrp = (ILicenseReviewAssignmentGroup) ServerApplication.NewComponent("Welririx.CDR.BusinessLicense.LicenseReviewAssignmentGroup", null, this.UserInfo);
				if(oLicenseRevAssgngrp != null)
				{
					// Loading goes through a separate single-item component, and a null pager is
					// treated as no rows.
					DataSetPager dpAssignGroup = oLicenseRevAssgngrp.LoadValidAssignmentGroups();

					// Only the first table is read; with no rows the collection stays empty and
					// the result stays the Clear result.
					if(dpAssignGroup != null && dpAssignGroup.Tables[0].Rows.Count > 0)
					{
						oResult = this.MakeItemList(dpAssignGroup.Tables[0]);
					}
				}//end if(oLicenseRevAssgngrp != null)
			}
			catch(Exception oError)
			{
				// Replaces any earlier result, so the caller sees only this error code.
				oResult = new Result(4143966, ResultSeverity.Error, "An error occurred: " + oError.Message, oError);
			}
			return oResult;
		}//end public Result LoadAssignmentGroupCollection()
	}//end public class LicenseReviewAssignmentGroupCollection : LicenseReviewAssignmentGroupCollectionBase
}//end namespace Welririx.CDR.BusinessLicense
