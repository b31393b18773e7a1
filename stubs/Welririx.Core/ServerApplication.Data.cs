// Stand-in for the Welririx.Core framework: the data members of the application server
// (the rest of ServerApplication is in ServerApplication.cs).
using Welririx.Core.Data;

namespace Welririx.Core
{
	public static partial class ServerApplication
	{
		/// <summary>A schema loader for the given provider (schema tables by product family and common id).</summary>
		public static SchemaLoader GetSchemaLoader(CDBProvider provider)
		{
			return new SchemaLoader(provider);
		}
	}
}
