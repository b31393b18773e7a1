// Stand-in for the Welririx.Core framework: CDBProvider, the user's database provider
// (UserInfo.UsersDefaultProvider, component.GetProvider()); it converts the values read from the
// database.
using System;
using System.Globalization;

namespace Welririx.Core.Data
{
	public class CDBProvider
	{
		public int GetInt(object value)
		{
			if (value == null || value is DBNull)
				return Welririx.Core.Business.NullDefault.IntDefault;
			return Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}
	}
}
