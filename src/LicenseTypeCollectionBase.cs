namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using System.Data.Common;

	using Welririx.Select;
	using Welririx.Select.Customization.V1;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Performance;
	using Welririx.Text;
	

	/// <summary>
	/// Class for LicenseType
	/// </summary>
	[GeneratedCode("Example Software - Example Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseTypeCollectionBase : ComponentCollection, ILicenseTypeCollectionBase
	{

		private LicenseTypeBase.LicenseTypeBaseData _licenseTypeBaseData = new LicenseTypeBase.LicenseTypeBaseData();


		public LicenseTypeCollectionBase()
		{
			m_sTableName = "LICTYPE";
			//primary key is single.
			KeyColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LICENSETYPE"));
			SetDefaultValues();
		}

		public LicenseTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICTYPE";
			//primary key is single.
			KeyColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LICENSETYPE"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.BusinessLicense.LicenseType";}
		}

		public virtual int ExpirationDateFormula
		{
			get
			{
				// If this row is not already loaded, and this column is not null yet, then
				// we need to auto load this row.
				//
				if (CanAutoLoad(@"EXPDATEFRMLA"))
				{
					LoadByKey();
				}
				return _licenseTypeBaseData.EXPDATEFRMLA;
			}
			set
			{
				// If this row is not already loaded, and this column is not null yet, then
				// we need to auto load this row.
				//
				if (CanAutoLoad(@"EXPDATEFRMLA"))
				{
					LoadByKey();
				}
				bool bValueModified = (false);

				if (_licenseTypeBaseData.EXPDATEFRMLA != value)
				{
					_licenseTypeBaseData.SetDirty(@"EXPDATEFRMLA");
					bValueModified = true;
				}


				if (Component.IsEmptyValue(value))
				{
					_licenseTypeBaseData.SetNull(@"EXPDATEFRMLA");
					_licenseTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_licenseTypeBaseData.SetNotNull(@"EXPDATEFRMLA");
					_licenseTypeBaseData.EXPDATEFRMLA = value;
				}


				// Notify any subscribers of a property change.
				// 
				if (bValueModified)
				{
					InternalOnPropertyChanged(@"EXPDATEFRMLA", _licenseTypeBaseData.EXPDATEFRMLA);
				}
			}
		}

		public virtual int LicenseTypeCategory
		{
			get
			{
				// If this row is not already loaded, and this column is not null yet, then
				// we need to auto load this row.
				//
				if (CanAutoLoad(@"APLICTYPECATKEY"))
				{
					LoadByKey();
				}
				return _licenseTypeBaseData.APLICTYPECATKEY;
			}
			set
			{
				// If this row is not already loaded, and this column is not null yet, then
				// we need to auto load this row.
				//
				if (CanAutoLoad(@"APLICTYPECATKEY"))
				{
					LoadByKey();
				}
				bool bValueModified = (false);

				if (_licenseTypeBaseData.APLICTYPECATKEY != value)
				{
					_licenseTypeBaseData.SetDirty(@"APLICTYPECATKEY");
					bValueModified = true;
				}


				if (Component.IsEmptyValue(value))
				{
					_licenseTypeBaseData.SetNull(@"APLICTYPECATKEY");
					_licenseTypeBaseData.APLICTYPECATKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseTypeBaseData.SetNotNull(@"APLICTYPECATKEY");
					_licenseTypeBaseData.APLICTYPECATKEY = value;
				}


				// Notify any subscribers of a property change.
				// 
				if (bValueModified)
				{
					InternalOnPropertyChanged(@"APLICTYPECATKEY", _licenseTypeBaseData.APLICTYPECATKEY);
				}
			}
		}

		public virtual int LicenseTypeKey
		{
			get
			{
				return _licenseTypeBaseData.APLICDEFNKEY;
			}
			set
			{
                bool bValueModified = false;

                bool bInternalModified = false;
				if (_licenseTypeBaseData.APLICDEFNKEY != value)
				{
					_licenseTypeBaseData.SetDirty(@"APLICDEFNKEY");
                    bInternalModified = true;
                    this.IsValid=false;
                    this.IsLoaded=false;
					bValueModified = true;
				}


				if (Component.IsEmptyValue(value))
				{
					_licenseTypeBaseData.SetNull(@"APLICDEFNKEY");
					_licenseTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseTypeBaseData.SetNotNull(@"APLICDEFNKEY");
					_licenseTypeBaseData.APLICDEFNKEY = value;
				}

                if (bInternalModified)
                {
                    NotifyParent();
                }

				// Notify any subscribers of a property change.
				// 
                if (bValueModified)
				{
					InternalOnPropertyChanged(@"APLICDEFNKEY", _licenseTypeBaseData.APLICDEFNKEY);
				}
			}
		}

		public virtual int NextRenewalDateFormula
		{
			get
			{
				// If this row is not already loaded, and this column is not null yet, then
				// we need to auto load this row.
				//
				if (CanAutoLoad(@"NEXTRENEWALDATEFRMLA"))
				{
					LoadByKey();
				}
				return _licenseTypeBaseData.NEXTRENEWALDATEFRMLA;
			}
			set
			{
				// If this row is not already loaded, and this column is not null yet, then
				// we need to auto load this row.
				//
				if (CanAutoLoad(@"NEXTRENEWALDATEFRMLA"))
				{
					LoadByKey();
				}
				bool bValueModified = (false);

				if (_licenseTypeBaseData.NEXTRENEWALDATEFRMLA != value)
				{
					_licenseTypeBaseData.SetDirty(@"NEXTRENEWALDATEFRMLA");
					bValueModified = true;
				}


				if (Component.IsEmptyValue(value))
				{
					_licenseTypeBaseData.SetNull(@"NEXTRENEWALDATEFRMLA");
					_licenseTypeBaseData.NEXTRENEWALDATEFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_licenseTypeBaseData.SetNotNull(@"NEXTRENEWALDATEFRMLA");
					_licenseTypeBaseData.NEXTRENEWALDATEFRMLA = value;
				}


				// Notify any subscribers of a property change.
				// 
				if (bValueModified)
				{
					InternalOnPropertyChanged(@"NEXTRENEWALDATEFRMLA", _licenseTypeBaseData.NEXTRENEWALDATEFRMLA);
				}
			}
		}

		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _licenseTypeBaseData; }
		}

		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "APLICDEFNKEY":
					value = _licenseTypeBaseData.APLICDEFNKEY;
					break;
				case "APLICTYPECATKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _licenseTypeBaseData.APLICTYPECATKEY;
					break;
				case "EXPDATEFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _licenseTypeBaseData.EXPDATEFRMLA;
					break;
				case "NEXTRENEWALDATEFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					value = _licenseTypeBaseData.NEXTRENEWALDATEFRMLA;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}

			return value;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LicenseTypeBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LicenseTypeBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result;
			result = Result.Success;
			switch (name.ToUpper())
			{
				case "APLICDEFNKEY":
					if (value is Int32 || value is Int32?)
					{
						if ((Int32)value != _licenseTypeBaseData.APLICDEFNKEY)
						{
							_licenseTypeBaseData.SetDirty(@"APLICDEFNKEY");
                            this.IsValid = false;
                            this.IsLoaded = false;
							_licenseTypeBaseData.APLICDEFNKEY = (Int32)value;
                            this.NotifyParent();
							InternalOnPropertyChanged(@"APLICDEFNKEY", _licenseTypeBaseData.APLICDEFNKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_licenseTypeBaseData.SetNull(@"APLICDEFNKEY");
						}
						else
						{
							_licenseTypeBaseData.SetNotNull(@"APLICDEFNKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "APLICTYPECATKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32 || value is Int32?)
					{
						if ((Int32)value != _licenseTypeBaseData.APLICTYPECATKEY)
						{
							_licenseTypeBaseData.SetDirty(@"APLICTYPECATKEY");
							_licenseTypeBaseData.APLICTYPECATKEY = (Int32)value;
							InternalOnPropertyChanged(@"APLICTYPECATKEY", _licenseTypeBaseData.APLICTYPECATKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							_licenseTypeBaseData.SetNull(@"APLICTYPECATKEY");
						}
						else
						{
							_licenseTypeBaseData.SetNotNull(@"APLICTYPECATKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "EXPDATEFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32 || value is Int32?)
					{
						if ((Int32)value != _licenseTypeBaseData.EXPDATEFRMLA)
						{
							_licenseTypeBaseData.SetDirty(@"EXPDATEFRMLA");
							_licenseTypeBaseData.EXPDATEFRMLA = (Int32)value;
							InternalOnPropertyChanged(@"EXPDATEFRMLA", _licenseTypeBaseData.EXPDATEFRMLA);
						}

						if (Component.IsEmptyValue(value))
						{
							_licenseTypeBaseData.SetNull(@"EXPDATEFRMLA");
						}
						else
						{
							_licenseTypeBaseData.SetNotNull(@"EXPDATEFRMLA");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "NEXTRENEWALDATEFRMLA":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is Int32 || value is Int32?)
					{
						if ((Int32)value != _licenseTypeBaseData.NEXTRENEWALDATEFRMLA)
						{
							_licenseTypeBaseData.SetDirty(@"NEXTRENEWALDATEFRMLA");
							_licenseTypeBaseData.NEXTRENEWALDATEFRMLA = (Int32)value;
							InternalOnPropertyChanged(@"NEXTRENEWALDATEFRMLA", _licenseTypeBaseData.NEXTRENEWALDATEFRMLA);
						}

						if (Component.IsEmptyValue(value))
						{
							_licenseTypeBaseData.SetNull(@"NEXTRENEWALDATEFRMLA");
						}
						else
						{
							_licenseTypeBaseData.SetNotNull(@"NEXTRENEWALDATEFRMLA");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_licenseTypeBaseData.ACCOUNTTYPECONFIGURATION = 1;
			_licenseTypeBaseData.ADDBY = NullDefault.StringDefault;
			_licenseTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
			_licenseTypeBaseData.APLICTYPECATKEY = NullDefault.IntDefault;
			_licenseTypeBaseData.BILLTYPEKEY = 1;
			_licenseTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_licenseTypeBaseData.DPDESC = NullDefault.StringDefault;
			_licenseTypeBaseData.DPLEVEL = NullDefault.IntDefault;
			_licenseTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_licenseTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_licenseTypeBaseData.EXPDATEFRMLA = NullDefault.IntDefault;
			_licenseTypeBaseData.GISICON = NullDefault.StringDefault;
			_licenseTypeBaseData.GRACEPERDDAYS = 0;
			_licenseTypeBaseData.HASSUPROVR = NullDefault.StringDefault;
			_licenseTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_licenseTypeBaseData.LICENSENOPREFIX = NullDefault.StringDefault;
			_licenseTypeBaseData.LICENSETYPE = NullDefault.StringDefault;
			_licenseTypeBaseData.MODBY = NullDefault.StringDefault;
			_licenseTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_licenseTypeBaseData.NEXTRENEWALDATEFRMLA = NullDefault.IntDefault;
			_licenseTypeBaseData.RESPACCOUNTHOLDER = 1;
			_licenseTypeBaseData.STDOPPROC = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}
