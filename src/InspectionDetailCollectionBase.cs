namespace Welririx.CDR.BusinessLicense
{
using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;

using Welririx.Core.Business;

//************************************************************************
/// <summary>
/// A collection containing the inspection details. This
/// is a base class which provides methods and properties that
/// are not meant to be used directly - instead use the CDRLicensing
/// collections.
/// </summary>
//************************************************************************
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionDetailCollectionBase : ComponentCollection, IInspectionDetailCollectionBase
	{
		#region Contructors
        //====================================================
        /// <summary>
        /// Initializes a new instance of the InspectionDetailCollectionBase class.
        /// </summary>
        //====================================================
		public InspectionDetailCollectionBase()
		{
        	m_sTableName = "LICINSPDETAIL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICINSPDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICINSPKEY", "APLICINSPKEY", "LICINSP"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICINSPDTLTYPEKEY", "APLICINSPDTLTYPEKEY", "LICINSPDETAILTYPE"));
			SetDefaultValues();
		}

		public InspectionDetailCollectionBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			m_sTableName = "LICINSPDETAIL";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICINSPDTLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICINSPKEY", "APLICINSPKEY", "LICINSP"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICINSPDTLTYPEKEY", "APLICINSPDTLTYPEKEY", "LICINSPDETAILTYPE"));
			SetDefaultValues();
		}
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Moniker of the child
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.InspectionDetail";
			}
		}

		#endregion

		#region Public Virtual Properties

		/**
		 * Key of the parent inspection
		 */
		public virtual int Inspection 
		{
			get
			{
				if( CanAutoLoad("APLICINSPKEY") ) 
				{
					// Load By Key is used because it really does not matter which child is loaded as all the linking properties are updated when another child is load
					LoadByKey();
				}
				return _inspectionDetailBaseData.APLICINSPKEY;
			}
			set
			{
				if( CanAutoLoad("APLICINSPKEY") ) 
				{
					// Load By Key is used because it really does not matter which child is loaded as all the linking properties are updated when another child is load
					LoadByKey();
				}
				bool bNotify = false;
				if( _inspectionDetailBaseData.APLICINSPKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APLICINSPKEY");
					bNotify = true;
				}
				if(Component.IsEmptyValue(value)) 
				{
					_inspectionDetailBaseData.SetNull("APLICINSPKEY");
					_inspectionDetailBaseData.APLICINSPKEY = NullDefault.IntDefault;
				}
				else 
				{
					_inspectionDetailBaseData.SetNotNull("APLICINSPKEY");
					_inspectionDetailBaseData.APLICINSPKEY = value;
				}
				if (bNotify)
					InternalOnPropertyChanged("APLICINSPKEY", _inspectionDetailBaseData.APLICINSPKEY);
			}
		}

		/*****
        * Inspection detail key
        *****/
        public virtual int InspectionDetailKey 
		{ 
			get
			{
				return _inspectionDetailBaseData.APLICINSPDTLKEY;
			}
            set
			{
				bool bNotifyParent = false;
				bool bNotify = false;
				if(_inspectionDetailBaseData.APLICINSPDTLKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APLICINSPDTLKEY");
					bNotify = true;
					IsValid = false;
                    IsLoaded = false;
					bNotifyParent = true;
				}
				if(Component.IsEmptyValue(value)) 
				{
					_inspectionDetailBaseData.SetNull("APLICINSPDTLKEY");
					_inspectionDetailBaseData.APLICINSPDTLKEY = NullDefault.IntDefault;
				}
				else 
				{
					_inspectionDetailBaseData.SetNotNull("APLICINSPDTLKEY");
					_inspectionDetailBaseData.APLICINSPDTLKEY = value;
				}
				if(bNotifyParent)
					NotifyParent();
				if (bNotify)
					InternalOnPropertyChanged("APLICINSPDTLKEY", _inspectionDetailBaseData.APLICINSPDTLKEY);
			}
		}

		/**
		 * Key of the inspection detail type
		 */
		public virtual int InspectionDetailType 
		{
			get
			{
				if( CanAutoLoad("APLICINSPDTLTYPEKEY") ) 
				{
					// Load By Key is used because it really does not matter which child is loaded as all the linking properties are updated when another child is load
					LoadByKey();
				}
				return _inspectionDetailBaseData.APLICINSPDTLTYPEKEY;
			}
			set
			{
				if( CanAutoLoad("APLICINSPDTLTYPEKEY") ) 
				{
					// Load By Key is used because it really does not matter which child is loaded as all the linking properties are updated when another child is load
					LoadByKey();
				}
				bool bNotify = false;
				if( _inspectionDetailBaseData.APLICINSPDTLTYPEKEY != value)
				{
					_inspectionDetailBaseData.SetDirty("APLICINSPDTLTYPEKEY");
					bNotify = true;
				}
				if(Component.IsEmptyValue(value)) 
				{
					_inspectionDetailBaseData.SetNull("APLICINSPDTLTYPEKEY");
					_inspectionDetailBaseData.APLICINSPDTLTYPEKEY = NullDefault.IntDefault;
				}
				else 
				{
					_inspectionDetailBaseData.SetNotNull("APLICINSPDTLTYPEKEY");
					_inspectionDetailBaseData.APLICINSPDTLTYPEKEY = value;
				}
				if (bNotify)
					InternalOnPropertyChanged("APLICINSPDTLTYPEKEY", _inspectionDetailBaseData.APLICINSPDTLTYPEKEY);
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}
		#endregion

		#region Methods
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionDetailBaseData;
			}
		}

		public override object GetDataValue(string name)
		{
			object value = null;
			switch(name.ToUpper())
			{
				case "APLICINSPDTLKEY":
         			value = _inspectionDetailBaseData.APLICINSPDTLKEY;
         			break;
				case "APLICINSPDTLTYPEKEY":
         			if( CanAutoLoad(name) ) 
					{
						// Load By Key is used because it really does not matter which child is loaded as all the linking properties are updated when another child is load
						LoadByKey();
					}
         			value = _inspectionDetailBaseData.APLICINSPDTLTYPEKEY;
         			break;
				case "APLICINSPKEY":
         			if( CanAutoLoad(name) ) 
					{
						// Load By Key is used because it really does not matter which child is loaded as all the linking properties are updated when another child is load
						LoadByKey();
					}
         			value = _inspectionDetailBaseData.APLICINSPKEY;
         			break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}
		#endregion

		#region Static Methods
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionDetailBase.GetSchemaTable(out oTable);
		}
      
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionDetailBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region SetDataValue
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch(name.ToUpper())
			{
				case "APLICINSPDTLKEY":
					if(value is int)
					{
						if((int)value != _inspectionDetailBaseData.APLICINSPDTLKEY)
						{
							_inspectionDetailBaseData.SetDirty("APLICINSPDTLKEY");
							IsValid = false;
							IsLoaded = false;
							_inspectionDetailBaseData.APLICINSPDTLKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("APLICINSPDTLKEY", _inspectionDetailBaseData.APLICINSPDTLKEY);
						}
						if(Component.IsEmptyValue(value))
							_inspectionDetailBaseData.SetNull("APLICINSPDTLKEY");
						else
							_inspectionDetailBaseData.SetNotNull("APLICINSPDTLKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APLICINSPDTLTYPEKEY":
         			if( CanAutoLoad(name) ) 
					{
						// Load By Key is used because it really does not matter which child is loaded as all the linking properties are updated when another child is load
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _inspectionDetailBaseData.APLICINSPDTLTYPEKEY)
						{
							_inspectionDetailBaseData.SetDirty("APLICINSPDTLTYPEKEY");
							_inspectionDetailBaseData.APLICINSPDTLTYPEKEY = (int) value;
							InternalOnPropertyChanged("APLICINSPDTLTYPEKEY", _inspectionDetailBaseData.APLICINSPDTLTYPEKEY);
						}
						if(Component.IsEmptyValue(value))
							_inspectionDetailBaseData.SetNull("APLICINSPDTLTYPEKEY");
						else
							_inspectionDetailBaseData.SetNotNull("APLICINSPDTLTYPEKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APLICINSPKEY":
         			if( CanAutoLoad(name) ) 
					{
						// Load By Key is used because it really does not matter which child is loaded as all the linking properties are updated when another child is load
						LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _inspectionDetailBaseData.APLICINSPKEY)
						{
							_inspectionDetailBaseData.SetDirty("APLICINSPKEY");
							_inspectionDetailBaseData.APLICINSPKEY = (int) value;
							InternalOnPropertyChanged("APLICINSPKEY", _inspectionDetailBaseData.APLICINSPKEY);
						}
						if(Component.IsEmptyValue(value))
							_inspectionDetailBaseData.SetNull("APLICINSPKEY");
						else
							_inspectionDetailBaseData.SetNotNull("APLICINSPKEY");
					}
					else
					{
						result = new Result(28011, ResultSeverity.Severe, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion

		#region Default values
		public override void SetDefaultValues()
		{
			_inspectionDetailBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailBaseData.APLICINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APLICINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.APLICINSPKEY = NullDefault.IntDefault;
			_inspectionDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region Data Members
		private InspectionDetailBase.InspectionDetailBaseData _inspectionDetailBaseData = new InspectionDetailBase.InspectionDetailBaseData();
		#endregion
	}
}
