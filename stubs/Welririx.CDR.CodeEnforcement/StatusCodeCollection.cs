// Stand-in for the Welririx.CDR.CodeEnforcement module (not in this repo): the case status codes.
// Generated-class style: holds the CaseStatusCode rows of one parent (see the parent linkages).
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.CodeEnforcement
{
	public interface IStatusCodeCollection : IComponentCollection
	{
	}

	[Serializable]
	public class StatusCodeCollection : ComponentCollection, IStatusCodeCollection
	{
		private CaseStatusCode.CaseStatusCodeData _caseStatusCodeData = new CaseStatusCode.CaseStatusCodeData();

		public StatusCodeCollection()
		{
			this.m_sTableName = "CASESTATUS";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.CodeEnforcement.CaseStatusCode"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _caseStatusCodeData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
			}
			return base.GetDataValue(name);
		}

		public override Result SetDataValue(string name, object value)
		{
			switch (name.ToUpper())
			{
			}
			return base.SetDataValue(name, value);
		}

		public override void SetDefaultValues()
		{
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CaseStatusCode.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return CaseStatusCode.GetSchemaTable(out oTable);
		}
	}
}
