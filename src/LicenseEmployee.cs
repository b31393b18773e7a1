/*
 * Wraps the inherited add, update and delete of a license employee record in transactions: each
 * method begins a named transaction, runs the matching internal operation, commits on success and
 * rolls back on a failed result or an exception. The same name must be passed to begin, commit and
 * rollback within a method.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Business.Menus;
using Welririx.Core.Client;
using Welririx.Core.Classes;
using Welririx.Core.Data;
using Welririx.Core.System.LanguageSvcs;

namespace Welririx.CDR.BusinessLicense
{
	[Serializable()]
	public class LicenseEmployee : LicenseEmployeeBase, ILicenseEmployee
	{
		public LicenseEmployee()
		{
		}

		public LicenseEmployee(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override Result Add()
		{
			Result result = Result.Success;
			// If the transaction cannot begin, that failed result is returned and the internal add
			// never runs.
			result = BeginTransaction("A_1066_4097");
			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					if (result.IsSuccess)
						result = CommitTransaction("A_1066_4097");
					else
						result += RollBackTransaction("A_1066_4097");

				}
				catch (Exception ex)
				{
				// The rollback result is added to the existing one rather than replacing it, and
				// the exception becomes an error result with code 2031 instead of propagating.
				result += RollBackTransaction("A_1066_4097");
				result += new Result(2031, ResultSeverity.Error, ex);

				}
			}

			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1066_4097");
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					if (result.IsSuccess)
						result = CommitTransaction("U_1066_4097");
					else
						result += RollBackTransaction("U_1066_4097");

				}
				catch (Exception ex)
				{
				result += RollBackTransaction("U_1066_4097");
				// A thrown exception is reported here with code 2032.
				result += new Result(2032, ResultSeverity.Error, ex);

				}
			}

			return result;
		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1066_4097");
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
						result = CommitTransaction("D_1066_4097");
					else
						result += RollBackTransaction("D_1066_4097");

				}
				catch (Exception ex)
				{
				result += RollBackTransaction("D_1066_4097");
				// Delete reports a thrown exception with code 2033.
				result += new Result(2033, ResultSeverity.Error, ex);

				}
			}

			return result;
		}

	}
}
