using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.BusinessLicense
{
/// <summary>
  /// This type supports the Welririx E1 infrastructure and is not intended to be used directly from your code.
  /// </summary>

  #region ReviewProblemCollectionBase

  [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class ReviewProblemCollectionBase : ComponentCollection, IReviewProblemCollectionBase
  {
    private ReviewProblemBase.ReviewProblemBaseData _reviewProblemBaseData =
      new ReviewProblemBase.ReviewProblemBaseData();

    public ReviewProblemCollectionBase()
    {
      m_sTableName = "LICREVIEWPROB";

      KeyColumns.Add(new DBRef(m_sTableName, "APLICPROBKEY"));
      ParentLinkages.Add(new DBParentLinkage("APLICREVIEWKEY", "APLICREVIEWKEY", "LICREVIEW"));
      SetDefaultValues();
    }

    public ReviewProblemCollectionBase(SerializationInfo info, StreamingContext context)
    : base(info, context)
    {
      m_sTableName = "LICREVIEWPROB";


      KeyColumns.Add(new DBRef(m_sTableName, "APLICPROBKEY"));
      ParentLinkages.Add(new DBParentLinkage("APLICREVIEWKEY", "APLICREVIEWKEY", "LICREVIEW"));
      SetDefaultValues();
    }

    #region PublicProperties

    protected override string ChildMoniker
    {
      get
      {
        return "Welririx.CDR.BusinessLicense.ReviewProblem";
      }
    }
    public virtual string CodeViolation
    {
      get
      {
        if (CanAutoLoad("PROBLEM"))
        {
          this.LoadByKey();
        }

        return _reviewProblemBaseData.PROBLEM;
      }
      set
      {

        if (CanAutoLoad("PROBLEM"))
        {
          this.LoadByKey();
        }

        bool notify = false;
        if (_reviewProblemBaseData.PROBLEM != value)
        {
          _reviewProblemBaseData.SetDirty("PROBLEM");
          notify = true;
        }

        if (IsEmptyValue(value))
        {
          _reviewProblemBaseData.SetNull("PROBLEM");
          _reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
        }
        else
        {
          _reviewProblemBaseData.SetNotNull("PROBLEM");
          _reviewProblemBaseData.PROBLEM = value;
        }

        if (notify)
        {
          InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
        }
      }
    }
    public virtual string RecordedBy
    {
      get
      {
        if (CanAutoLoad("RECBY"))
        {
          this.LoadByKey();
        }

        return _reviewProblemBaseData.RECBY;
      }
      set
      {

        if (CanAutoLoad("RECBY"))
        {
          this.LoadByKey();
        }

        bool notify = false;
        if (_reviewProblemBaseData.RECBY != value)
        {
          _reviewProblemBaseData.SetDirty("RECBY");
          notify = true;
        }

        if (IsEmptyValue(value))
        {
          _reviewProblemBaseData.SetNull("RECBY");
          _reviewProblemBaseData.RECBY = NullDefault.StringDefault;
        }
        else
        {
          _reviewProblemBaseData.SetNotNull("RECBY");
          _reviewProblemBaseData.RECBY = value;
        }

        if (notify)
        {
          InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
        }
      }
    }
    public virtual string Resolution
    {
      get
      {
        if (CanAutoLoad("RESOLVECODE"))
        {
          this.LoadByKey();
        }

        return _reviewProblemBaseData.RESOLVECODE;
      }
      set
      {

        if (CanAutoLoad("RESOLVECODE"))
        {
          this.LoadByKey();
        }

        bool notify = false;
        if (_reviewProblemBaseData.RESOLVECODE != value)
        {
          _reviewProblemBaseData.SetDirty("RESOLVECODE");
          notify = true;
        }

        if (IsEmptyValue(value))
        {
          _reviewProblemBaseData.SetNull("RESOLVECODE");
          _reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
        }
        else
        {
          _reviewProblemBaseData.SetNotNull("RESOLVECODE");
          _reviewProblemBaseData.RESOLVECODE = value;
        }

        if (notify)
        {
          InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
        }
      }
    }
    public virtual string ResolvedBy
    {
      get
      {
        if (CanAutoLoad("RESBY"))
        {
          this.LoadByKey();
        }

        return _reviewProblemBaseData.RESBY;
      }
      set
      {

        if (CanAutoLoad("RESBY"))
        {
          this.LoadByKey();
        }

        bool notify = false;
        if (_reviewProblemBaseData.RESBY != value)
        {
          _reviewProblemBaseData.SetDirty("RESBY");
          notify = true;
        }

        if (IsEmptyValue(value))
        {
          _reviewProblemBaseData.SetNull("RESBY");
          _reviewProblemBaseData.RESBY = NullDefault.StringDefault;
        }
        else
        {
          _reviewProblemBaseData.SetNotNull("RESBY");
          _reviewProblemBaseData.RESBY = value;
        }

        if (notify)
        {
          InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
        }
      }
    }
    public virtual int Review
    {
      get
      {
        if (CanAutoLoad("APLICREVIEWKEY"))
        {
          this.LoadByKey();
        }

        return _reviewProblemBaseData.APLICREVIEWKEY;
      }
      set
      {

        if (CanAutoLoad("APLICREVIEWKEY"))
        {
          this.LoadByKey();
        }

        bool notify = false;
        if (_reviewProblemBaseData.APLICREVIEWKEY != value)
        {
          _reviewProblemBaseData.SetDirty("APLICREVIEWKEY");
          notify = true;
        }

        if (IsEmptyValue(value))
        {
          _reviewProblemBaseData.SetNull("APLICREVIEWKEY");
          _reviewProblemBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
        }
        else
        {
          _reviewProblemBaseData.SetNotNull("APLICREVIEWKEY");
          _reviewProblemBaseData.APLICREVIEWKEY = value;
        }

        if (notify)
        {
          InternalOnPropertyChanged("APLICREVIEWKEY", _reviewProblemBaseData.APLICREVIEWKEY);
        }
      }
    }

    public virtual int ReviewProblemKey
    {
      get
      {
                return _reviewProblemBaseData.APLICPROBKEY;
      }
      set
      {

        bool notifyParent = false;
        bool notify = false;
        if (_reviewProblemBaseData.APLICPROBKEY != value)
        {
          _reviewProblemBaseData.SetDirty("APLICPROBKEY");
          notify = true;
          IsValid = false;
          IsLoaded = false;
          notifyParent = true;
        }

        if (IsEmptyValue(value))
        {
          _reviewProblemBaseData.SetNull("APLICPROBKEY");
          _reviewProblemBaseData.APLICPROBKEY = NullDefault.IntDefault;
        }
        else
        {
          _reviewProblemBaseData.SetNotNull("APLICPROBKEY");
          _reviewProblemBaseData.APLICPROBKEY = value;
        }


        if (notifyParent)
        {
          NotifyParent();
        }

        if (notify)
        {
          InternalOnPropertyChanged("APLICPROBKEY", _reviewProblemBaseData.APLICPROBKEY);
        }
      }
    }
    public override string SystemLicense
    {
      get
      {
        return "CDR Licensing";
      }
    }
    [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return this._reviewProblemBaseData as IComponentData;
      }
    }

    #endregion



    #region Methods
    #region ComponentCollection

    // This method returns the data value for the given property
    public override object GetDataValue(string name)
    {
      object retVal;
      switch (name.ToUpper())
      {
        case "APLICPROBKEY":
          retVal = this._reviewProblemBaseData.APLICPROBKEY;
          break;
        case "APLICREVIEWKEY":
          if (CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          retVal = this._reviewProblemBaseData.APLICREVIEWKEY;
          break;
        case "PROBLEM":
          if (CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          retVal = this._reviewProblemBaseData.PROBLEM;
          break;
        case "RECBY":
          if (CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          retVal = this._reviewProblemBaseData.RECBY;
          break;
        case "RESBY":
          if (CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          retVal = this._reviewProblemBaseData.RESBY;
          break;
        case "RESOLVECODE":
          if (CanAutoLoad(name))
          {
            this.LoadByKey();
          }
          retVal = this._reviewProblemBaseData.RESOLVECODE;
          break;
        default:
          retVal = base.GetDataValue(name);
          break;
      }
      return retVal;
    }

    public static Result GetSchemaTable(out SchemaTable oTable)
    {
       return ReviewProblemBase.GetSchemaTable(out oTable);
    }
    // This method returns schema information for this component
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      oTable = null;
      return ReviewProblemBase.GetSchemaTable(out oTable);
    }

    // This method sets the property for the given value
    public override Result SetDataValue(string name, object value)
    {
      Result result = Result.Success;

      switch (name.ToUpper())
      {
        case "APLICPROBKEY":
          if (value is int)
          {
            if ((int)value != this._reviewProblemBaseData.APLICPROBKEY)
            {
              _reviewProblemBaseData.SetDirty("APLICPROBKEY");
              IsValid = false;
              IsLoaded = false;
              this._reviewProblemBaseData.APLICPROBKEY = (int)value;
              NotifyParent();
              InternalOnPropertyChanged("APLICPROBKEY", _reviewProblemBaseData.APLICPROBKEY);
            }
            if (IsEmptyValue(value))
            {
              _reviewProblemBaseData.SetNull("APLICPROBKEY");
            }
            else
            {
              _reviewProblemBaseData.SetNotNull("APLICPROBKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "APLICREVIEWKEY":
         if (CanAutoLoad(name))
        {
          this.LoadByKey();
        }
          if (value is int)
          {
            if ((int)value != this._reviewProblemBaseData.APLICREVIEWKEY)
            {
              _reviewProblemBaseData.SetDirty("APLICREVIEWKEY");
              this._reviewProblemBaseData.APLICREVIEWKEY = (int)value;
              InternalOnPropertyChanged("APLICREVIEWKEY", _reviewProblemBaseData.APLICREVIEWKEY);
            }
            if (IsEmptyValue(value))
            {
              _reviewProblemBaseData.SetNull("APLICREVIEWKEY");
            }
            else
            {
              _reviewProblemBaseData.SetNotNull("APLICREVIEWKEY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
          }
          break;
        case "PROBLEM":
         if (CanAutoLoad(name))
        {
          this.LoadByKey();
        }
          if (value is string)
          {
            if ((string)value != this._reviewProblemBaseData.PROBLEM)
            {
              _reviewProblemBaseData.SetDirty("PROBLEM");
              this._reviewProblemBaseData.PROBLEM = (string)value;
              InternalOnPropertyChanged("PROBLEM", _reviewProblemBaseData.PROBLEM);
            }
            if (IsEmptyValue(value))
            {
              _reviewProblemBaseData.SetNull("PROBLEM");
            }
            else
            {
              _reviewProblemBaseData.SetNotNull("PROBLEM");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "RECBY":
         if (CanAutoLoad(name))
        {
          this.LoadByKey();
        }
          if (value is string)
          {
            if ((string)value != this._reviewProblemBaseData.RECBY)
            {
              _reviewProblemBaseData.SetDirty("RECBY");
              this._reviewProblemBaseData.RECBY = (string)value;
              InternalOnPropertyChanged("RECBY", _reviewProblemBaseData.RECBY);
            }
            if (IsEmptyValue(value))
            {
              _reviewProblemBaseData.SetNull("RECBY");
            }
            else
            {
              _reviewProblemBaseData.SetNotNull("RECBY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "RESBY":
         if (CanAutoLoad(name))
        {
          this.LoadByKey();
        }
          if (value is string)
          {
            if ((string)value != this._reviewProblemBaseData.RESBY)
            {
              _reviewProblemBaseData.SetDirty("RESBY");
              this._reviewProblemBaseData.RESBY = (string)value;
              InternalOnPropertyChanged("RESBY", _reviewProblemBaseData.RESBY);
            }
            if (IsEmptyValue(value))
            {
              _reviewProblemBaseData.SetNull("RESBY");
            }
            else
            {
              _reviewProblemBaseData.SetNotNull("RESBY");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
          }
          break;
        case "RESOLVECODE":
         if (CanAutoLoad(name))
        {
          this.LoadByKey();
        }
          if (value is string)
          {
            if ((string)value != this._reviewProblemBaseData.RESOLVECODE)
            {
              _reviewProblemBaseData.SetDirty("RESOLVECODE");
              this._reviewProblemBaseData.RESOLVECODE = (string)value;
              InternalOnPropertyChanged("RESOLVECODE", _reviewProblemBaseData.RESOLVECODE);
            }
            if (IsEmptyValue(value))
            {
              _reviewProblemBaseData.SetNull("RESOLVECODE");
            }
            else
            {
              _reviewProblemBaseData.SetNotNull("RESOLVECODE");
            }
          }
          else
          {
            result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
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
      _reviewProblemBaseData.ADDBY = NullDefault.StringDefault;
      _reviewProblemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _reviewProblemBaseData.APLICPROBKEY = NullDefault.IntDefault;
      _reviewProblemBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
      _reviewProblemBaseData.COMMENTS = NullDefault.StringDefault;
      _reviewProblemBaseData.MODBY = NullDefault.StringDefault;
      _reviewProblemBaseData.MODDTTM = NullDefault.DateTimeDefault;
      _reviewProblemBaseData.PROBLEM = NullDefault.StringDefault;
      _reviewProblemBaseData.RECBY = NullDefault.StringDefault;
      _reviewProblemBaseData.RECDT = NullDefault.DateTimeDefault;
      _reviewProblemBaseData.RECVER = NullDefault.StringDefault;
      _reviewProblemBaseData.RESBY = NullDefault.StringDefault;
      _reviewProblemBaseData.RESDT = NullDefault.DateTimeDefault;
      _reviewProblemBaseData.RESOLVECODE = NullDefault.StringDefault;
      _reviewProblemBaseData.RESVER = NullDefault.StringDefault;



      base.SetDefaultValues();
    }
    #endregion
        #endregion


    }
  #endregion
}
