// Stand-in for the Welririx.Core framework: CRelation, one foreign key relationship between two
// tables, named by product family and table ("CDR.BusinessLicense.LICAPPL").
namespace Welririx.Core.Data
{
	public class CRelation
	{
		public string Name { get; set; }

		public string FromProdFamAndTable { get; set; }

		public string FromKey { get; set; }

		public string ToProdFamAndTable { get; set; }

		public string ToKey { get; set; }

		public string CommonID { get; set; }
	}
}
