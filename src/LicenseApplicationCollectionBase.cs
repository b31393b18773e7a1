namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.Runtime.Serialization;
	using Microsoft.Win32;
	using System.Data.Common;
	using System.Resources;

	using System.Security;


	using Welririx.Core.Data;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Common.Data;
	using Welririx.Core.Diagnostics;
	using Welririx.Core.Attributes;
	using System.Security.Cryptography.X509Certificates;

	using Welririx.Core.Data.Paging;
	using Welririx.Core.Security;
	using Dorveren.Security;
	using Welririx.Core.Business.Adapter;

	//----------------------------------------------------------------------------------------------------
	#region LicenseApplicationCollectionBase

	/// <summary type="Collection">
	/// The class implements a collection containing the base business objects that represent data rows in the LICAPPL table.
	/// </summary>
	/// <remarks>The class inherits from Welririx.Core.Business.ComponentCollection and inherits all of its constructors and members.</remarks>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseApplicationCollectionBase : ComponentCollection, ILicenseApplicationCollectionBase
	{

		#region class data members
		/// <summary>
		/// The data class for accessing data.
		/// </summary>
		private LicenseApplicationBase.LicenseApplicationBaseData _licenseApplicationBaseData=new LicenseApplicationBase.LicenseApplicationBaseData() ;

		#endregion

		#region public functions
		/// Constructor
		public LicenseApplicationCollectionBase() : base()
		{
 
			m_sTableName = "LICAPPL";

			this.KeyColumns.Add( new DBRef(m_sTableName, "APLICKEY"));
			this.IDColumns.Add( new DBRef(m_sTableName, "LICENSENO"));
			this.ParentLinkages.Add( new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			SetDefaultValues();
		}

		/// Constructor via serialized data
		public LicenseApplicationCollectionBase ( SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "LICAPPL";

			this.KeyColumns.Add( new DBRef(m_sTableName, "APLICKEY"));
			this.IDColumns.Add( new DBRef(m_sTableName, "LICENSENO"));
			this.ParentLinkages.Add( new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			SetDefaultValues();
		}

        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.BusinessLicense.LicenseApplication";
            }
        }

		/// <summary>
		/// Generated declaration for the Address property.
		/// </summary>
		public virtual int Address 
		{
			get 
			{			
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				return this._licenseApplicationBaseData.ADDRKEY;
			}
			set 
			{
 				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.ADDRKEY !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("ADDRKEY"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("ADDRKEY"); 
					this._licenseApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("ADDRKEY");
				this._licenseApplicationBaseData.ADDRKEY =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("ADDRKEY", this._licenseApplicationBaseData.ADDRKEY);
			}
		}
	
		/// <summary>
		/// Generated declaration for the Application property.
		/// </summary>
		public virtual int Application 
		{
			get 
			{			
				if (CanAutoLoad("APKEY")) LoadByKey();
				return this._licenseApplicationBaseData.APKEY;
			}
			set 
			{
 				if (CanAutoLoad("APKEY")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.APKEY !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("APKEY"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("APKEY"); 
					this._licenseApplicationBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("APKEY");
				this._licenseApplicationBaseData.APKEY =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("APKEY", this._licenseApplicationBaseData.APKEY);
			}
		}
	
		/// <summary>
		/// Generated declaration for the Asset property.
		/// </summary>
		public virtual int Asset 
		{
			get 
			{			
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				return this._licenseApplicationBaseData.COMPKEY;
			}
			set 
			{
 				if (CanAutoLoad("COMPKEY")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.COMPKEY !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("COMPKEY"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("COMPKEY"); 
					this._licenseApplicationBaseData.COMPKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("COMPKEY");
				this._licenseApplicationBaseData.COMPKEY =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("COMPKEY", this._licenseApplicationBaseData.COMPKEY);
			}
		}
	
		/// <summary>
		/// Generated declaration for the BuildingFloor property.
		/// </summary>
		public virtual int BuildingFloor 
		{
			get 
			{			
				if (CanAutoLoad("BLDGFLOOR")) LoadByKey();
				return this._licenseApplicationBaseData.BLDGFLOOR;
			}
			set 
			{
 				if (CanAutoLoad("BLDGFLOOR")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.BLDGFLOOR !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("BLDGFLOOR"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("BLDGFLOOR"); 
					this._licenseApplicationBaseData.BLDGFLOOR = NullDefault.IntDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("BLDGFLOOR");
				this._licenseApplicationBaseData.BLDGFLOOR =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("BLDGFLOOR", this._licenseApplicationBaseData.BLDGFLOOR);
			}
		}
	
		/// <summary>
		/// Generated declaration for the BuildingRoom property.
		/// </summary>
		public virtual int BuildingRoom 
		{
			get 
			{			
				if (CanAutoLoad("BLDGROOM")) LoadByKey();
				return this._licenseApplicationBaseData.BLDGROOM;
			}
			set 
			{
 				if (CanAutoLoad("BLDGROOM")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.BLDGROOM !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("BLDGROOM"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("BLDGROOM"); 
					this._licenseApplicationBaseData.BLDGROOM = NullDefault.IntDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("BLDGROOM");
				this._licenseApplicationBaseData.BLDGROOM =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("BLDGROOM", this._licenseApplicationBaseData.BLDGROOM);
			}
		}
	
		/// <summary>
		/// Generated declaration for the Capacity property.
		/// </summary>
		public virtual string Capacity 
		{
			get 
			{			
				if (CanAutoLoad("CAPACITY")) LoadByKey();
				return this._licenseApplicationBaseData.CAPACITY;
			}
			set 
			{
 				if (CanAutoLoad("CAPACITY")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.CAPACITY !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("CAPACITY"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("CAPACITY"); 
					this._licenseApplicationBaseData.CAPACITY = NullDefault.StringDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("CAPACITY");
				this._licenseApplicationBaseData.CAPACITY =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("CAPACITY", this._licenseApplicationBaseData.CAPACITY);
			}
		}
	
		/// <summary>
		/// Generated declaration for the InactivatedBy property.
		/// </summary>
		public virtual string InactivatedBy 
		{
			get 
			{			
				if (CanAutoLoad("INACTVBY")) LoadByKey();
				return this._licenseApplicationBaseData.INACTVBY;
			}
			set 
			{
 				if (CanAutoLoad("INACTVBY")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.INACTVBY !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("INACTVBY"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("INACTVBY"); 
					this._licenseApplicationBaseData.INACTVBY = NullDefault.StringDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("INACTVBY");
				this._licenseApplicationBaseData.INACTVBY =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("INACTVBY", this._licenseApplicationBaseData.INACTVBY);
			}
		}
	
		/// <summary>
		/// Generated declaration for the IssuedBy property.
		/// </summary>
		public virtual string IssuedBy 
		{
			get 
			{			
				if (CanAutoLoad("ISSBY")) LoadByKey();
				return this._licenseApplicationBaseData.ISSBY;
			}
			set 
			{
 				if (CanAutoLoad("ISSBY")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.ISSBY !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("ISSBY"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("ISSBY"); 
					this._licenseApplicationBaseData.ISSBY = NullDefault.StringDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("ISSBY");
				this._licenseApplicationBaseData.ISSBY =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("ISSBY", this._licenseApplicationBaseData.ISSBY);
			}
		}
	
		/// <summary>
		/// Generated declaration for the LastRenewalBy property.
		/// </summary>
		public virtual string LastRenewalBy 
		{
			get 
			{			
				if (CanAutoLoad("LSTRNWBY")) LoadByKey();
				return this._licenseApplicationBaseData.LSTRNWBY;
			}
			set 
			{
 				if (CanAutoLoad("LSTRNWBY")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.LSTRNWBY !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("LSTRNWBY"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("LSTRNWBY"); 
					this._licenseApplicationBaseData.LSTRNWBY = NullDefault.StringDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("LSTRNWBY");
				this._licenseApplicationBaseData.LSTRNWBY =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("LSTRNWBY", this._licenseApplicationBaseData.LSTRNWBY);
			}
		}
	
		/// <summary>
		/// Generated declaration for the LicenseAddedBy property.
		/// </summary>
		public virtual string LicenseAddedBy 
		{
			get 
			{			
				if (CanAutoLoad("LICENSEBY")) LoadByKey();
				return this._licenseApplicationBaseData.LICENSEBY;
			}
			set 
			{
 				if (CanAutoLoad("LICENSEBY")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.LICENSEBY !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("LICENSEBY"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("LICENSEBY"); 
					this._licenseApplicationBaseData.LICENSEBY = NullDefault.StringDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("LICENSEBY");
				this._licenseApplicationBaseData.LICENSEBY =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("LICENSEBY", this._licenseApplicationBaseData.LICENSEBY);
			}
		}
	
		/// <summary>
		/// Generated declaration for the LicenseCategory property.
		/// </summary>
		public virtual string LicenseCategory 
		{
			get 
			{			
				if (CanAutoLoad("LICENSECAT")) LoadByKey();
				return this._licenseApplicationBaseData.LICENSECAT;
			}
			set 
			{
 				if (CanAutoLoad("LICENSECAT")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.LICENSECAT !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("LICENSECAT"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("LICENSECAT"); 
					this._licenseApplicationBaseData.LICENSECAT = NullDefault.StringDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("LICENSECAT");
				this._licenseApplicationBaseData.LICENSECAT =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("LICENSECAT", this._licenseApplicationBaseData.LICENSECAT);
			}
		}
	
		/// <summary>
		/// Generated declaration for the Licensee property.
		/// </summary>
		public virtual int Licensee 
		{
			get 
			{			
				if (CanAutoLoad("CNTCTKEY")) LoadByKey();
				return this._licenseApplicationBaseData.CNTCTKEY;
			}
			set 
			{
 				if (CanAutoLoad("CNTCTKEY")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.CNTCTKEY !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("CNTCTKEY"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("CNTCTKEY"); 
					this._licenseApplicationBaseData.CNTCTKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("CNTCTKEY");
				this._licenseApplicationBaseData.CNTCTKEY =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("CNTCTKEY", this._licenseApplicationBaseData.CNTCTKEY);
			}
		}
	
		/// <summary>
		/// Generated declaration for the LicenseKey property.
		/// </summary>
		public virtual int LicenseKey 
		{
			get 
			{
				return this._licenseApplicationBaseData.APLICKEY;
			}			
			set 
			{
				bool foundChange = false;
				bool pkChanged = false;
				if (this._licenseApplicationBaseData.APLICKEY !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("APLICKEY");
					pkChanged = true;
					
					// Mark the component as dirty/invalid
					IsValid = false;
					IsLoaded = false;
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("APLICKEY"); 
					this._licenseApplicationBaseData.APLICKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("APLICKEY");
				this._licenseApplicationBaseData.APLICKEY =  value; 
				}
				if(foundChange) NotifyParent();
				if(pkChanged) InternalOnPropertyChanged("APLICKEY", this._licenseApplicationBaseData.APLICKEY);
			}
		}
	
		/// <summary>
		/// Generated declaration for the LicenseType property.
		/// </summary>
		public virtual int LicenseType 
		{
			get 
			{			
				if (CanAutoLoad("APLICDEFNKEY")) LoadByKey();
				return this._licenseApplicationBaseData.APLICDEFNKEY;
			}
			set 
			{
 				if (CanAutoLoad("APLICDEFNKEY")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.APLICDEFNKEY !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("APLICDEFNKEY"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("APLICDEFNKEY"); 
					this._licenseApplicationBaseData.APLICDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("APLICDEFNKEY");
				this._licenseApplicationBaseData.APLICDEFNKEY =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("APLICDEFNKEY", this._licenseApplicationBaseData.APLICDEFNKEY);
			}
		}
	
		/// <summary>
		/// Generated declaration for the Priority property.
		/// </summary>
		public virtual string Priority 
		{
			get 
			{			
				if (CanAutoLoad("PRI")) LoadByKey();
				return this._licenseApplicationBaseData.PRI;
			}
			set 
			{
 				if (CanAutoLoad("PRI")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.PRI !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("PRI"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("PRI"); 
					this._licenseApplicationBaseData.PRI = NullDefault.StringDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("PRI");
				this._licenseApplicationBaseData.PRI =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("PRI", this._licenseApplicationBaseData.PRI);
			}
		}
	
		/// <summary>
		/// Generated declaration for the ProcessState property.
		/// </summary>
		public virtual int ProcessState 
		{
			get 
			{			
				if (CanAutoLoad("APLICPROCESSSTATEKEY")) LoadByKey();
				return this._licenseApplicationBaseData.APLICPROCESSSTATEKEY;
			}
			set 
			{
 				if (CanAutoLoad("APLICPROCESSSTATEKEY")) LoadByKey();
				bool foundChange = false;
				if (this._licenseApplicationBaseData.APLICPROCESSSTATEKEY !=  value)
				{
					this._licenseApplicationBaseData.SetDirty("APLICPROCESSSTATEKEY"); 
					foundChange = true;
				}
				if(Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("APLICPROCESSSTATEKEY"); 
					this._licenseApplicationBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("APLICPROCESSSTATEKEY");
				this._licenseApplicationBaseData.APLICPROCESSSTATEKEY =  value; 
				}
				if(foundChange) InternalOnPropertyChanged("APLICPROCESSSTATEKEY", this._licenseApplicationBaseData.APLICPROCESSSTATEKEY);
			}
		}
	
		// Override the SystemLicense property
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			} 
		}

		/// <summary>
		/// Gets the underlying data store for this component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Serialized )]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return this._licenseApplicationBaseData;
			}
		}
		
		/// <summary>
		/// Gets the data by field name.
		/// </summary>
		/// <param name="name">Name of the data field to get.</param>
		/// <returns>An object containing the data.</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;

			switch(name.ToUpper())
			{
				case "ADDRKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.ADDRKEY;
					break;
				}
				case "APKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.APKEY;
					break;
				}
				case "APLICDEFNKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.APLICDEFNKEY;
					break;
				}
				case "APLICKEY":
				{
					returnValue=this._licenseApplicationBaseData.APLICKEY;
					break;
				}
				case "APLICPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.APLICPROCESSSTATEKEY;
					break;
				}
				case "BLDGFLOOR":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.BLDGFLOOR;
					break;
				}
				case "BLDGROOM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.BLDGROOM;
					break;
				}
				case "CAPACITY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.CAPACITY;
					break;
				}
				case "CNTCTKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.CNTCTKEY;
					break;
				}
				case "COMPKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.COMPKEY;
					break;
				}
				case "INACTVBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.INACTVBY;
					break;
				}
				case "ISSBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.ISSBY;
					break;
				}
				case "LICENSEBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.LICENSEBY;
					break;
				}
				case "LICENSECAT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.LICENSECAT;
					break;
				}
				case "LSTRNWBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.LSTRNWBY;
					break;
				}
				case "PRI":
				{
					if (CanAutoLoad(name)) LoadByKey();
					returnValue=this._licenseApplicationBaseData.PRI;
					break;
				}
				default:
				{
					returnValue= base.GetDataValue(name);
					break;
				}
			}
			return returnValue;
		}


		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">Returns a Welririx.Core.Data.SchemaTable object containing the schema.</param>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return LicenseApplicationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table for the underlying data store.
		/// </summary>
		/// <param name="oTable">Returns a Welririx.Core.Data.SchemaTable object containing the schema.</param>
		/// <returns>A descriptive Welririx.Core.Result object.  Verify the Result before using any out parameters.</returns>

		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return LicenseApplicationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the database value by field name.
		/// </summary>
		/// <param name="name">Name of the database field.</param>
		/// <param name="value">Value to set.</param>
		/// <returns>A descriptive Welririx.Core.Result object.</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result returnValue = Welririx.Core.Result.Success;

			switch(name.ToUpper())
			{
				case "ADDRKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int  )
					{
						if ((int)value != this._licenseApplicationBaseData.ADDRKEY)
						{
							this._licenseApplicationBaseData.SetDirty("ADDRKEY");
							this._licenseApplicationBaseData.ADDRKEY =  (int)value;
							InternalOnPropertyChanged("ADDRKEY", this._licenseApplicationBaseData.ADDRKEY);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("ADDRKEY"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("ADDRKEY");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value) ));
					}
					break;
				}
				case "APKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int  )
					{
						if ((int)value != this._licenseApplicationBaseData.APKEY)
						{
							this._licenseApplicationBaseData.SetDirty("APKEY");
							this._licenseApplicationBaseData.APKEY =  (int)value;
							InternalOnPropertyChanged("APKEY", this._licenseApplicationBaseData.APKEY);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("APKEY"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("APKEY");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value) ));
					}
					break;
				}
				case "APLICDEFNKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int  )
					{
						if ((int)value != this._licenseApplicationBaseData.APLICDEFNKEY)
						{
							this._licenseApplicationBaseData.SetDirty("APLICDEFNKEY");
							this._licenseApplicationBaseData.APLICDEFNKEY =  (int)value;
							InternalOnPropertyChanged("APLICDEFNKEY", this._licenseApplicationBaseData.APLICDEFNKEY);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("APLICDEFNKEY"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("APLICDEFNKEY");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value) ));
					}
					break;
				}
				case "APLICKEY":
				{
					if (value is int  )
					{
						if ((int)value != this._licenseApplicationBaseData.APLICKEY)
						{
							this._licenseApplicationBaseData.SetDirty("APLICKEY");
									
							// Mark the component as dirty/invalid
							IsValid = false;
							IsLoaded = false;
							this._licenseApplicationBaseData.APLICKEY =  (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICKEY", this._licenseApplicationBaseData.APLICKEY);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("APLICKEY"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("APLICKEY");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value) ));
					}
					break;
				}
				case "APLICPROCESSSTATEKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int  )
					{
						if ((int)value != this._licenseApplicationBaseData.APLICPROCESSSTATEKEY)
						{
							this._licenseApplicationBaseData.SetDirty("APLICPROCESSSTATEKEY");
							this._licenseApplicationBaseData.APLICPROCESSSTATEKEY =  (int)value;
							InternalOnPropertyChanged("APLICPROCESSSTATEKEY", this._licenseApplicationBaseData.APLICPROCESSSTATEKEY);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("APLICPROCESSSTATEKEY"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("APLICPROCESSSTATEKEY");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value) ));
					}
					break;
				}
				case "BLDGFLOOR":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int  )
					{
						if ((int)value != this._licenseApplicationBaseData.BLDGFLOOR)
						{
							this._licenseApplicationBaseData.SetDirty("BLDGFLOOR");
							this._licenseApplicationBaseData.BLDGFLOOR =  (int)value;
							InternalOnPropertyChanged("BLDGFLOOR", this._licenseApplicationBaseData.BLDGFLOOR);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("BLDGFLOOR"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("BLDGFLOOR");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value) ));
					}
					break;
				}
				case "BLDGROOM":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int  )
					{
						if ((int)value != this._licenseApplicationBaseData.BLDGROOM)
						{
							this._licenseApplicationBaseData.SetDirty("BLDGROOM");
							this._licenseApplicationBaseData.BLDGROOM =  (int)value;
							InternalOnPropertyChanged("BLDGROOM", this._licenseApplicationBaseData.BLDGROOM);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("BLDGROOM"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("BLDGROOM");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value) ));
					}
					break;
				}
				case "CAPACITY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string  )
					{
						if ((string)value != this._licenseApplicationBaseData.CAPACITY)
						{
							this._licenseApplicationBaseData.SetDirty("CAPACITY");
							this._licenseApplicationBaseData.CAPACITY =  (string)value;
							InternalOnPropertyChanged("CAPACITY", this._licenseApplicationBaseData.CAPACITY);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("CAPACITY"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("CAPACITY");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value) ));
					}
					break;
				}
				case "CNTCTKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int  )
					{
						if ((int)value != this._licenseApplicationBaseData.CNTCTKEY)
						{
							this._licenseApplicationBaseData.SetDirty("CNTCTKEY");
							this._licenseApplicationBaseData.CNTCTKEY =  (int)value;
							InternalOnPropertyChanged("CNTCTKEY", this._licenseApplicationBaseData.CNTCTKEY);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("CNTCTKEY"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("CNTCTKEY");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value) ));
					}
					break;
				}
				case "COMPKEY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int  )
					{
						if ((int)value != this._licenseApplicationBaseData.COMPKEY)
						{
							this._licenseApplicationBaseData.SetDirty("COMPKEY");
							this._licenseApplicationBaseData.COMPKEY =  (int)value;
							InternalOnPropertyChanged("COMPKEY", this._licenseApplicationBaseData.COMPKEY);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("COMPKEY"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("COMPKEY");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString( value) ));
					}
					break;
				}
				case "INACTVBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string  )
					{
						if ((string)value != this._licenseApplicationBaseData.INACTVBY)
						{
							this._licenseApplicationBaseData.SetDirty("INACTVBY");
							this._licenseApplicationBaseData.INACTVBY =  (string)value;
							InternalOnPropertyChanged("INACTVBY", this._licenseApplicationBaseData.INACTVBY);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("INACTVBY"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("INACTVBY");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value) ));
					}
					break;
				}
				case "ISSBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string  )
					{
						if ((string)value != this._licenseApplicationBaseData.ISSBY)
						{
							this._licenseApplicationBaseData.SetDirty("ISSBY");
							this._licenseApplicationBaseData.ISSBY =  (string)value;
							InternalOnPropertyChanged("ISSBY", this._licenseApplicationBaseData.ISSBY);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("ISSBY"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("ISSBY");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value) ));
					}
					break;
				}
				case "LICENSEBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string  )
					{
						if ((string)value != this._licenseApplicationBaseData.LICENSEBY)
						{
							this._licenseApplicationBaseData.SetDirty("LICENSEBY");
							this._licenseApplicationBaseData.LICENSEBY =  (string)value;
							InternalOnPropertyChanged("LICENSEBY", this._licenseApplicationBaseData.LICENSEBY);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("LICENSEBY"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("LICENSEBY");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value) ));
					}
					break;
				}
				case "LICENSECAT":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string  )
					{
						if ((string)value != this._licenseApplicationBaseData.LICENSECAT)
						{
							this._licenseApplicationBaseData.SetDirty("LICENSECAT");
							this._licenseApplicationBaseData.LICENSECAT =  (string)value;
							InternalOnPropertyChanged("LICENSECAT", this._licenseApplicationBaseData.LICENSECAT);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("LICENSECAT"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("LICENSECAT");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value) ));
					}
					break;
				}
				case "LSTRNWBY":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string  )
					{
						if ((string)value != this._licenseApplicationBaseData.LSTRNWBY)
						{
							this._licenseApplicationBaseData.SetDirty("LSTRNWBY");
							this._licenseApplicationBaseData.LSTRNWBY =  (string)value;
							InternalOnPropertyChanged("LSTRNWBY", this._licenseApplicationBaseData.LSTRNWBY);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("LSTRNWBY"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("LSTRNWBY");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value) ));
					}
					break;
				}
				case "PRI":
				{
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string  )
					{
						if ((string)value != this._licenseApplicationBaseData.PRI)
						{
							this._licenseApplicationBaseData.SetDirty("PRI");
							this._licenseApplicationBaseData.PRI =  (string)value;
							InternalOnPropertyChanged("PRI", this._licenseApplicationBaseData.PRI);
						}				
						if(Component.IsEmptyValue(value))
						{
							this._licenseApplicationBaseData.SetNull("PRI"); 
						}
						else
						{
							this._licenseApplicationBaseData.SetNotNull("PRI");
						}
					}
					else
					{
						returnValue = new Welririx.Core.Result((int) Welririx.Core.ValidationException.ValidationErrorNumbers.InvalidValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString( value) ));
					}
					break;
				}
				default:
				{
					returnValue = base.SetDataValue(name, value);
					break;
				}
			}
			return returnValue;
		}

		/// <summary>
		/// Sets the default values.
		/// </summary>
		public override void SetDefaultValues()
		{	
 			this._licenseApplicationBaseData.ADDBY = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
 			this._licenseApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
 			this._licenseApplicationBaseData.APKEY = NullDefault.IntDefault;
 			this._licenseApplicationBaseData.APLICDEFNKEY = NullDefault.IntDefault;
 			this._licenseApplicationBaseData.APLICKEY = NullDefault.IntDefault;
 			this._licenseApplicationBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
 			this._licenseApplicationBaseData.BLDGFLOOR = NullDefault.IntDefault;
 			this._licenseApplicationBaseData.BLDGROOM = NullDefault.IntDefault;
 			this._licenseApplicationBaseData.BUSINESSNAME = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.CAPACITY = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.CNTCTKEY = NullDefault.IntDefault;
 			this._licenseApplicationBaseData.COMMENTS = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.COMPKEY = NullDefault.IntDefault;
 			this._licenseApplicationBaseData.DBANAME = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.EXPDTTM = NullDefault.DateTimeDefault;
 			this._licenseApplicationBaseData.GRACEEXPDT = NullDefault.DateTimeDefault;
 			this._licenseApplicationBaseData.INACTVBY = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.INACTVDTTM = NullDefault.DateTimeDefault;
 			this._licenseApplicationBaseData.INACTVFLAG = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.ISSBY = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.ISSDTTM = NullDefault.DateTimeDefault;
 			this._licenseApplicationBaseData.LICENSEBY = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.LICENSECAT = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.LICENSEDTTM = NullDefault.DateTimeDefault;
 			this._licenseApplicationBaseData.LICENSENO = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.LICSTATUS = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.LINEARFROMFT = 0;
 			this._licenseApplicationBaseData.LINEARFROMM = 0;
 			this._licenseApplicationBaseData.LINEARTOFT = 0;
 			this._licenseApplicationBaseData.LINEARTOM = 0;
 			this._licenseApplicationBaseData.LOC = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.LSTACTDTTM = NullDefault.DateTimeDefault;
 			this._licenseApplicationBaseData.LSTRNWBY = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.LSTRNWDTTM = NullDefault.DateTimeDefault;
 			this._licenseApplicationBaseData.MODBY = NullDefault.StringDefault;
 			this._licenseApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
 			this._licenseApplicationBaseData.NEXTRNWDT = NullDefault.DateTimeDefault;
			this._licenseApplicationBaseData.PRI = NullDefault.StringDefault;
			this._licenseApplicationBaseData.STAT = "A";
 			this._licenseApplicationBaseData.TYPEOFBUS = 0;
			base.SetDefaultValues();
		}
		#endregion
	}	// End of LicenseApplicationCollectionBase class
	#endregion
}
