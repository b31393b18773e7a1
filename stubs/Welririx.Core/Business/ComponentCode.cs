// Stand-in for the Welririx.Core framework: ComponentCode, the base of code table components (a code,
// a description and the dates it is effective between). Init names the table and the columns; the
// values live in the generated data class that _componentCodeData points at.
using System;

namespace Welririx.Core.Business
{
	[Serializable]
	public abstract class ComponentCode : Component, IComponentCode
	{
		/// <summary>The generated data class of the code table (set by the generated constructor).</summary>
		protected IComponentCodeData _componentCodeData;

		private string _codeColumn = "CODE";
		private string _descriptionColumn = "DESCRIPT";
		private string _effectiveColumn = "EFFDATE";
		private string _expireColumn = "EXPDATE";

		protected ComponentCode()
		{
		}

		protected ComponentCode(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>Names the table, the common name and the code, description, effective and expiry columns.</summary>
		protected void Init(string tableName, string commonName, string codeColumn, string descriptionColumn, string effectiveColumn, string expireColumn)
		{
			m_sTableName = tableName;
			CommonName = commonName;
			_codeColumn = codeColumn;
			_descriptionColumn = descriptionColumn;
			_effectiveColumn = effectiveColumn;
			_expireColumn = expireColumn;
			KeyColumns.Clear();
			KeyColumns.Add(new Welririx.Core.Data.DBRef(tableName, codeColumn));
		}

		/// <summary>The common name given to Init.</summary>
		public string CommonName { get; private set; }

		public virtual string Code
		{
			get { return (string)GetDataValue(_codeColumn); }
			set { SetDataValue(_codeColumn, value); }
		}

		public virtual string Description
		{
			get { return (string)GetDataValue(_descriptionColumn); }
			set { SetDataValue(_descriptionColumn, value); }
		}

		public virtual DateTime EffectiveDate
		{
			get { return (DateTime)GetDataValue(_effectiveColumn); }
			set { SetDataValue(_effectiveColumn, value); }
		}

		public virtual DateTime ExpireDate
		{
			get { return (DateTime)GetDataValue(_expireColumn); }
			set { SetDataValue(_expireColumn, value); }
		}

		/// <summary>Effective when today lies between the effective and expiry dates (a blank date is open).</summary>
		public override bool IsEffective
		{
			get
			{
				DateTime effective = EffectiveDate;
				DateTime expire = ExpireDate;
				DateTime today = DateTime.Now.Date;
				return (effective == NullDefault.DateTimeDefault || effective.Date <= today)
					&& (expire == NullDefault.DateTimeDefault || expire.Date >= today);
			}
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _componentCodeData; }
		}

		protected override string[] KeyColumnNames()
		{
			string[] keys = base.KeyColumnNames();
			return keys.Length > 0 ? keys : new[] { _codeColumn };
		}
	}
}
