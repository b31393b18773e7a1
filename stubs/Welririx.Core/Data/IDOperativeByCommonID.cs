// Stand-in for the Welririx.Core framework: IDOperativeByCommonID, a column named by common ids
// ("LicenseApplication.LicenseType.LicenseType": a table, then columns, each column but the last
// leading through its foreign key to the next table), alone (select / sort) or compared to a value.
namespace Welririx.Core.Data
{
	public class IDOperativeByCommonID : IDOperative
	{
		public IDOperativeByCommonID(string productFamily, string commonID)
		{
			ProductFamily = productFamily;
			CommonID = commonID;
			HasComparison = false;
		}

		public IDOperativeByCommonID(string productFamily, string commonID, OrderByDirection direction)
			: this(productFamily, commonID)
		{
			Direction = direction;
		}

		public IDOperativeByCommonID(string productFamily, string commonID, ComparisonOperator comparison, object value)
			: this(productFamily, commonID)
		{
			Comparison = comparison;
			Value = value;
			HasComparison = true;
		}

		public string ProductFamily { get; private set; }

		public string CommonID { get; private set; }

		public bool HasComparison { get; private set; }

		public ComparisonOperator Comparison { get; private set; }

		public object Value { get; private set; }

		public OrderByDirection Direction { get; private set; }

		public override string ToString()
		{
			return ProductFamily + ":" + CommonID + (HasComparison ? " " + Comparison + " " + Value : "");
		}
	}
}
