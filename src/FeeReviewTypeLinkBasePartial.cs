/*
 * Describes the LICFEEREVIEWTYPELINK link table for the component layer. GetSchemaTable builds its
 * column list once into the shared static m_SchemaTable, guarded by m_SchemaTableSync, and every
 * later call returns that same object. GetTheSchemaTable feeds the cached table to
 * AppendParentClassColumnsToSchema for the component instance. GetFKRelationships adds the two
 * foreign keys, to LICFEETYPE and LICREVIEWTYPE, into a pool the caller supplies.
 */
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
	public abstract partial class FeeReviewTypeLinkBase : LinkComponent, IFeeReviewTypeLinkBase
	{
		#region Public Methods

		/// <summary>
		/// oTable is always set to m_SchemaTable on return, and the returned result is always
		/// Result.Success.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			SchemaColumn oColumn;
			
			// The outer null test skips the lock once the table is cached. The inner test keeps a
			// thread that waited on the lock from building a second copy.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						#region SchemaTable and SchemaColumns
						oTable = new SchemaTable();
						
						//------------------------------------------------------
						//TABLE
						//------------------------------------------------------
						oTable.Name = "LICFEEREVIEWTYPELINK";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "FeeReviewTypeLink";
						oTable.ProductFamily = "CDR.BusinessLicense";
						// Marked as a link table with no null record, which fits the class
						// deriving from LinkComponent.
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.FeeReviewTypeLink";
						oTable.TableType = TableType.Link;
						//------------------------------------------------------
						//COLUMN:ADDBY
						//------------------------------------------------------
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY";
						oColumn.CommonID = "AddedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						//------------------------------------------------------
						//COLUMN:ADDDTTM
						//------------------------------------------------------
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM";
						oColumn.CommonID = "AddedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						// The default is an expression string, while the other columns use an
						// empty string.
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						//------------------------------------------------------
						//COLUMN:APLICFEETYPEKEY
						//------------------------------------------------------
						oColumn = new SchemaColumn();
						oColumn.Name = "APLICFEETYPEKEY";
						oColumn.CommonID = "FeeType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.BusinessLicense.LICFEETYPE";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.FeeType";
						oColumn.FKeyColName = "APLICFEETYPEKEY";
						// Both integer key columns are marked PRIMARY and added to PrimaryKeyColl,
						// giving a two-column key. This is the same pair the constructors add to
						// KeyColumns.
						oColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APLICFEETYPEKEY");
						oTable.Columns.Add("APLICFEETYPEKEY", oColumn);
						//------------------------------------------------------
						//COLUMN:MODBY
						//------------------------------------------------------
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY";
						oColumn.CommonID = "LastModifiedBy";
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						//------------------------------------------------------
						//COLUMN:MODDTTM
						//------------------------------------------------------
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM";
						oColumn.CommonID = "LastModifiedDateTime";
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						// Columns are added in a different order from the index numbers in
						// GetColumnIndex. Anything that depends on Columns order should not assume
						// those indexes.
						oTable.Columns.Add("MODDTTM", oColumn);
						//------------------------------------------------------
						//COLUMN:APLICREVIEWTYPEKEY
						//------------------------------------------------------
						oColumn = new SchemaColumn();
						oColumn.Name = "APLICREVIEWTYPEKEY";
						oColumn.CommonID = "ReviewType";
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.BusinessLicense.LICREVIEWTYPE";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.ReviewType";
						oColumn.FKeyColName = "APLICREVIEWTYPEKEY";
						oColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APLICREVIEWTYPEKEY");
						oTable.Columns.Add("APLICREVIEWTYPEKEY", oColumn);
						
						// Assigned only after every column is added, so the object that gets
						// cached is the complete table.
						m_SchemaTable = oTable;
						#endregion
					}
				}
			}
			oTable = m_SchemaTable;
			return(oResult);
		}

		/// <summary>
		/// Each relation is added only when its pool key is absent, so repeated calls on one pool
		/// leave a single entry per relation. The pool key ends in "1" while the relation's Name
		/// does not, and ContainsKey tests the pool key.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_LICFEEREVIEWTYPELINK_FEETY1"))
			{
				// Links APLICFEETYPEKEY in this table to the same-named column of LICFEETYPE.
				CRelation oFKRel = new CRelation();
				oFKRel.Name = "FK_LICFEEREVIEWTYPELINK_FEETY";
				oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICFEEREVIEWTYPELINK";
				oFKRel.FromKey = "APLICFEETYPEKEY";
				oFKRel.ToProdFamAndTable = "CDR.BusinessLicense.LICFEETYPE";
				oFKRel.ToKey = "APLICFEETYPEKEY";
				oFKRel.CommonID = "ReviewTypes";
				oFKRelationships.Add("FK_LICFEEREVIEWTYPELINK_FEETY1", oFKRel);
			}

			if (!oFKRelationships.ContainsKey("FK_LICFEEREVIEWTYPELINK_RVFEE1"))
			{
				// Links APLICREVIEWTYPEKEY to the same-named column of LICREVIEWTYPE.
				CRelation oFKRel = new CRelation();
				oFKRel.Name = "FK_LICFEEREVIEWTYPELINK_RVFEE";
				oFKRel.FromProdFamAndTable = "CDR.BusinessLicense.LICFEEREVIEWTYPELINK";
				oFKRel.FromKey = "APLICREVIEWTYPEKEY";
				oFKRel.ToProdFamAndTable = "CDR.BusinessLicense.LICREVIEWTYPE";
				oFKRel.ToKey = "APLICREVIEWTYPEKEY";
				oFKRel.CommonID = "FeeTypes";
				oFKRelationships.Add("FK_LICFEEREVIEWTYPELINK_RVFEE1", oFKRel);
			}

			return(oResult);
		}

		/// <summary>
		/// Gets the shared cached table, then lets the base class append parent-class columns. If
		/// GetSchemaTable returns failure, the append is skipped and that failure is returned.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if (oResult.IsSuccess)
			{
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return(oResult);
		}

		/// <summary>
		/// Returns null for every foreign-key id passed in.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return(null);
		}

		#endregion
	}
}
