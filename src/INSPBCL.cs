/*
 * Gives each of the 42 inspection data columns a fixed zero-based index, with members in
 * alphabetical order and values running 0 to 41 without gaps; inserting or reordering a member
 * shifts every later index.
 */
using System;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Column indexes of the Inspection component's data (table LICINSP), in the order of
	/// InspectionBase.InspectionBaseData's fields.
	/// </summary>
	[Serializable]
	public enum INSPBCL
	{
		ACTVD = 0,
		ACTVDBY = 1,
		ACTVDDTTM = 2,
		ADDBY = 3,
		ADDDTTM = 4,
		APLICINSPKEY = 5,
		APLICINSPTYPEKEY = 6,
		APLICKEY = 7,
		ASSIGNED = 8,
		ASSIGNTO = 9,
		CALLBY = 10,
		CALLDTTM = 11,
		CMPTRGEN = 12,
		COMMENTS = 13,
		COMMENTS_SEARCH = 14,
		COMPDTTM = 15,
		INSPBY = 16,
		INSPGEN = 17,
		INSPHOURS = 18,
		INSTRIPKEY = 19,
		ISPARTIAL = 20,
		LOC = 21,
		MOBILE = 22,
		MOBILEDTTM = 23,
		MOBILEEMP = 24,
		MODBY = 25,
		MODDTTM = 26,
		ODOMSTART = 27,
		ODOMSTOP = 28,
		ORD = 29,
		PREFERENCE = 30,
		REFNO = 31,
		RELEVANTINSP = 32,
		RESULT = 33,
		RESULTBY = 34,
		RESULTDTTM = 35,
		SCHED = 36,
		SCHEDBY = 37,
		SCHEDDTTM = 38,
		STARTDTTM = 39,
		STAT = 40,
		/// <summary>
		/// Being last, TYPENO at 41 makes the column count 42.
		/// </summary>
		TYPENO = 41
	}
}
