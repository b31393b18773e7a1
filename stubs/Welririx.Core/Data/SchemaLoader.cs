// Stand-in for the Welririx.Core framework: SchemaLoader, which finds schema tables by product family
// and common id (ServerApplication.GetSchemaLoader) and builds the CDBSchema of a query from them.
// The schema tables are those of the loaded assemblies: every class with a public static
// Result GetSchemaTable(out SchemaTable) (the generated XxxBase classes); their foreign key
// relationships come from the public static GetFKRelationships(ref RelationPool).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Welririx.Core.Data
{
	public class SchemaLoader
	{
		private static readonly object _sync = new object();
		private static List<SchemaTable> _tables;
		private static List<CRelation> _relations;
		private static int _assemblyCount = -1;

		public SchemaLoader(CDBProvider provider)
		{
			Provider = provider;
		}

		public CDBProvider Provider { get; private set; }

		private CDBSchema _last;

		/// <summary>A new schema whose main table is the first part of the common id; the rest of it is joined.</summary>
		public Result GenerateSchemaByCommonID(string productFamily, string commonID, ref CDBSchema schema)
		{
			schema = null;
			string[] parts = Split(commonID);
			if (parts.Length == 0)
				return new Result(28101, ResultSeverity.Error, "No common id given for the schema.");
			SchemaTable table = FindTable(productFamily, parts[0]);
			if (table == null)
				return new Result(28102, ResultSeverity.Error, "No schema table with common id " + productFamily + "." + parts[0] + ".");
			CDBSchema generated = new CDBSchema(table);
			Result res = Result.Success;
			if (parts.Length > 1)
				res = generated.Join(productFamily, commonID);
			if (res.IsSuccess)
			{
				schema = generated;
				_last = generated;
			}
			return res;
		}

		/// <summary>The same for callers that pass the schema as out (callers use both ref and out).</summary>
		public Result GenerateSchemaByCommonID(string productFamily, object commonID, out CDBSchema schema)
		{
			schema = null;
			return GenerateSchemaByCommonID(productFamily, Convert.ToString(commonID), ref schema);
		}

		/// <summary>Joins the tables that the common id path leads through; with no schema yet, generates one.</summary>
		public Result AddToSchemaByCommonID(string productFamily, string commonID, ref CDBSchema schema)
		{
			if (schema == null)
				return GenerateSchemaByCommonID(productFamily, commonID, ref schema);
			_last = schema;
			return schema.Join(productFamily, commonID);
		}

		/// <summary>
		/// The same for callers that pass the schema as out (callers use both ref and out): an out
		/// argument cannot be read, so this extends the schema this loader generated or extended last.
		/// </summary>
		public Result AddToSchemaByCommonID(string productFamily, object commonID, out CDBSchema schema)
		{
			schema = _last;
			return AddToSchemaByCommonID(productFamily, Convert.ToString(commonID), ref schema);
		}

		internal static string[] Split(string commonID)
		{
			return (commonID ?? "").Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToArray();
		}

		/// <summary>The schema table of a product family with the given common id (or, failing that, table name).</summary>
		public static SchemaTable FindTable(string productFamily, string commonID)
		{
			SchemaTable found = Find(productFamily, commonID);
			if (found == null && Scan(false))
				found = Find(productFamily, commonID);
			return found;
		}

		/// <summary>The schema table that a "ProductFamily.Name" reference names (FKey, FKeyAsCommonID, CRelation).</summary>
		public static SchemaTable FindTableByReference(string reference)
		{
			if (string.IsNullOrEmpty(reference))
				return null;
			// The product family may itself hold dots ("CDR.BusinessLicense.LICTYPE", "Core.AccessControl.AccessItem").
			for (int dot = reference.LastIndexOf('.'); dot > 0; dot = reference.LastIndexOf('.', dot - 1))
			{
				SchemaTable table = FindTable(reference.Substring(0, dot), reference.Substring(dot + 1));
				if (table != null)
					return table;
			}
			return FindTable(null, reference);
		}

		/// <summary>The foreign key relationships that the loaded assemblies declare.</summary>
		public static IList<CRelation> Relations
		{
			get
			{
				Scan(false);
				lock (_sync)
				{
					return _relations.ToList();
				}
			}
		}

		private static SchemaTable Find(string productFamily, string commonID)
		{
			Scan(false);
			List<SchemaTable> tables;
			lock (_sync)
			{
				tables = _tables;
			}
			IEnumerable<SchemaTable> family = tables.Where(t => productFamily == null || string.Equals(t.ProductFamily, productFamily, StringComparison.OrdinalIgnoreCase));
			return family.FirstOrDefault(t => string.Equals(t.CommonID, commonID, StringComparison.OrdinalIgnoreCase))
				?? family.FirstOrDefault(t => string.Equals(t.Name, commonID, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>Reads the schema tables of the loaded assemblies; again only when assemblies were loaded since.</summary>
		private static bool Scan(bool force)
		{
			EnsureModuleLoaded();
			Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
			lock (_sync)
			{
				if (!force && _tables != null && assemblies.Length == _assemblyCount)
					return false;
				List<SchemaTable> tables = new List<SchemaTable>();
				HashSet<SchemaTable> seen = new HashSet<SchemaTable>();
				RelationPool pool = new RelationPool();
				foreach (Assembly assembly in assemblies)
				{
					if (assembly.IsDynamic || !KnowsStandIn(assembly))
						continue;
					global::System.Type[] types;
					try
					{
						types = assembly.GetTypes();
					}
					catch (ReflectionTypeLoadException ex)
					{
						types = ex.Types.Where(t => t != null).ToArray();
					}
					foreach (global::System.Type type in types)
					{
						if (type.IsGenericTypeDefinition)
							continue;
						MethodInfo schemaMethod = type.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly,
							null, new global::System.Type[] { typeof(SchemaTable).MakeByRefType() }, null);
						if (schemaMethod != null && schemaMethod.ReturnType == typeof(Result))
						{
							object[] args = new object[1];
							try
							{
								schemaMethod.Invoke(null, args);
							}
							catch (TargetInvocationException)
							{
							}
							SchemaTable table = args[0] as SchemaTable;
							if (table != null && seen.Add(table))
								tables.Add(table);
						}
						MethodInfo relationMethod = type.GetMethod("GetFKRelationships", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly,
							null, new global::System.Type[] { typeof(RelationPool).MakeByRefType() }, null);
						if (relationMethod != null)
						{
							object[] args = new object[] { pool };
							try
							{
								relationMethod.Invoke(null, args);
							}
							catch (TargetInvocationException)
							{
							}
						}
					}
				}
				_tables = tables;
				_relations = pool.Values.OfType<CRelation>().ToList();
				_assemblyCount = assemblies.Length;
				return true;
			}
		}

		/// <summary>Only the stand-in assembly and those built on it hold schema tables.</summary>
		private static bool KnowsStandIn(Assembly assembly)
		{
			string standIn = typeof(SchemaLoader).Assembly.GetName().Name;
			if (assembly.GetName().Name == standIn)
				return true;
			try
			{
				return assembly.GetReferencedAssemblies().Any(n => n.Name == standIn);
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static bool _moduleLoadTried;

		/// <summary>The module's assembly holds most schema tables; load it if nobody has yet.</summary>
		private static void EnsureModuleLoaded()
		{
			if (_moduleLoadTried)
				return;
			_moduleLoadTried = true;
			if (AppDomain.CurrentDomain.GetAssemblies().Any(a => a.GetName().Name == "Welririx.CDR.BusinessLicense"))
				return;
			try
			{
				Assembly.Load(new AssemblyName("Welririx.CDR.BusinessLicense"));
			}
			catch (Exception)
			{
			}
		}
	}
}
