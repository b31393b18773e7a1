// Stand-in for the Cashiering module's CashieringUtils: builds the query schema that a DataSource needs for a set of
// fields and criteria given by common id ("Object.Child.Property"), rooted at the object that the first field names.
namespace Welririx.Cashiering
{
	using Welririx.Core;
	using Welririx.Core.Data;

	public class CashieringUtils
	{
		public Result GenerateDBOperativeCollectionSchema(string productFamily, DBOperativeCollection fields, DBOperativeCollection wheres,
			DBOperativeCollection sortOrder, SchemaLoader loader, out CDBSchema schema)
		{
			schema = null;
			string root = null;
			foreach (IDOperative operative in fields)
			{
				IDOperativeByCommonID byId = operative as IDOperativeByCommonID;
				if (byId != null && byId.CommonID != null)
				{
					root = byId.CommonID.Split('.')[0];
					break;
				}
			}
			if (root == null || loader == null)
				return new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, "No field names the object of the schema.");
			return loader.GenerateSchemaByCommonID(productFamily, (object)root, out schema);
		}
	}
}
