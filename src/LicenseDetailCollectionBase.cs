using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.BusinessServices;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.BusinessLicense
{
  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class LicenseDetailCollectionBase: Welririx.Core.Business.ComponentCollection, ILicenseDetailCollectionBase
  {
    private LicenseDetailBase.LicenseDetailBaseData _licenseDetailBaseData = new LicenseDetailBase.LicenseDetailBaseData();

    public LicenseDetailCollectionBase() : base() 
    {
      m_sTableName = "LICAPPLDETAIL";
      KeyColumns.Add(new DBRef("LICAPPLDETAIL", "APLICAPPLDTLKEY"));
ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));

      SetDefaultValues();
    }

    public LicenseDetailCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context) 
  { 
        m_sTableName = "LICAPPLDETAIL";
        KeyColumns.Add(new DBRef("LICAPPLDETAIL", "APLICAPPLDTLKEY"));
ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));

    SetDefaultValues();
    }

    protected override string ChildMoniker
    {
      get{ return "Welririx.CDR.BusinessLicense.LicenseDetail";}
    }


		public virtual int LicenseApplication
		{
			get { 
				if (CanAutoLoad("APLICKEY"))
				{
					LoadByKey();
				}
				return _licenseDetailBaseData.APLICKEY;
			}
			set 
			{ 
        if (CanAutoLoad("APLICKEY"))
        {
          LoadByKey();
        }
        
        bool isDirty = false;      

				if (_licenseDetailBaseData.APLICKEY != value)
				{
					_licenseDetailBaseData.SetDirty("APLICKEY");
					isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_licenseDetailBaseData.SetNull("APLICKEY");
					_licenseDetailBaseData.APLICKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_licenseDetailBaseData.SetNotNull("APLICKEY");
					_licenseDetailBaseData.APLICKEY = value;
				}
        if(isDirty)
        {
          this.InternalOnPropertyChanged("APLICKEY", _licenseDetailBaseData.APLICKEY);
        }
			}
		}


		public virtual int LicenseDetailKey
		{
			get { 
				return _licenseDetailBaseData.APLICAPPLDTLKEY;
			}
			set 
			{ 
        bool isDirty = false;
        bool valueChanged = false;      

				if (_licenseDetailBaseData.APLICAPPLDTLKEY != value)
				{
					_licenseDetailBaseData.SetDirty("APLICAPPLDTLKEY");
          valueChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_licenseDetailBaseData.SetNull("APLICAPPLDTLKEY");
					_licenseDetailBaseData.APLICAPPLDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_licenseDetailBaseData.SetNotNull("APLICAPPLDTLKEY");
					_licenseDetailBaseData.APLICAPPLDTLKEY = value;
				}
        if(isDirty)
        {
          NotifyParent();
        }
        if (valueChanged)
        {
          this.InternalOnPropertyChanged("APLICAPPLDTLKEY", _licenseDetailBaseData.APLICAPPLDTLKEY);
        }
			}
		}


		public virtual int LicenseDetailType
		{
			get { 
				if (CanAutoLoad("APLICAPPLDTLTYPEKEY"))
				{
					LoadByKey();
				}
				return _licenseDetailBaseData.APLICAPPLDTLTYPEKEY;
			}
			set 
			{ 
        if (CanAutoLoad("APLICAPPLDTLTYPEKEY"))
        {
          LoadByKey();
        }
        
        bool isDirty = false;      

				if (_licenseDetailBaseData.APLICAPPLDTLTYPEKEY != value)
				{
					_licenseDetailBaseData.SetDirty("APLICAPPLDTLTYPEKEY");
					isDirty = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_licenseDetailBaseData.SetNull("APLICAPPLDTLTYPEKEY");
					_licenseDetailBaseData.APLICAPPLDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_licenseDetailBaseData.SetNotNull("APLICAPPLDTLTYPEKEY");
					_licenseDetailBaseData.APLICAPPLDTLTYPEKEY = value;
				}
        if(isDirty)
        {
          this.InternalOnPropertyChanged("APLICAPPLDTLTYPEKEY", _licenseDetailBaseData.APLICAPPLDTLTYPEKEY);
        }
			}
		}

    	public override string SystemLicense
	    { 
		    get {return "CDR Licensing"; }
	    }

    // Utilized by property grid
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
      get { return this._licenseDetailBaseData; }
    }

    /// <summary>
    /// Provides access to fields that are not directly defined by this object.
    /// </summary>
    /// <param name="name">Name of field to access.</param>
    /// <returns>The field value.</returns>
    public override object GetDataValue(string name)
    {
      object oResult = null;

      switch (name.ToUpper())
      {
        case "APLICAPPLDTLKEY":
          oResult = this._licenseDetailBaseData.APLICAPPLDTLKEY;
          break;
        case "APLICAPPLDTLTYPEKEY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
          oResult = this._licenseDetailBaseData.APLICAPPLDTLTYPEKEY;
          break;
        case "APLICKEY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
          oResult = this._licenseDetailBaseData.APLICKEY;
          break;

        default:
          oResult = base.GetDataValue(name);
          break;
      }
      return oResult;
    }// GetDataValue


    public new static Result GetSchemaTable(out SchemaTable oTable)
    {
      return LicenseDetailBase.GetSchemaTable(out oTable);
    }

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return LicenseDetailBase.GetSchemaTable(out oTable);
    }

    /// <summary>
    /// Provides an ability of setting a value to fields that are not directly defined by a 
    /// concrete component.
    /// </summary>
    /// <param name="name">Name of field to access.</param>
    /// <param name="value">Value to put in field.</param>
    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;

      switch (name.ToUpper())
      {
        case "APLICAPPLDTLKEY":
          if (value is System.Int32)
          {
            if ((int)value != this._licenseDetailBaseData.APLICAPPLDTLKEY)
            {
              this._licenseDetailBaseData.SetDirty("APLICAPPLDTLKEY");
              this.IsValid = false;
              this.IsLoaded = false;
              this._licenseDetailBaseData.APLICAPPLDTLKEY = (int)value;
              NotifyParent();
              this.InternalOnPropertyChanged("APLICAPPLDTLKEY", this._licenseDetailBaseData.APLICAPPLDTLKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              this._licenseDetailBaseData.SetNull("APLICAPPLDTLKEY");
            }
            else
            {
              this._licenseDetailBaseData.SetNotNull("APLICAPPLDTLKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;

        case "APLICAPPLDTLTYPEKEY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
          if (value is System.Int32)
          {
            if ((int)value != this._licenseDetailBaseData.APLICAPPLDTLTYPEKEY)
            {
              this._licenseDetailBaseData.SetDirty("APLICAPPLDTLTYPEKEY");
              this._licenseDetailBaseData.APLICAPPLDTLTYPEKEY = (int)value;
              this.InternalOnPropertyChanged("APLICAPPLDTLTYPEKEY", this._licenseDetailBaseData.APLICAPPLDTLTYPEKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              this._licenseDetailBaseData.SetNull("APLICAPPLDTLTYPEKEY");
            }
            else
            {
              this._licenseDetailBaseData.SetNotNull("APLICAPPLDTLTYPEKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;

        case "APLICKEY":
        if (CanAutoLoad(name))
        {
          LoadByKey();
        }
          if (value is System.Int32)
          {
            if ((int)value != this._licenseDetailBaseData.APLICKEY)
            {
              this._licenseDetailBaseData.SetDirty("APLICKEY");
              this._licenseDetailBaseData.APLICKEY = (int)value;
              this.InternalOnPropertyChanged("APLICKEY", this._licenseDetailBaseData.APLICKEY);
            }
            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
              this._licenseDetailBaseData.SetNull("APLICKEY");
            }
            else
            {
              this._licenseDetailBaseData.SetNotNull("APLICKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;

        default:
          result = base.SetDataValue(name, value);
          break;
      }
      return result;
    }// SetDataValue

    public override void SetDefaultValues()
    {
      this._licenseDetailBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
      this._licenseDetailBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      this._licenseDetailBaseData.APLICAPPLDTLKEY = Welririx.Core.Business.NullDefault.IntDefault;
      this._licenseDetailBaseData.APLICAPPLDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
      this._licenseDetailBaseData.APLICKEY = Welririx.Core.Business.NullDefault.IntDefault;
      this._licenseDetailBaseData.COMMENTS = Welririx.Core.Business.NullDefault.StringDefault;
      this._licenseDetailBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
      this._licenseDetailBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      base.SetDefaultValues(); 
    }


  }//end of LicenseDetailCollectionBase
}//end of Welririx.CDR.BusinessLicense
