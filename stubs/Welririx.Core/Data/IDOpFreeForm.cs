// Stand-in for the Welririx.Core framework: IDOpFreeForm, a criterion given as SQL text
// ("AND APFEE.APKEY IN (12,13)"); it goes into the query as written, a leading AND / OR joining it
// to the criteria before it. The query's main table goes by its table name.
namespace Welririx.Core.Data
{
	public class IDOpFreeForm : IDOperative
	{
		public IDOpFreeForm(string sql)
		{
			Sql = sql ?? "";
		}

		public string Sql { get; private set; }
	}
}
