using System;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
 	/// Base class for Component Collection for Component
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Vendor Code Writer Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionDetailTypeCollectionBase : ComponentCollection ,
	 IInspectionDetailTypeCollectionBase 
	{ 

		#region Constructors
		public InspectionDetailTypeCollectionBase() : base()
		{
			// Table Name
			m_sTableName = "LICINSPDETAILTYPE"; 
 
			// Key Column
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICINSPDTLTYPEKEY"));

			// Foreign Keys
			this.ParentLinkages.Add(new DBParentLinkage("APLICINSPTYPEKEY", "APLICINSPTYPEKEY", "LICINSPTYPE"));

 			SetDefaultValues();
		}

		//===============================================================
		public InspectionDetailTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Table Name
			m_sTableName = "LICINSPDETAILTYPE"; 
 
			// Key Column
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICINSPDTLTYPEKEY"));

			// Foreign Keys
			this.ParentLinkages.Add(new DBParentLinkage("APLICINSPTYPEKEY", "APLICINSPTYPEKEY", "LICINSPTYPE"));

 			SetDefaultValues();
		}
		#endregion

		#region Properties

		//===============================================================
		protected override String ChildMoniker        
		{			
			get
			{
				return "Welririx.CDR.BusinessLicense.InspectionDetailType"; 
			}
		}

		public virtual Int32 AddOnProcessState
		{
			get
			{
				if ( this.CanAutoLoad("PROCESSSTATEKEY") )
				{
					this.LoadByKey();
				}                
                
				return _inspectionDetailTypeBaseData.PROCESSSTATEKEY;
			}
			set
			{			 
				if ( this.CanAutoLoad("PROCESSSTATEKEY") )
				{
					this.LoadByKey();
				}             

				bool bLastChange = false;
				if ( _inspectionDetailTypeBaseData.PROCESSSTATEKEY != value )
				{                    
					_inspectionDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
					bLastChange = true;
				}

				if ( Component.IsEmptyValue(value) )
				{
					_inspectionDetailTypeBaseData.SetNull("PROCESSSTATEKEY");
					_inspectionDetailTypeBaseData.PROCESSSTATEKEY = NullDefault.IntDefault; 
				}
				else
				{
					_inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
					_inspectionDetailTypeBaseData.PROCESSSTATEKEY = value;
				}				

				if ( bLastChange == true )
				{
					this.InternalOnPropertyChanged( "PROCESSSTATEKEY", _inspectionDetailTypeBaseData.PROCESSSTATEKEY );
				} 
			}
		}

		public virtual Int32 InspectionDetailTypeKey
		{
			get
			{				 
				return _inspectionDetailTypeBaseData.APLICINSPDTLTYPEKEY;
			}
			set
			{			 
				bool bLastChange  = false;
				bool bParentChange = false;

				if ( _inspectionDetailTypeBaseData.APLICINSPDTLTYPEKEY != value )
				{                    
					_inspectionDetailTypeBaseData.SetDirty("APLICINSPDTLTYPEKEY");

					bParentChange = true;
					this.IsValid = false; 
					this.IsLoaded = false;
					     
					bLastChange = true;
				}

				if ( Component.IsEmptyValue(value) )
				{
					_inspectionDetailTypeBaseData.SetNull("APLICINSPDTLTYPEKEY");
					_inspectionDetailTypeBaseData.APLICINSPDTLTYPEKEY = NullDefault.IntDefault; 
				}
				else
				{
					_inspectionDetailTypeBaseData.SetNotNull("APLICINSPDTLTYPEKEY");
					_inspectionDetailTypeBaseData.APLICINSPDTLTYPEKEY = value;
				}				

				if ( bParentChange == true )
				{
					this.NotifyParent();
				} 

				if ( bLastChange == true )
				{
					this.InternalOnPropertyChanged( "APLICINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APLICINSPDTLTYPEKEY );
				} 
			}
		}

		public virtual Int32 InspectionType
		{
			get
			{
				if ( this.CanAutoLoad("APLICINSPTYPEKEY") )
				{
					this.LoadByKey();
				}             
                
				return _inspectionDetailTypeBaseData.APLICINSPTYPEKEY;
			}
			set
			{			 
				if ( this.CanAutoLoad("APLICINSPTYPEKEY") )
				{
					this.LoadByKey();
				}             

				bool bLastChange = false;
				if ( _inspectionDetailTypeBaseData.APLICINSPTYPEKEY != value )
				{                    
					_inspectionDetailTypeBaseData.SetDirty("APLICINSPTYPEKEY");
					bLastChange = true;
				}

				if ( Component.IsEmptyValue(value) )
				{
					_inspectionDetailTypeBaseData.SetNull("APLICINSPTYPEKEY");
					_inspectionDetailTypeBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault; 
				}
				else
				{
					_inspectionDetailTypeBaseData.SetNotNull("APLICINSPTYPEKEY");
					_inspectionDetailTypeBaseData.APLICINSPTYPEKEY = value;
				}				

				if ( bLastChange == true )
				{
					this.InternalOnPropertyChanged( "APLICINSPTYPEKEY", _inspectionDetailTypeBaseData.APLICINSPTYPEKEY );
				} 
			}
		}

		public override String SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow")]
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Public)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{				                                                
				return _inspectionDetailTypeBaseData;
			}
		}
						
		#endregion        

		#region Public Methods
		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch( name.ToUpper() )
			{ 
			case "APLICINSPDTLTYPEKEY":
				oValue = _inspectionDetailTypeBaseData.APLICINSPDTLTYPEKEY;
				break;
			case "APLICINSPTYPEKEY":
				if ( this.CanAutoLoad(name) )
				{
					this.LoadByKey();
				}
                
				oValue = _inspectionDetailTypeBaseData.APLICINSPTYPEKEY;
				break;
			case "PROCESSSTATEKEY":
				if ( this.CanAutoLoad(name) )
				{
					this.LoadByKey();
				}
                
				oValue = _inspectionDetailTypeBaseData.PROCESSSTATEKEY;
				break;
			default:
				oValue = base.GetDataValue(name);
				break; 
			}
			return oValue;
		}

		//===============================================================
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
		 return InspectionDetailTypeBase.GetSchemaTable(out oTable);
		}
		//===============================================================
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{         
		  oTable = null;
		  return InspectionDetailTypeBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch( name.ToUpper() )
			{ 
			case "APLICINSPDTLTYPEKEY":
				if (value is Int32)
				{
					if ((Int32)value != _inspectionDetailTypeBaseData.APLICINSPDTLTYPEKEY)
					{
						_inspectionDetailTypeBaseData.SetDirty("APLICINSPDTLTYPEKEY");

						this.IsValid = false; 
						this.IsLoaded = false;
							
						_inspectionDetailTypeBaseData.APLICINSPDTLTYPEKEY = (Int32)value;
							
						this.NotifyParent();
						this.InternalOnPropertyChanged( "APLICINSPDTLTYPEKEY", _inspectionDetailTypeBaseData.APLICINSPDTLTYPEKEY );
					}

					if ( Component.IsEmptyValue(value) )
					{
						_inspectionDetailTypeBaseData.SetNull("APLICINSPDTLTYPEKEY");
					}
					else
					{
						_inspectionDetailTypeBaseData.SetNotNull("APLICINSPDTLTYPEKEY");
					}
				}
				else
				{
					oResult = new Result( 28011L, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );					
				}
				break;
			case "APLICINSPTYPEKEY":
				if ( this.CanAutoLoad(name) )
				{
					this.LoadByKey();
				}
                
				if (value is Int32)
				{
					if ((Int32)value != _inspectionDetailTypeBaseData.APLICINSPTYPEKEY)
					{
						_inspectionDetailTypeBaseData.SetDirty("APLICINSPTYPEKEY");
						_inspectionDetailTypeBaseData.APLICINSPTYPEKEY = (Int32)value;
						this.InternalOnPropertyChanged( "APLICINSPTYPEKEY", _inspectionDetailTypeBaseData.APLICINSPTYPEKEY );
					}

					if ( Component.IsEmptyValue(value) )
					{
						_inspectionDetailTypeBaseData.SetNull("APLICINSPTYPEKEY");
					}
					else
					{
						_inspectionDetailTypeBaseData.SetNotNull("APLICINSPTYPEKEY");
					}
				}
				else
				{
					oResult = new Result( 28011L, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );					
				}
				break;
			case "PROCESSSTATEKEY":
				if ( this.CanAutoLoad(name) )
				{
					this.LoadByKey();
				}
                
				if (value is Int32)
				{
					if ((Int32)value != _inspectionDetailTypeBaseData.PROCESSSTATEKEY)
					{
						_inspectionDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
						_inspectionDetailTypeBaseData.PROCESSSTATEKEY = (Int32)value;
						this.InternalOnPropertyChanged( "PROCESSSTATEKEY", _inspectionDetailTypeBaseData.PROCESSSTATEKEY );
					}

					if ( Component.IsEmptyValue(value) )
					{
						_inspectionDetailTypeBaseData.SetNull("PROCESSSTATEKEY");
					}
					else
					{
						_inspectionDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
					}
				}
				else
				{
					oResult = new Result( 28011L, ResultSeverity.Error, this.LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value ) ) );					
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
			_inspectionDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.APLICINSPDTLTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.APLICINSPTYPEKEY = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
			_inspectionDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
			_inspectionDetailTypeBaseData.PROCESSSTATEKEY = NullDefault.IntDefault;

			base.SetDefaultValues(); 			 
		}
		#endregion                        
  private InspectionDetailTypeBase.InspectionDetailTypeBaseData _inspectionDetailTypeBaseData = new InspectionDetailTypeBase.InspectionDetailTypeBaseData();
	}
}
