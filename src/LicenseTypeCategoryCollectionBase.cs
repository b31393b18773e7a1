using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Utils.DateTimeFormatting;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The collection base class for LicenseTypeCategory
	/// </summary>
	[GeneratedCode("Example Code Generator - Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class LicenseTypeCategoryCollectionBase:Welririx.Core.Business.ComponentCollection, ILicenseTypeCategoryCollectionBase
	{
		/// <summary>
		/// The underlying data for property LicenseTypeCategoryCollectionBase
		/// </summary>
		private LicenseTypeCategoryBase.LicenseTypeCategoryBaseData _licenseTypeCategoryBaseData = new LicenseTypeCategoryBase.LicenseTypeCategoryBaseData();

		/// <summary>
		/// LicenseTypeCategoryCollectionBase constructor
		/// </summary>
		public LicenseTypeCategoryCollectionBase() : base()
		{
			this.m_sTableName = "LICTYPECAT";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APLICTYPECATKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "CATNAME"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "PARENT"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Constructor for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public LicenseTypeCategoryCollectionBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base (info, context)
		{
			this.m_sTableName = "LICTYPECAT";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APLICTYPECATKEY"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "CATNAME"));
			this.IDColumns.Add(new DBRef(this.m_sTableName, "PARENT"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Gets the child class moniker
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.LicenseTypeCategory";
			}
		}

		/// <summary>
		/// Property that gets and sets the underlying LicenseTypeCategoryKey for this component
		/// </summary>
		public virtual int LicenseTypeCategoryKey
		{
			get
			{
				return this._licenseTypeCategoryBaseData.APLICTYPECATKEY;
			}
			set
			{
				bool raiseNotifyParent = false;
				bool raisePropertyChanged = false;
				if ( this._licenseTypeCategoryBaseData.APLICTYPECATKEY != value )
				{
					this._licenseTypeCategoryBaseData.SetDirty("APLICTYPECATKEY");
					raisePropertyChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					raiseNotifyParent = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._licenseTypeCategoryBaseData.SetNull("APLICTYPECATKEY");
					this._licenseTypeCategoryBaseData.APLICTYPECATKEY = Welririx.Core.Business.NullDefault.IntDefault;	
				}
				else
				{
					this._licenseTypeCategoryBaseData.SetNotNull("APLICTYPECATKEY");
					this._licenseTypeCategoryBaseData.APLICTYPECATKEY = value;		
				}
				if ( raiseNotifyParent)
				{
					this.NotifyParent();
				}
				if (raisePropertyChanged)
				{
					this.InternalOnPropertyChanged("APLICTYPECATKEY", this._licenseTypeCategoryBaseData.APLICTYPECATKEY);
				}
			}
		}

		/// <summary>
		/// Property that gets and sets the underlying ParentCategory for this component
		/// </summary>
		public virtual int ParentCategory
		{
			get
			{
				if (this.CanAutoLoad("PARENT"))
				{
					this.LoadByKey();
				}
				return this._licenseTypeCategoryBaseData.PARENT;
			}
			set
			{
				if (this.CanAutoLoad("PARENT"))
				{
					this.LoadByKey();
				}
				bool raisePropertyChanged = false;
				if ( this._licenseTypeCategoryBaseData.PARENT != value )
				{
					this._licenseTypeCategoryBaseData.SetDirty("PARENT");
					raisePropertyChanged = true;
					this.IsValid = false;
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						this.LicenseTypeCategoryKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					this._licenseTypeCategoryBaseData.SetNull("PARENT");
					this._licenseTypeCategoryBaseData.PARENT = Welririx.Core.Business.NullDefault.IntDefault;	
				}
				else
				{
					this._licenseTypeCategoryBaseData.SetNotNull("PARENT");
					this._licenseTypeCategoryBaseData.PARENT = value;		
				}
				if (raisePropertyChanged)
				{
					this.InternalOnPropertyChanged("PARENT", this._licenseTypeCategoryBaseData.PARENT);
				}
			}
		}

		/// <summary>
		/// Property that gets the underlying SystemLicense for this component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		/// <summary>
		/// Property that allows CONVERSION access to the underlying data store for this collection
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Conversion)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._licenseTypeCategoryBaseData;
			}
		}
	
		/// <summary>
		/// Get value from data union
		/// </summary>
		/// <param name="name">name is the private data member returned</param>
		/// <returns>Returns a object type value.</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "APLICTYPECATKEY":
                    returnValue = this._licenseTypeCategoryBaseData.APLICTYPECATKEY;
					break;
				case "PARENT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					returnValue = this._licenseTypeCategoryBaseData.PARENT;
					break;
				default:
					returnValue = base.GetDataValue(name);
					break;
			}
			return returnValue;
		}

		/// <summary>
		/// This method assists with pre-loading schema.
		/// </summary>
		/// <param name="oTable">Table object.</param>
		/// <returns>Success when data is loaded. Otherwise return Fail.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return LicenseTypeCategoryBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method gets the table schema
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return LicenseTypeCategoryBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Set value to data union
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "APLICTYPECATKEY":
					if (value is int)
					{
						if ( (int) value != this._licenseTypeCategoryBaseData.APLICTYPECATKEY )
						{
							this._licenseTypeCategoryBaseData.SetDirty("APLICTYPECATKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._licenseTypeCategoryBaseData.APLICTYPECATKEY = (int) value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APLICTYPECATKEY", this._licenseTypeCategoryBaseData.APLICTYPECATKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._licenseTypeCategoryBaseData.SetNull("APLICTYPECATKEY");
						}
						else
						{
							this._licenseTypeCategoryBaseData.SetNotNull("APLICTYPECATKEY");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "PARENT":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is int)
					{
						if ( (int) value != this._licenseTypeCategoryBaseData.PARENT )
						{
							this._licenseTypeCategoryBaseData.SetDirty("PARENT");
							this.IsValid = false;
							this._licenseTypeCategoryBaseData.PARENT = (int) value;
							this.InternalOnPropertyChanged("PARENT", this._licenseTypeCategoryBaseData.PARENT);
							if(Welririx.Core.Business.Component.IsEmptyValue(value))
							{
								this.SetDataValue("APLICTYPECATKEY", Welririx.Core.Business.NullDefault.IntDefault);
							}
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							this._licenseTypeCategoryBaseData.SetNull("PARENT");
						}
						else
						{
							this._licenseTypeCategoryBaseData.SetNotNull("PARENT");
						}
					}
					else
					{
						result = new Result(28011L, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// This method assists with setting default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			this._licenseTypeCategoryBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._licenseTypeCategoryBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._licenseTypeCategoryBaseData.APLICTYPECATKEY = Welririx.Core.Business.NullDefault.IntDefault;
			this._licenseTypeCategoryBaseData.CATNAME = Welririx.Core.Business.NullDefault.StringDefault;
			this._licenseTypeCategoryBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			this._licenseTypeCategoryBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			this._licenseTypeCategoryBaseData.PARENT = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
