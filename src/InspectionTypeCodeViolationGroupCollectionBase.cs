using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Collections.Generic;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Business.Validator;
using Welririx.Core.ServerInfo;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The base class for InspectionTypeCodeViolationGroupCollection.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class InspectionTypeCodeViolationGroupCollectionBase : LinkComponentCollection, IInspectionTypeCodeViolationGroupCollectionBase
    {
        private InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData _inspectionTypeCodeViolationGroupBaseData = new InspectionTypeCodeViolationGroupBase.InspectionTypeCodeViolationGroupBaseData();
        #region Default Constructor

		/// <summary>
		/// Constructor
		/// </summary>
        public InspectionTypeCodeViolationGroupCollectionBase()
		{
			m_sTableName = "LICINSPTYPECODEVIOLGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "LICINSPCODEVIOLGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "APLICINSPTYPEKEY"));
			
			SetDefaultValues();
		}

		#endregion

		#region Serializing Constructor
		
		/// <summary>
		/// Constructor supporting serialization and deserialization.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
        public InspectionTypeCodeViolationGroupCollectionBase(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context ) : base( info, context )
		{
			m_sTableName = "LICINSPTYPECODEVIOLGRP";
			KeyColumns.Add(new DBRef(m_sTableName, "LICINSPCODEVIOLGRPKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CODEVIOLGRP"));
			IDColumns.Add(new DBRef(m_sTableName, "APLICINSPTYPEKEY"));
			
			SetDefaultValues();
		}

		#endregion


		protected override string ChildMoniker
		{
			get
			{
                return "Welririx.CDR.BusinessLicense.InspectionTypeCodeViolationGroup";
			}
		}

		/// <summary>
        /// Gets/Sets the CodeViolationGroup associated with the InspectionTypeCodeViolationGroupCollectionBase
		/// </summary>
		public virtual   string CodeViolationGroup
		{
			get 
            {
                if (CanAutoLoad("CODEVIOLGRP")) 
                {
                    LoadByKey();
                }
                return _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
            }
			set 
			{
                if (CanAutoLoad("CODEVIOLGRP"))
				{
					LoadByKey();
				}
				bool bMustNotifyParent = false;
			    if(_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP != value)
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
					bMustNotifyParent = true;
					IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        this.InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;
                    }
				}
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
                    _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
                }
                else
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
                    _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = value;
                }
				if (bMustNotifyParent)
				{
					InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
				}
			}
		}

		/// <summary>
        /// Gets/Sets the APLICINSPTYPEKEY associated with the InspectionTypeCodeViolationGroupCollectionBase
		/// </summary>
		public virtual   int InspectionType
		{
			get 
            {
                if (CanAutoLoad("APLICINSPTYPEKEY")) 
                {
                    LoadByKey();
                }
                return _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY;
            }
			set 
			{
                if (CanAutoLoad("APLICINSPTYPEKEY"))
				{
					LoadByKey();
				}
				bool bMustNotifyParent = false;
			    if(_inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY != value)
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("APLICINSPTYPEKEY");
					bMustNotifyParent = true;
					IsValid = false;
                    if (Component.IsEmptyValue(value))
                    {
                        this.InspectionTypeCodeViolationGroupKey = NullDefault.IntDefault;
                    }
				}
                if (Component.IsEmptyValue(value))
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNull("APLICINSPTYPEKEY");
                    _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _inspectionTypeCodeViolationGroupBaseData.SetNotNull("APLICINSPTYPEKEY");
                    _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY = value;
                }
				if (bMustNotifyParent)
				{
					InternalOnPropertyChanged("APLICINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY);
				}
			}
		}

		/// <summary>
        /// Gets/Sets the LICINSPCODEVIOLGRPKEY associated with the InspectionTypeCodeViolationGroupCollectionBase
		/// </summary>
		public virtual   int InspectionTypeCodeViolationGroupKey
		{
			get { return _inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY; }
			set 
			{
			    bool bMustNotifyParent = false;
			    bool bMustNotifyThis = false;
			    if(_inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY != value)
				{
					_inspectionTypeCodeViolationGroupBaseData.SetDirty("LICINSPCODEVIOLGRPKEY");
					bMustNotifyThis = true;
					IsValid = false;
					IsLoaded = false;
					bMustNotifyParent = true;
				}
    			if (Component.IsEmptyValue(value))
    			{
    				_inspectionTypeCodeViolationGroupBaseData.SetNull("LICINSPCODEVIOLGRPKEY");
    				_inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
    			}
    			else
    			{
    				_inspectionTypeCodeViolationGroupBaseData.SetNotNull("LICINSPCODEVIOLGRPKEY");
    				_inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY = value;
    			}
				if (bMustNotifyParent)
				{
					NotifyParent();
				}
				if (bMustNotifyThis)
				{
					InternalOnPropertyChanged("LICINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY);
				}
			}
		}

        /// <summary>
        /// Gets the System which the component is supporting 
        /// </summary>
        public override  string SystemLicense
        {
            get { return "CDR Licensing"; }
        }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Courier)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
                return _inspectionTypeCodeViolationGroupBaseData;
			}
		}

		/// <summary>
		/// Gets the value associated to the specified property.
		/// </summary>
		/// <param name="name">The name of the property to retrieve</param>
		/// <returns></returns>
		public override object GetDataValue(string name)
		{
			object oPropertyValue = null;
			switch(name.ToUpper())
			{
				case "APLICINSPTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oPropertyValue = _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY;
					break;
				case "CODEVIOLGRP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oPropertyValue = _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP;
					break;
				case "LICINSPCODEVIOLGRPKEY":
					oPropertyValue = _inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY;
					break;
				default:
					oPropertyValue = base.GetDataValue (name);
					break;
			}

			return oPropertyValue;
		}

        public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionTypeCodeViolationGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of the specified property.
		/// </summary>
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">The value to set the property with.</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
				case "APLICINSPTYPEKEY":
                    if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is int)
					{
						if (Convert.ToInt32(value) != _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("APLICINSPTYPEKEY");
							IsValid = false;
						    _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY = Convert.ToInt32(value);
							InternalOnPropertyChanged("APLICINSPTYPEKEY", _inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY);
                            if (Component.IsEmptyValue(value))
                            {
                                SetDataValue("LICINSPCODEVIOLGRPKEY", NullDefault.IntDefault);
                            }
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("APLICINSPTYPEKEY");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("APLICINSPTYPEKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "CODEVIOLGRP":
                    if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if (Convert.ToString(value) != _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("CODEVIOLGRP");
							IsValid = false;
						    _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = Convert.ToString(value);
							InternalOnPropertyChanged("CODEVIOLGRP", _inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP);
							if (Component.IsEmptyValue(value))
							{
							    SetDataValue("LICINSPCODEVIOLGRPKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("CODEVIOLGRP");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("CODEVIOLGRP");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
					}
					break;
				case "LICINSPCODEVIOLGRPKEY":
					if (value is int)
					{
						if (Convert.ToInt32(value) != _inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY)
						{
							_inspectionTypeCodeViolationGroupBaseData.SetDirty("LICINSPCODEVIOLGRPKEY");
							IsValid = false;
							IsLoaded = false;
						    _inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY = Convert.ToInt32(value);
							NotifyParent();
							InternalOnPropertyChanged("LICINSPCODEVIOLGRPKEY", _inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNull("LICINSPCODEVIOLGRPKEY");
						}
						else
						{
							_inspectionTypeCodeViolationGroupBaseData.SetNotNull("LICINSPCODEVIOLGRPKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;
		}

		public override void SetDefaultValues()
		{
			_inspectionTypeCodeViolationGroupBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionTypeCodeViolationGroupBaseData.CODEVIOLGRP = NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionTypeCodeViolationGroupBaseData.LICINSPCODEVIOLGRPKEY = NullDefault.IntDefault;
			_inspectionTypeCodeViolationGroupBaseData.MODBY = NullDefault.StringDefault;
			_inspectionTypeCodeViolationGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

    }

}
