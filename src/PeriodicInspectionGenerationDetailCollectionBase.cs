using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	///    The base CDRBusinessLicenseCollection  for PeriodicInspectionGenerationDetailCollection
	///
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PeriodicInspectionGenerationDetailCollectionBase : Welririx.Core.Business.ComponentCollection, IPeriodicInspectionGenerationDetailCollectionBase
	{
		private PeriodicInspectionGenerationDetailBase.PeriodicInspectionGenerationDetailBaseData _periodicInspectionGenerationDetailBaseData = new PeriodicInspectionGenerationDetailBase.PeriodicInspectionGenerationDetailBaseData();

		public PeriodicInspectionGenerationDetailCollectionBase()
			:base()
		{
			m_sTableName = "LICPERDINSPGENDTL";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICPERDGENDTLKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICPERDGENKEY", "APLICPERDGENKEY", "LICPERDINSPGEN"));
			SetDefaultValues();
		}
		
		public PeriodicInspectionGenerationDetailCollectionBase(SerializationInfo info,StreamingContext context):base(info, context)
		{
			m_sTableName = "LICPERDINSPGENDTL";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICPERDGENDTLKEY"));
            ParentLinkages.Add(new DBParentLinkage("APLICPERDGENKEY", "APLICPERDGENKEY", "LICPERDINSPGEN"));
			SetDefaultValues();
		}

        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.BusinessLicense.PeriodicInspectionGenerationDetail"; }
        }

    #region Properties        
      /// <summary>
      /// Get or Set the Inspection of the PeriodicInspectionGenerationDetail object.
      /// </summary>
      /// <returns>System.Int32</returns>
		public virtual System.Int32 Inspection
		{
			get
			{
				if (CanAutoLoad("APLICINSPKEY"))
				    LoadByKey();
				return _periodicInspectionGenerationDetailBaseData.APLICINSPKEY;
			}

			set
			{
                if (CanAutoLoad("APLICINSPKEY"))
				    LoadByKey();
                bool isOnPropertyChanged = false;
                if (_periodicInspectionGenerationDetailBaseData.APLICINSPKEY != value)
                {
					_periodicInspectionGenerationDetailBaseData.SetDirty("APLICINSPKEY");
                    isOnPropertyChanged = true;
                }
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationDetailBaseData.SetNull("APLICINSPKEY");
					_periodicInspectionGenerationDetailBaseData.APLICINSPKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationDetailBaseData.SetNotNull("APLICINSPKEY");
					_periodicInspectionGenerationDetailBaseData.APLICINSPKEY = value;
				}
                if (isOnPropertyChanged)
                    InternalOnPropertyChanged("APLICINSPKEY", _periodicInspectionGenerationDetailBaseData.APLICINSPKEY);
			}
		}
		
			
      /// <summary>
      /// Get or Set the LicenseApplication of the PeriodicInspectionGenerationDetail object.
      /// </summary>
      /// <returns>System.Int32</returns>
		public virtual System.Int32 LicenseApplication
		{
			get
			{
				if (CanAutoLoad("APLICKEY"))
				    LoadByKey();
				return _periodicInspectionGenerationDetailBaseData.APLICKEY;
			}

			set
			{
                if (CanAutoLoad("APLICKEY"))
				    LoadByKey();
                bool isOnPropertyChanged = false;
                if (_periodicInspectionGenerationDetailBaseData.APLICKEY != value)
                {
					_periodicInspectionGenerationDetailBaseData.SetDirty("APLICKEY");
                    isOnPropertyChanged = true;
                }
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationDetailBaseData.SetNull("APLICKEY");
					_periodicInspectionGenerationDetailBaseData.APLICKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationDetailBaseData.SetNotNull("APLICKEY");
					_periodicInspectionGenerationDetailBaseData.APLICKEY = value;
				}
                if (isOnPropertyChanged)
                    InternalOnPropertyChanged("APLICKEY", _periodicInspectionGenerationDetailBaseData.APLICKEY);
			}
		}
		
			
      /// <summary>
      /// Get or Set the PeriodicInspectionGeneration of the PeriodicInspectionGenerationDetail object.
      /// </summary>
      /// <returns>System.Int32</returns>
		public virtual System.Int32 PeriodicInspectionGeneration
		{
			get
			{
				if (CanAutoLoad("APLICPERDGENKEY"))
				    LoadByKey();
				return _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY;
			}

			set
			{
                if (CanAutoLoad("APLICPERDGENKEY"))
				    LoadByKey();
                bool isOnPropertyChanged = false;
                if (_periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY != value)
                {
					_periodicInspectionGenerationDetailBaseData.SetDirty("APLICPERDGENKEY");
                    isOnPropertyChanged = true;
                }
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationDetailBaseData.SetNull("APLICPERDGENKEY");
					_periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationDetailBaseData.SetNotNull("APLICPERDGENKEY");
					_periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY = value;
				}
                if (isOnPropertyChanged)
                    InternalOnPropertyChanged("APLICPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY);
			}
		}
		
			
      /// <summary>
      /// Get or Set the PeriodicInspectionGenerationDetailKey of the PeriodicInspectionGenerationDetail object.
      /// </summary>
      /// <returns>System.Int32</returns>
		public virtual System.Int32 PeriodicInspectionGenerationDetailKey
		{
			get
			{
				return _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY;
			}
			set
			{
			    bool isOnPropertyChanged = false;
			    bool isKeyChanged = false;
				if (_periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY != value)
				{
					_periodicInspectionGenerationDetailBaseData.SetDirty("APLICPERDGENDTLKEY");
					isKeyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isOnPropertyChanged = true;
				}
				if (IsEmptyValue(value))
				{
					_periodicInspectionGenerationDetailBaseData.SetNull("APLICPERDGENDTLKEY");				
					_periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationDetailBaseData.SetNotNull("APLICPERDGENDTLKEY");				
					_periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY = value;
				}
				if (isOnPropertyChanged)
				    NotifyParent();
				if (isKeyChanged)
                    InternalOnPropertyChanged("APLICPERDGENDTLKEY", _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY);
            }
        }
		
		public override string SystemLicense { get { return "CDR Licensing"; } }

    #endregion
	
	#region UnderlyingDataStore
   		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
   		public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _periodicInspectionGenerationDetailBaseData;
            }
        }
    #endregion

        #region DataValue Get/Set methods
        public override object GetDataValue(string name)
        {
            object result = null;

            switch (name.ToUpper())
            {
                case "APLICINSPKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _periodicInspectionGenerationDetailBaseData.APLICINSPKEY;
                    break;

                case "APLICKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _periodicInspectionGenerationDetailBaseData.APLICKEY;
                    break;

                case "APLICPERDGENDTLKEY":
                    result = _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY;
                    break;

                case "APLICPERDGENKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    result = _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY;
                    break;

                default:
                    result = base.GetDataValue(name);
                    break;
            }

            return result;
        }

        #endregion
        

        #region Schema
		public static Result GetSchemaTable(out SchemaTable oTable)
		{	
			return PeriodicInspectionGenerationDetailBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return PeriodicInspectionGenerationDetailBase.GetSchemaTable(out oTable);
		}
    #endregion
        
        #region SetDataValue
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper())
            {
                case "APLICINSPKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((Int32)value != _periodicInspectionGenerationDetailBaseData.APLICINSPKEY)
                        {
                            _periodicInspectionGenerationDetailBaseData.SetDirty("APLICINSPKEY");
                            _periodicInspectionGenerationDetailBaseData.APLICINSPKEY = (Int32)value;
                            InternalOnPropertyChanged("APLICINSPKEY", _periodicInspectionGenerationDetailBaseData.APLICINSPKEY);
                        }

                        if (IsEmptyValue(value))
                            _periodicInspectionGenerationDetailBaseData.SetNull("APLICINSPKEY");
                        else
                            _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICINSPKEY");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "APLICKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((Int32)value != _periodicInspectionGenerationDetailBaseData.APLICKEY)
                        {
                            _periodicInspectionGenerationDetailBaseData.SetDirty("APLICKEY");
                            _periodicInspectionGenerationDetailBaseData.APLICKEY = (Int32)value;
                            InternalOnPropertyChanged("APLICKEY", _periodicInspectionGenerationDetailBaseData.APLICKEY);
                        }

                        if (IsEmptyValue(value))
                            _periodicInspectionGenerationDetailBaseData.SetNull("APLICKEY");
                        else
                            _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICKEY");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "APLICPERDGENDTLKEY":
                    if (value is System.Int32)
                    {
                        if ((Int32)value != _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY)
                        {
                            _periodicInspectionGenerationDetailBaseData.SetDirty("APLICPERDGENDTLKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY = (Int32)value;
                            NotifyParent();
                            InternalOnPropertyChanged("APLICPERDGENDTLKEY", _periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY);
                        }

                        if (IsEmptyValue(value))
                            _periodicInspectionGenerationDetailBaseData.SetNull("APLICPERDGENDTLKEY");
                        else
                            _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICPERDGENDTLKEY");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;
                case "APLICPERDGENKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.Int32)
                    {
                        if ((Int32)value != _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY)
                        {
                            _periodicInspectionGenerationDetailBaseData.SetDirty("APLICPERDGENKEY");
                            _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY = (Int32)value;
                            InternalOnPropertyChanged("APLICPERDGENKEY", _periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY);
                        }

                        if (IsEmptyValue(value))
                            _periodicInspectionGenerationDetailBaseData.SetNull("APLICPERDGENKEY");
                        else
                            _periodicInspectionGenerationDetailBaseData.SetNotNull("APLICPERDGENKEY");
                    }
                    else
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    break;

                default:
                    result = base.SetDataValue(name, value);
                    break;
            }

            return result;
        }
        #endregion
        
        #region Default Values
        
        public override void SetDefaultValues()
        {
			_periodicInspectionGenerationDetailBaseData.ADDBY = NullDefault.StringDefault;
			_periodicInspectionGenerationDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_periodicInspectionGenerationDetailBaseData.APLICINSPKEY = NullDefault.IntDefault;
			_periodicInspectionGenerationDetailBaseData.APLICKEY = NullDefault.IntDefault;
			_periodicInspectionGenerationDetailBaseData.APLICPERDGENDTLKEY = NullDefault.IntDefault;
			_periodicInspectionGenerationDetailBaseData.APLICPERDGENKEY = NullDefault.IntDefault;
			_periodicInspectionGenerationDetailBaseData.MODBY = NullDefault.StringDefault;
			_periodicInspectionGenerationDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
            
            base.SetDefaultValues();
        }
        #endregion
    }
}
