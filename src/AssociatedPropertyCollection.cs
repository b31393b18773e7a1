using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Collections;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Logging;
using Welririx.Core.Management;
using Welririx.Core.Transactions;


namespace Welririx.CDR.BusinessLicense
{
 	/// <summary>
	///Holds Associated Properties for License Application and associated components
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Component Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class AssociatedPropertyCollectionBase : Welririx.Core.Business.ComponentCollection, IAssociatedPropertyCollectionBase
	{
		/// <remarks>Underlying data structure that the component works with</remarks>
		private AssociatedPropertyBase.AssociatedPropertyBaseData _associatedPropertyBaseData = new AssociatedPropertyBase.AssociatedPropertyBaseData();			


	
	/// <summary>
	/// The default AssociatedPropertyCollectionBase constructor
	/// </summary>
	public AssociatedPropertyCollectionBase()
		{			
			m_sTableName = "LICASSOCADDR";
			KeyColumns.Add(new DBRef(m_sTableName,"APLICASSOCADDRKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICKEY","APLICKEY","LICAPPL"));
			SetDefaultValues();
		}

	/// <summary>
	/// The default AssociatedPropertyCollectionBase constructor for internal serialization
	/// </summary>
	public AssociatedPropertyCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{			
			m_sTableName = "LICASSOCADDR";
			KeyColumns.Add(new DBRef(m_sTableName,"APLICASSOCADDRKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICKEY","APLICKEY","LICAPPL"));
			SetDefaultValues();
		}
	

	/// <summary>
	/// The default child moniker as defined by the extension development framework
	/// </summary>
	protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.AssociatedProperty";
			}
		}	
	

	/// <summary>
	/// Connection to the AssociatedPropertyBaseData.ADDRKEY data element
	/// </summary>
	public virtual int Address
		{
			get
			{	
				if (CanAutoLoad("ADDRKEY"))
				{
					LoadByKey();
				}
			
				return _associatedPropertyBaseData.ADDRKEY;
			}
			set
			{
				//this call will check if it is a valid property name
				//will then load if necessary to ensure that it does not get confused
				//with an isDirty call
				if (CanAutoLoad("ADDRKEY"))
				{
					this.LoadByKey();
				}

				//housekeeping
				bool propertyChanged = false;
								
				if (_associatedPropertyBaseData.ADDRKEY != value)
				{
					this._associatedPropertyBaseData.SetDirty("ADDRKEY");
					propertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("ADDRKEY");
					_associatedPropertyBaseData.ADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("ADDRKEY");
					_associatedPropertyBaseData.ADDRKEY = value;
				}				

							
				//if we have changed something then throw the On Properly Changed handler
				if(propertyChanged)
				{
					InternalOnPropertyChanged("ADDRKEY",_associatedPropertyBaseData.ADDRKEY);
				}
			}
		}	
	

	
	/// <summary>
	/// Connection to the AssociatedPropertyBaseData.COMPKEY data element
	/// </summary>
	public virtual int Asset
		{
			get
			{	
				if (CanAutoLoad("COMPKEY"))
				{
					LoadByKey();
				}
			
				return _associatedPropertyBaseData.COMPKEY;
			}
			set
			{
				//this call will check if it is a valid property name
				//will then load if necessary to ensure that it does not get confused
				//with an isDirty call
				if (CanAutoLoad("COMPKEY"))
				{
					this.LoadByKey();
				}

				//housekeeping
				bool propertyChanged = false;
								
				if (_associatedPropertyBaseData.COMPKEY != value)
				{
					this._associatedPropertyBaseData.SetDirty("COMPKEY");
					propertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("COMPKEY");
					_associatedPropertyBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("COMPKEY");
					_associatedPropertyBaseData.COMPKEY = value;
				}				

							
				//if we have changed something then throw the On Properly Changed handler
				if(propertyChanged)
				{
					InternalOnPropertyChanged("COMPKEY",_associatedPropertyBaseData.COMPKEY);
				}
			}
		}	
	

	/// <summary>
	/// Connection to the AssociatedPropertyBaseData.APLICASSOCADDRKEY data element
	/// </summary>
	public virtual int AssociatedPropertyKey
		{
			get
			{				
				return _associatedPropertyBaseData.APLICASSOCADDRKEY;
			}
			set
			{

				//housekeeping
				bool isKey = false;
				bool propertyChanged = false;

				if (_associatedPropertyBaseData.APLICASSOCADDRKEY != value)
				{
					this._associatedPropertyBaseData.SetDirty("APLICASSOCADDRKEY");
					propertyChanged = true;
					
					//invalidate the component if we are a primary key so it forces the user to do a new load
					IsValid = false;
					IsLoaded = false;
					isKey = true;
				}

				if(IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("APLICASSOCADDRKEY");
					_associatedPropertyBaseData.APLICASSOCADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("APLICASSOCADDRKEY");
					_associatedPropertyBaseData.APLICASSOCADDRKEY = value;
				}				

				//if the key has changed then we need to tell the
				//collections
				if( isKey )
				{
					//notify any collections
					NotifyParent();
				}
							
				//if we have changed something then throw the On Properly Changed handler
				if(propertyChanged)
				{
					InternalOnPropertyChanged("APLICASSOCADDRKEY",_associatedPropertyBaseData.APLICASSOCADDRKEY);
				}
			}
		}	
	

	
	/// <summary>
	/// Connection to the AssociatedPropertyBaseData.BLDGFLOOR data element
	/// </summary>
	public virtual int BuildingFloor
		{
			get
			{	
				if (CanAutoLoad("BLDGFLOOR"))
				{
					LoadByKey();
				}
			
				return _associatedPropertyBaseData.BLDGFLOOR;
			}
			set
			{
				//this call will check if it is a valid property name
				//will then load if necessary to ensure that it does not get confused
				//with an isDirty call
				if (CanAutoLoad("BLDGFLOOR"))
				{
					this.LoadByKey();
				}

				//housekeeping
				bool propertyChanged = false;
								
				if (_associatedPropertyBaseData.BLDGFLOOR != value)
				{
					this._associatedPropertyBaseData.SetDirty("BLDGFLOOR");
					propertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("BLDGFLOOR");
					_associatedPropertyBaseData.BLDGFLOOR = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
					_associatedPropertyBaseData.BLDGFLOOR = value;
				}				

							
				//if we have changed something then throw the On Properly Changed handler
				if(propertyChanged)
				{
					InternalOnPropertyChanged("BLDGFLOOR",_associatedPropertyBaseData.BLDGFLOOR);
				}
			}
		}	
	

	
	/// <summary>
	/// Connection to the AssociatedPropertyBaseData.BLDGROOM data element
	/// </summary>
	public virtual int BuildingRoom
		{
			get
			{	
				if (CanAutoLoad("BLDGROOM"))
				{
					LoadByKey();
				}
			
				return _associatedPropertyBaseData.BLDGROOM;
			}
			set
			{
				//this call will check if it is a valid property name
				//will then load if necessary to ensure that it does not get confused
				//with an isDirty call
				if (CanAutoLoad("BLDGROOM"))
				{
					this.LoadByKey();
				}

				//housekeeping
				bool propertyChanged = false;
								
				if (_associatedPropertyBaseData.BLDGROOM != value)
				{
					this._associatedPropertyBaseData.SetDirty("BLDGROOM");
					propertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("BLDGROOM");
					_associatedPropertyBaseData.BLDGROOM = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("BLDGROOM");
					_associatedPropertyBaseData.BLDGROOM = value;
				}				

							
				//if we have changed something then throw the On Properly Changed handler
				if(propertyChanged)
				{
					InternalOnPropertyChanged("BLDGROOM",_associatedPropertyBaseData.BLDGROOM);
				}
			}
		}	
	

	
	/// <summary>
	/// Connection to the AssociatedPropertyBaseData.APLICKEY data element
	/// </summary>
	public virtual int LicenseApplication
		{
			get
			{	
				if (CanAutoLoad("APLICKEY"))
				{
					LoadByKey();
				}
			
				return _associatedPropertyBaseData.APLICKEY;
			}
			set
			{
				//this call will check if it is a valid property name
				//will then load if necessary to ensure that it does not get confused
				//with an isDirty call
				if (CanAutoLoad("APLICKEY"))
				{
					this.LoadByKey();
				}

				//housekeeping
				bool propertyChanged = false;
								
				if (_associatedPropertyBaseData.APLICKEY != value)
				{
					this._associatedPropertyBaseData.SetDirty("APLICKEY");
					propertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("APLICKEY");
					_associatedPropertyBaseData.APLICKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("APLICKEY");
					_associatedPropertyBaseData.APLICKEY = value;
				}				

							
				//if we have changed something then throw the On Properly Changed handler
				if(propertyChanged)
				{
					InternalOnPropertyChanged("APLICKEY",_associatedPropertyBaseData.APLICKEY);
				}
			}
		}	
	

	
	/// <summary>
	/// Connection to the AssociatedPropertyBaseData.PRCLKEY data element
	/// </summary>
	public virtual int Parcel
		{
			get
			{	
				if (CanAutoLoad("PRCLKEY"))
				{
					LoadByKey();
				}
			
				return _associatedPropertyBaseData.PRCLKEY;
			}
			set
			{
				//this call will check if it is a valid property name
				//will then load if necessary to ensure that it does not get confused
				//with an isDirty call
				if (CanAutoLoad("PRCLKEY"))
				{
					this.LoadByKey();
				}

				//housekeeping
				bool propertyChanged = false;
								
				if (_associatedPropertyBaseData.PRCLKEY != value)
				{
					this._associatedPropertyBaseData.SetDirty("PRCLKEY");
					propertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("PRCLKEY");
					_associatedPropertyBaseData.PRCLKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("PRCLKEY");
					_associatedPropertyBaseData.PRCLKEY = value;
				}				

							
				//if we have changed something then throw the On Properly Changed handler
				if(propertyChanged)
				{
					InternalOnPropertyChanged("PRCLKEY",_associatedPropertyBaseData.PRCLKEY);
				}
			}
		}	
	

	
	/// <summary>
	/// Connection to the AssociatedPropertyBaseData.PROPKEY data element
	/// </summary>
	public virtual int Property
		{
			get
			{	
				if (CanAutoLoad("PROPKEY"))
				{
					LoadByKey();
				}
			
				return _associatedPropertyBaseData.PROPKEY;
			}
			set
			{
				//this call will check if it is a valid property name
				//will then load if necessary to ensure that it does not get confused
				//with an isDirty call
				if (CanAutoLoad("PROPKEY"))
				{
					this.LoadByKey();
				}

				//housekeeping
				bool propertyChanged = false;
								
				if (_associatedPropertyBaseData.PROPKEY != value)
				{
					this._associatedPropertyBaseData.SetDirty("PROPKEY");
					propertyChanged = true;
				}

				if(IsEmptyValue(value))
				{
					_associatedPropertyBaseData.SetNull("PROPKEY");
					_associatedPropertyBaseData.PROPKEY = NullDefault.IntDefault;
				}
				else
				{
					_associatedPropertyBaseData.SetNotNull("PROPKEY");
					_associatedPropertyBaseData.PROPKEY = value;
				}				

							
				//if we have changed something then throw the On Properly Changed handler
				if(propertyChanged)
				{
					InternalOnPropertyChanged("PROPKEY",_associatedPropertyBaseData.PROPKEY);
				}
			}
		}	
	

	/// <summary>
	/// The SystemLicense of this specific component
	/// </summary>
	public override string SystemLicense
		{
			get
			{
				return "CDR Licensing"; 
			}
 		} 
	

	/// <summary>
	/// Property containing the underlying data store
	/// </summary>
	[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
	public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _associatedPropertyBaseData; 
			}
		} 
	


	/// <summary>
	/// Resolve the property to a value
	/// </summary>
	/// <param name="name">The property name to get</param>
	/// <returns>The value of the property</returns>
    public override object GetDataValue(string name)
		{
    	object oReturn = null;
			switch (name.ToUpper())
			{
				case "ADDRKEY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _associatedPropertyBaseData.ADDRKEY;
					break;
				}				
				case "APLICASSOCADDRKEY":
				{					
					oReturn = _associatedPropertyBaseData.APLICASSOCADDRKEY;
					break;
				}				
				case "APLICKEY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _associatedPropertyBaseData.APLICKEY;
					break;
				}				
				case "BLDGFLOOR" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _associatedPropertyBaseData.BLDGFLOOR;
					break;
				}				
				case "BLDGROOM" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _associatedPropertyBaseData.BLDGROOM;
					break;
				}				
				case "COMPKEY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _associatedPropertyBaseData.COMPKEY;
					break;
				}				
				case "PRCLKEY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _associatedPropertyBaseData.PRCLKEY;
					break;
				}				
				case "PROPKEY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _associatedPropertyBaseData.PROPKEY;
					break;
				}
				default:
				{
					oReturn = base.GetDataValue(name);
					break;
				}
			}
			return oReturn;
		}

	/// <summary>
	/// Obtain the schema information for this component
	/// </summary>
	/// <param name="oTable">Returned SchemaTable object</param>
	/// <returns>
	/// Result object indicating success/failure of operation
	/// </returns>
    public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AssociatedPropertyBase.GetSchemaTable(out oTable);
		}	

	/// <summary>
	/// Big Bang inner implementation to load the Schema Table
	/// </summary>
	/// <returns>result of the action</returns>
	protected override Result GetTheSchemaTable( out SchemaTable oTable )
	{
		oTable = null;
		return AssociatedPropertyBase.GetSchemaTable(out oTable);
	}

	/// <summary>
	/// Set the data values of the component
	/// </summary>
	/// <param name="name">Item to set</param>
	/// <param name="value">Value to set</param>
	/// <returns>
	/// Result object indicating success/failure of operation
	/// </returns>
	public override Result SetDataValue(string name, object value)
	{
		Result oReturn = Result.Success;
		switch (name.ToUpper())
		{
			case "ADDRKEY" :
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is int)
				{					
					//need to take into account different units
					//to work with doubles and if we are different types
					if((int)value != _associatedPropertyBaseData.ADDRKEY)
					{
						_associatedPropertyBaseData.SetDirty("ADDRKEY");
						_associatedPropertyBaseData.ADDRKEY = (int)value;
						
						InternalOnPropertyChanged("ADDRKEY",_associatedPropertyBaseData.ADDRKEY);
					}

					if (IsEmptyValue(value))
					{
						_associatedPropertyBaseData.SetNull("ADDRKEY");						
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull("ADDRKEY");
						
					}					
				}
				else
				{
					oReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{name, "System.Int32" , Convert.ToString(value)}));
				}
				break;
			}
			case "APLICASSOCADDRKEY":
			{
				if (value is int)
				{					
					//need to take into account different units
					//to work with doubles and if we are different types
					if ((int)value != _associatedPropertyBaseData.APLICASSOCADDRKEY)
					{
						_associatedPropertyBaseData.SetDirty("APLICASSOCADDRKEY");
						//invalidate the component if we are a primary key so it forces the user to do a new load
						IsValid = false;
						IsLoaded = false;
						_associatedPropertyBaseData.APLICASSOCADDRKEY = (int)value;
						
						//tell any children to resolve their parent
						NotifyParent();
						InternalOnPropertyChanged("APLICASSOCADDRKEY",_associatedPropertyBaseData.APLICASSOCADDRKEY);
					}

					if (IsEmptyValue(value))
					{
						_associatedPropertyBaseData.SetNull("APLICASSOCADDRKEY");						
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull("APLICASSOCADDRKEY");
					}	
				}
				else
				{
					oReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{name, "System.Int32" , Convert.ToString(value)}));
				}
				break;
			}
			case "APLICKEY" :
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is int)
				{					
					//need to take into account different units
					//to work with doubles and if we are different types
					if((int)value != _associatedPropertyBaseData.APLICKEY)
					{
						_associatedPropertyBaseData.SetDirty("APLICKEY");
						_associatedPropertyBaseData.APLICKEY = (int)value;
						
						InternalOnPropertyChanged("APLICKEY",_associatedPropertyBaseData.APLICKEY);
					}

					if (IsEmptyValue(value))
					{
						_associatedPropertyBaseData.SetNull("APLICKEY");						
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull("APLICKEY");
						
					}					
				}
				else
				{
					oReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{name, "System.Int32" , Convert.ToString(value)}));
				}
				break;
			}
			case "BLDGFLOOR" :
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is int)
				{					
					//need to take into account different units
					//to work with doubles and if we are different types
					if((int)value != _associatedPropertyBaseData.BLDGFLOOR)
					{
						_associatedPropertyBaseData.SetDirty("BLDGFLOOR");
						_associatedPropertyBaseData.BLDGFLOOR = (int)value;
						
						InternalOnPropertyChanged("BLDGFLOOR",_associatedPropertyBaseData.BLDGFLOOR);
					}

					if (IsEmptyValue(value))
					{
						_associatedPropertyBaseData.SetNull("BLDGFLOOR");						
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull("BLDGFLOOR");
						
					}					
				}
				else
				{
					oReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{name, "System.Int32" , Convert.ToString(value)}));
				}
				break;
			}
			case "BLDGROOM" :
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is int)
				{					
					//need to take into account different units
					//to work with doubles and if we are different types
					if((int)value != _associatedPropertyBaseData.BLDGROOM)
					{
						_associatedPropertyBaseData.SetDirty("BLDGROOM");
						_associatedPropertyBaseData.BLDGROOM = (int)value;
						
						InternalOnPropertyChanged("BLDGROOM",_associatedPropertyBaseData.BLDGROOM);
					}

					if (IsEmptyValue(value))
					{
						_associatedPropertyBaseData.SetNull("BLDGROOM");						
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull("BLDGROOM");
						
					}					
				}
				else
				{
					oReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{name, "System.Int32" , Convert.ToString(value)}));
				}
				break;
			}
			case "COMPKEY" :
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is int)
				{					
					//need to take into account different units
					//to work with doubles and if we are different types
					if((int)value != _associatedPropertyBaseData.COMPKEY)
					{
						_associatedPropertyBaseData.SetDirty("COMPKEY");
						_associatedPropertyBaseData.COMPKEY = (int)value;
						
						InternalOnPropertyChanged("COMPKEY",_associatedPropertyBaseData.COMPKEY);
					}

					if (IsEmptyValue(value))
					{
						_associatedPropertyBaseData.SetNull("COMPKEY");						
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull("COMPKEY");
						
					}					
				}
				else
				{
					oReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{name, "System.Int32" , Convert.ToString(value)}));
				}
				break;
			}
			case "PRCLKEY" :
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is int)
				{					
					//need to take into account different units
					//to work with doubles and if we are different types
					if((int)value != _associatedPropertyBaseData.PRCLKEY)
					{
						_associatedPropertyBaseData.SetDirty("PRCLKEY");
						_associatedPropertyBaseData.PRCLKEY = (int)value;
						
						InternalOnPropertyChanged("PRCLKEY",_associatedPropertyBaseData.PRCLKEY);
					}

					if (IsEmptyValue(value))
					{
						_associatedPropertyBaseData.SetNull("PRCLKEY");						
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull("PRCLKEY");
						
					}					
				}
				else
				{
					oReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{name, "System.Int32" , Convert.ToString(value)}));
				}
				break;
			}
			case "PROPKEY" :
			{
				if (CanAutoLoad(name))
				{
					LoadByKey();
				}
				if(value is int)
				{					
					//need to take into account different units
					//to work with doubles and if we are different types
					if((int)value != _associatedPropertyBaseData.PROPKEY)
					{
						_associatedPropertyBaseData.SetDirty("PROPKEY");
						_associatedPropertyBaseData.PROPKEY = (int)value;
						
						InternalOnPropertyChanged("PROPKEY",_associatedPropertyBaseData.PROPKEY);
					}

					if (IsEmptyValue(value))
					{
						_associatedPropertyBaseData.SetNull("PROPKEY");						
					}
					else
					{
						_associatedPropertyBaseData.SetNotNull("PROPKEY");
						
					}					
				}
				else
				{
					oReturn = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue" , new string[]{name, "System.Int32" , Convert.ToString(value)}));
				}
				break;
			}
			default:
			{
				oReturn = base.SetDataValue(name, value);
				break;						
			}
		}			
		return oReturn;
	}
	#region Defaults
			

	/// <summary>
	/// Allow the Underlyng Data store to be initialized to the defaults of the component
	/// </summary>
	public override void SetDefaultValues() 
	{
		_associatedPropertyBaseData.ADDBY = NullDefault.StringDefault; 
		_associatedPropertyBaseData.ADDDTTM = NullDefault.DateTimeDefault; 
		_associatedPropertyBaseData.ADDRKEY = NullDefault.IntDefault; 
		_associatedPropertyBaseData.APLICASSOCADDRKEY = NullDefault.IntDefault; 
		_associatedPropertyBaseData.APLICKEY = NullDefault.IntDefault; 
		_associatedPropertyBaseData.BLDGFLOOR = NullDefault.IntDefault; 
		_associatedPropertyBaseData.BLDGROOM = NullDefault.IntDefault; 
		_associatedPropertyBaseData.COMMENTS = NullDefault.StringDefault; 
		_associatedPropertyBaseData.COMPKEY = NullDefault.IntDefault; 
		_associatedPropertyBaseData.ENDDTTM = NullDefault.DateTimeDefault; 
		_associatedPropertyBaseData.LINEARFROMFT = 0.0; 
		_associatedPropertyBaseData.LINEARFROMM = 0.0; 
		_associatedPropertyBaseData.LINEARTOFT = 0.0; 
		_associatedPropertyBaseData.LINEARTOM = 0.0; 
		_associatedPropertyBaseData.LINKEDLOCFLAG = "N"; 
		_associatedPropertyBaseData.MODBY = NullDefault.StringDefault; 
		_associatedPropertyBaseData.MODDTTM = NullDefault.DateTimeDefault; 
		_associatedPropertyBaseData.PRCLKEY = NullDefault.IntDefault; 
		_associatedPropertyBaseData.PROPKEY = NullDefault.IntDefault; 
		_associatedPropertyBaseData.SITERELATIONSHIP = NullDefault.StringDefault; 
		_associatedPropertyBaseData.SITESTATUS = NullDefault.StringDefault; 
		_associatedPropertyBaseData.STARTDTTM = NullDefault.DateTimeDefault; 
		_associatedPropertyBaseData.TYPE = 1; 
	
		//Need to do this after setting the data to default
		base.SetDefaultValues();
	}
	#endregion
	}
}
namespace Welririx.CDR.BusinessLicense
{
 	/// <summary>
	///Holds Associated Properties for License Application and associated components
	/// </summary>
    [Serializable()]	
	public class AssociatedPropertyCollection : AssociatedPropertyCollectionBase, IAssociatedPropertyCollection
	{
        /// <summary>
		/// The default AssociatedPropertyCollection constructor
		/// </summary>
		public AssociatedPropertyCollection()
		{			
		}

		/// <summary>
		/// The default AssociatedPropertyCollection constructor for serialization support
		/// </summary>
        public AssociatedPropertyCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    #region Custom Methods
			/// <summary>
			/// Next available associated property key in this collection
			/// </summary>
			/// <returns>Next available APLICASSOCADDR.APLICASSOCADDRKEY to allow us to always uniquly identify by appl, type, prclkey</returns>
			[ClientVisibility(ClientVisibility.VisibilityLevel.Published)]
			public int NextAvailableKey
			{
				get
				{
					int iReturn = 1;
					foreach(IAssociatedProperty prop in this)
					{
						iReturn = prop.AssociatedPropertyKey >= iReturn ? prop.AssociatedPropertyKey + 1: iReturn;
					}
					
					//return the key
					return iReturn;
				}
			}
			#endregion
	}
}
