using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
#if NET_2_0 || NET_4_5
#endif
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
  [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProcessStateEndorsementStatusCheckCollectionBase : Welririx.Core.Business.ComponentCollection, IProcessStateEndorsementStatusCheckCollectionBase
	{
    ProcessStateEndorsementStatusCheckBase.ProcessStateEndorsementStatusCheckBaseData _processStateEndorsementStatusCheckBaseData = new Welririx.CDR.BusinessLicense.ProcessStateEndorsementStatusCheckBase.ProcessStateEndorsementStatusCheckBaseData();
		public ProcessStateEndorsementStatusCheckCollectionBase()
		{
			m_sTableName = "LICPROCSTATECHKENDR";

			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICPROCSTATECHKENDRKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));

			SetDefaultValues();
		}

		public ProcessStateEndorsementStatusCheckCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "LICPROCSTATECHKENDR";

			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICPROCSTATECHKENDRKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("APLICPROCSTATECHKKEY", "APLICPROCSTATECHKKEY", "LICPROCSTATECHECK"));

			SetDefaultValues();
		}

    protected override string ChildMoniker
    {
      get { return "Welririx.CDR.BusinessLicense.ProcessStateEndorsementStatusCheck"; }
    }

		public virtual int EndorsementType
		{
			get
			{
        if (CanAutoLoad("APLICENDRTYPEKEY")) LoadByKey();

        return _processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY;
			}
			set
			{
        if (CanAutoLoad("APLICENDRTYPEKEY")) LoadByKey();

        bool propertyChanged = false;

        if (_processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY != value)
				{ 
          _processStateEndorsementStatusCheckBaseData.SetDirty("APLICENDRTYPEKEY");
					propertyChanged = true;
				}

        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _processStateEndorsementStatusCheckBaseData.SetNull("APLICENDRTYPEKEY");
          _processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _processStateEndorsementStatusCheckBaseData.SetNotNull("APLICENDRTYPEKEY");
          _processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY = value;
        }

        if (propertyChanged) 
          InternalOnPropertyChanged("APLICENDRTYPEKEY", _processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY);
			}
		}

		public virtual int ProcessStateEndorsementStatusCheckKey
		{
			get
			{
        return _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY;
			}
			set
			{
        bool isChangedKeys = false;
				bool propertyChanged = false;

        if (_processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY != value)
				{ 
          _processStateEndorsementStatusCheckBaseData.SetDirty("APLICPROCSTATECHKENDRKEY");
					propertyChanged = true;

					IsValid = false;
					IsLoaded = false;

					isChangedKeys = true;
				}

        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _processStateEndorsementStatusCheckBaseData.SetNull("APLICPROCSTATECHKENDRKEY");
          _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _processStateEndorsementStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKENDRKEY");
          _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY = value;
        }

        if (isChangedKeys) NotifyParent();

        if (propertyChanged)
          InternalOnPropertyChanged("APLICPROCSTATECHKENDRKEY", _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY);
			}
		}

		public virtual int ProcessStateStatusCheck
		{
			get
			{
        if (CanAutoLoad("APLICPROCSTATECHKKEY")) LoadByKey();

        return _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY;
			}
			set
			{
        if (CanAutoLoad("APLICPROCSTATECHKKEY")) LoadByKey();

        bool propertyChanged = false;

        if (_processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY != value)
				{ 
          _processStateEndorsementStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");
					propertyChanged = true;
				}

        if (Welririx.Core.Business.Component.IsEmptyValue(value))
        {
          _processStateEndorsementStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
          _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _processStateEndorsementStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
          _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY = value;
        }

        if (propertyChanged) 
          InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY);
			}
		}

    public override string SystemLicense
    {
      get { return "CDR Licensing"; }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _processStateEndorsementStatusCheckBaseData;
      }
    }

		public override object GetDataValue(string name)
		{
      object uValue = null;

      switch (name.ToUpper())
      {
        case "APLICENDRTYPEKEY":
        {
          if (CanAutoLoad(name)) LoadByKey();

          uValue = _processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY;
        break;
        }
        case "APLICPROCSTATECHKENDRKEY":
        {
          uValue = _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY;
        break;
        }
        case "APLICPROCSTATECHKKEY":
        {
          if (CanAutoLoad(name)) LoadByKey();

          uValue = _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY;
        break;
        }
        default:
        {
          uValue = base.GetDataValue(name);
        break;
        }
      }

      return uValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProcessStateEndorsementStatusCheckBase.GetSchemaTable(out oTable);
		}

    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return ProcessStateEndorsementStatusCheckBase.GetSchemaTable(out oTable);
    }

    public override Result SetDataValue(string name, object value)
		{
      Result result = Result.Success;

      switch (name.ToUpper())
      {
        case "APLICENDRTYPEKEY":
          {
            if (CanAutoLoad(name)) LoadByKey();

            if (value is Int32)
            {
              if ((Int32)value != _processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY)
              { 
                _processStateEndorsementStatusCheckBaseData.SetDirty("APLICENDRTYPEKEY");

                _processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY = (Int32)value;
                InternalOnPropertyChanged("APLICENDRTYPEKEY", _processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY);
              }

              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateEndorsementStatusCheckBaseData.SetNull("APLICENDRTYPEKEY");
              }
              else
              {
                _processStateEndorsementStatusCheckBaseData.SetNotNull("APLICENDRTYPEKEY");
              }
            }
            else
            {
              result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
          break;
        }
        case "APLICPROCSTATECHKENDRKEY":
          {
            if (value is Int32)
            {
              if ((Int32)value != _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY)
              { 
                _processStateEndorsementStatusCheckBaseData.SetDirty("APLICPROCSTATECHKENDRKEY");
								IsValid = false;
								IsLoaded = false;

                _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY = (Int32)value;
                NotifyParent();
                InternalOnPropertyChanged("APLICPROCSTATECHKENDRKEY", _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY);
              }

              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateEndorsementStatusCheckBaseData.SetNull("APLICPROCSTATECHKENDRKEY");
              }
              else
              {
                _processStateEndorsementStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKENDRKEY");
              }
            }
            else
            {
              result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
          break;
        }
        case "APLICPROCSTATECHKKEY":
          {
            if (CanAutoLoad(name)) LoadByKey();

            if (value is Int32)
            {
              if ((Int32)value != _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY)
              { 
                _processStateEndorsementStatusCheckBaseData.SetDirty("APLICPROCSTATECHKKEY");

                _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY = (Int32)value;
                InternalOnPropertyChanged("APLICPROCSTATECHKKEY", _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY);
              }

              if (Welririx.Core.Business.Component.IsEmptyValue(value))
              {
                _processStateEndorsementStatusCheckBaseData.SetNull("APLICPROCSTATECHKKEY");
              }
              else
              {
                _processStateEndorsementStatusCheckBaseData.SetNotNull("APLICPROCSTATECHKKEY");
              }
            }
            else
            {
              result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
            }
          break;
        }
        default:
        {
          result = base.SetDataValue(name, value);
        break;
        }
      }

      return result;
		}

		public override void SetDefaultValues()
		{
      _processStateEndorsementStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
      _processStateEndorsementStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _processStateEndorsementStatusCheckBaseData.APLICENDRTYPEKEY = NullDefault.IntDefault;
      _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKENDRKEY = NullDefault.IntDefault;
      _processStateEndorsementStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
      _processStateEndorsementStatusCheckBaseData.ENDRSTAT = "A";
      _processStateEndorsementStatusCheckBaseData.MODBY = NullDefault.StringDefault;
      _processStateEndorsementStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
       base.SetDefaultValues();
		}
  }
}
