// Stand-in for the neighbouring CDR module (Welririx.CDR): a fee type of the CDR fee library. Its
// amounts live in its versions (FeeTypeVersion); the version in effect now is the current one.
using System;
using System.Globalization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR
{
	public class FeeType : FeeTypeBase, IFeeType
	{
		private IFeeTypeVersion _currentVersion;
		private int _currentVersionOf = NullDefault.IntDefault;

		public FeeType()
		{
		}

		/// <summary>The version whose dates include now (the latest effective one), or null.</summary>
		public virtual IFeeTypeVersion CurrentFeeTypeVersion
		{
			get
			{
				if (_currentVersion == null || _currentVersionOf != FeeTypeKey)
					FindCurrentVersion();
				return _currentVersion;
			}
		}

		/// <summary>Reads the current version afresh; NoDataFound when none is in effect.</summary>
		public virtual Result GetVersion(IFeeRecalc recalc)
		{
			FindCurrentVersion();
			return _currentVersion == null ? Result.NoDataFound : Result.Success;
		}

		private void FindCurrentVersion()
		{
			_currentVersion = null;
			_currentVersionOf = FeeTypeKey;
			if (FeeTypeKey <= 1)
				return;
			SchemaTable table;
			FeeTypeVersionBase.GetSchemaTable(out table);
			string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
			foreach (int key in CDRQuery.Keys(table,
				"SELECT FEETYPEVERKEY FROM {T} WHERE FEETYPEKEY = @KEY AND (EFFDATE IS NULL OR EFFDATE <= @NOW) " +
				"AND (EXPDATE IS NULL OR EXPDATE >= @NOW) ORDER BY EFFDATE DESC, FEETYPEVERKEY DESC",
				CDRQuery.Args("@KEY", FeeTypeKey, "@NOW", now)))
			{
				IFeeTypeVersion version = (IFeeTypeVersion)ServerApplication.NewComponent("Welririx.CDR.FeeTypeVersion", null, UserInfo);
				version.FeeTypeVersionKey = key;
				if (version.LoadByKey().IsSuccess)
				{
					_currentVersion = version;
					return;
				}
			}
		}
	}

	/// <summary>The amounts of a fee type from its effective date on.</summary>
	public class FeeTypeVersion : FeeTypeVersionBase, IFeeTypeVersion
	{
		public FeeTypeVersion()
		{
		}
	}
}
