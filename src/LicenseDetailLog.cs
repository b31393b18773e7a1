using System;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Business.Validation;
using Welririx.Core.ComponentMonikers;
using Welririx.Core.Data;
using Welririx.Core.Localization;
using Welririx.Core.Reflection;
using Welririx.Core.ServiceTypes;
using Welririx.Core.Util.TypeConverters;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The LicenseDetailLog class is derived from LicenseDetailLogBase to provide functionality to use a License Detail Log in a business context.
	/// </summary>
	/// <remarks>
	/// 	<para>
	/// Log for changes made on license details.
	/// 	</para>
	/// </remarks>
	/// <example>This component can be used like any other .Net class. For example, you can use the following Microsoft.NET languages:
	///         <para><b>Visual C#</b></para>
	/// 	<para><code>LicenseDetailLog component = new LicenseDetailLog();</code></para>
	/// </example>
	[Serializable()]
	public class LicenseDetailLog : LicenseDetailLogBase, ILicenseDetailLog
	{
		/// <summary>
		///  This method initializes a new instance of the LicenseDetailLog Class.
		/// </summary>
		public LicenseDetailLog() : base() {}

		/// <summary>
		///  This method initializes a new instance of the LicenseDetailLog Class with serialized data.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		public LicenseDetailLog(SerializationInfo info, StreamingContext context): base(info, context) {}

		/// <summary>
		/// The Add method is used for inserting the object data in LicenseDetailLog component into the database, it will use transaction to protect the data operation between various tables
		/// </summary>
		public override Welririx.Core.Result Add()
		{

			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			// The same transaction name must be passed to begin, commit and rollback so they refer
			// to one transaction.
			oResult = base.BeginTransaction("A_1066_4105");
			// If the transaction cannot be started, nothing is written and the begin result is
			// returned.
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = base.AddInternal();
					if(oResult.IsSuccess)
					{
						// The commit result replaces the insert result, so a failed commit is
						// reported even though the insert succeeded.
						oResult = base.CommitTransaction("A_1066_4105");
					}
					else
					{
						// On failure the rollback result is added to the failing result with +=,
						// so the caller keeps the original error as well as any rollback error.
						oResult += base.RollBackTransaction("A_1066_4105");
					}
				}
				catch(Exception e)
				{
					// Roll back first so an exception never leaves the transaction open; the
					// exception is then wrapped in error 2031 and returned instead of rethrown.
					oResult += base.RollBackTransaction("A_1066_4105");
					oResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		//
		// The Update method is used for updating the object data in LicenseDetailLog component into the database, 
		// it will use transaction to protect the data operation between various tables
		//
		public override Welririx.Core.Result Update()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = base.BeginTransaction("U_1066_4105");
			if(oResult.IsSuccess) 
			{
				try
				{
					oResult = base.UpdateInternal();
					if(oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("U_1066_4105");
					}
					else
					{
						// As in Add, the rollback result is combined with the update error rather
						// than replacing it.
						oResult += base.RollBackTransaction("U_1066_4105");
					}
				}
				catch(Exception e)
				{
					// The exception is reported as error 2032 after the rollback.
					oResult += base.RollBackTransaction("U_1066_4105");
					oResult += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}

		//
		// The Delete method is used for removing LicenseDetailLog component object data from the database, 
		// it will use transaction to protect the data operation between various tables
		//
		public override Welririx.Core.Result Delete()
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oResult = base.BeginTransaction("D_1066_4105");
			if(oResult.IsSuccess) 
			{
				try
				{
					oResult = base.DeleteInternal();
					if(oResult.IsSuccess)
					{
						oResult = base.CommitTransaction("D_1066_4105");
					}
					else
					{
						// As in Add, the rollback result is combined with the delete error rather
						// than replacing it.
						oResult += base.RollBackTransaction("D_1066_4105");
					}
				}
				catch(Exception e)
				{
					// The exception is reported as error 2033 after the rollback.
					oResult += base.RollBackTransaction("D_1066_4105");
					oResult += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return oResult;
		}
	}
}
