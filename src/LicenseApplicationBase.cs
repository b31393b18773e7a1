using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using Welririx.Core;
using Welririx.Core.BusinessHelpers;
using Welririx.Core.Services;
using Welririx.Core.Data;
using Welririx.Core.Business;
using System.CodeDom.Compiler;
using Welririx.Utility;
using CultureSupport;
using Welririx.CDR;
using Welririx.CDR.BusinessLicense;
using Welririx.Core.TypeSupport;
using Welririx.Property;
using Welririx.AssetManagement;
using Welririx.AssetManagement.Building;
using Welririx.Resources;


namespace Welririx.CDR.BusinessLicense
{
	#region Class : LicenseApplicationBase
	/// <summary>
	/// This object represents the properties and methods of a LicenseApplicationBase
	/// </summary>
	[GeneratedCodeAttribute("Example Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract partial class LicenseApplicationBase : Component, ILicenseApplicationBase, ITransactable
	{
		#region Constructors

		public  LicenseApplicationBase()
		{
			
			m_sTableName = "LICAPPL";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LICENSENO"));
			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			
			SetDefaultValues();
		}

		///<summary>
		///Constructor for serializable component objects
		///</summary>
		///<param name="info">Serialization information, as passed by framework</param> 
		///<param name="context">Serialization context, as passed by framework</param> 
		public  LicenseApplicationBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		
			m_sTableName = "LICAPPL";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "LICENSENO"));
			ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
		
			SetDefaultValues();
		}
		#endregion
	
		// Member Variables
		protected static SchemaTable m_SchemaTable = null;
		private LicenseApplicationBaseData _licenseApplicationBaseData = new LicenseApplicationBaseData();
		#region Class property accessor : Address
		/// <summary>Accessor for the related child property in the form of an IAddress. </summary>
		/// <value>IAddress</value>
		public virtual IAddress Address
		{
			get
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
			    
				Result res = null;
				Welririx.Core.Business.IComponent val = null;
				if (this._licenseApplicationBaseData.ADDRKEY == NullDefault.IntDefault)
				{
					this._licenseApplicationBaseData.ADDRKEY = (System.Int32)1;
					this._licenseApplicationBaseData.SetNotNull("ADDRKEY");
				}
				res = GetChild("Welririx.Property.Address", "Address", ref val, true);
				if (res[0].Code == 30)				
				{
					((IAddress)val).AddressKey = this._licenseApplicationBaseData.ADDRKEY;
				}
				else if (val != null)
				{
					this._licenseApplicationBaseData.ADDRKEY = ((IAddress)val).AddressKey;
					InternalOnPropertyChanged("ADDRKEY", this._licenseApplicationBaseData.ADDRKEY);
				}						
				return (IAddress) val;
			}
			set
			{
				if (CanAutoLoad("ADDRKEY")) LoadByKey();
				
				bool fChanged = false;
				if ((value == null && this._licenseApplicationBaseData.ADDRKEY != NullDefault.IntDefault) || (value != null && this._licenseApplicationBaseData.ADDRKEY != value.AddressKey ))
				{
					this._licenseApplicationBaseData.SetDirty("ADDRKEY");
					fChanged = true;
				}
				if (value == null || value.AddressKey == 0)
				{
					RemoveChild("Welririx.Property.Address", "Address");
					this._licenseApplicationBaseData.ADDRKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.Address", "Address", value);
					this._licenseApplicationBaseData.ADDRKEY = value.AddressKey;
				}
				this._licenseApplicationBaseData.SetNotNull("ADDRKEY");
				if (fChanged)
				{
					InternalOnPropertyChanged("ADDRKEY", this._licenseApplicationBaseData.ADDRKEY);
				}
			}
		}
		#endregion
		#region Class property accessor : Application
		/// <summary>Accessor for the related child property in the form of an IApplication. </summary>
		/// <value>IApplication</value>
		public virtual IApplication Application
		{
			get
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
			    
				Result res = null;
				Welririx.Core.Business.IComponent val = null;
				if (this._licenseApplicationBaseData.APKEY == NullDefault.IntDefault)
				{
					this._licenseApplicationBaseData.APKEY = (System.Int32)1;
					this._licenseApplicationBaseData.SetNotNull("APKEY");
				}
				res = GetChild("Welririx.CDR.Application", "Application", ref val, true);
				if (res[0].Code == 30)				
				{
					((IApplicationBase)val).ApplicationKey = this._licenseApplicationBaseData.APKEY;
				}
				else if (val != null)
				{
					this._licenseApplicationBaseData.APKEY = ((IApplicationBase)val).ApplicationKey;
					InternalOnPropertyChanged("APKEY", this._licenseApplicationBaseData.APKEY);
				}						
				return (IApplication) val;
			}
			set
			{
				if (CanAutoLoad("APKEY")) LoadByKey();
				
				bool fChanged = false;
				if ((value == null && this._licenseApplicationBaseData.APKEY != NullDefault.IntDefault) || (value != null && this._licenseApplicationBaseData.APKEY != value.ApplicationKey ))
				{
					this._licenseApplicationBaseData.SetDirty("APKEY");
					fChanged = true;
				}
				if (value == null || value.ApplicationKey == 0)
				{
					RemoveChild("Welririx.CDR.Application", "Application");
					this._licenseApplicationBaseData.APKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Application", "Application", value);
					this._licenseApplicationBaseData.APKEY = value.ApplicationKey;
				}
				this._licenseApplicationBaseData.SetNotNull("APKEY");
				if (fChanged)
				{
					InternalOnPropertyChanged("APKEY", this._licenseApplicationBaseData.APKEY);
				}
			}
		}
		#endregion
		#region Class property accessor : Asset
		/// <summary>Accessor for the related child property in the form of an IAsset. </summary>
		/// <value>IAsset</value>
		public virtual IAsset Asset
		{
			get
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
			    
				Result res = null;
				Welririx.Core.Business.IComponent val = null;
				if (this._licenseApplicationBaseData.COMPKEY == NullDefault.IntDefault)
				{
					this._licenseApplicationBaseData.COMPKEY = (System.Int32)1;
					this._licenseApplicationBaseData.SetNotNull("COMPKEY");
				}
				res = GetChild("Welririx.AssetManagement.Asset", "Asset", ref val, true);
				if (res[0].Code == 30)				
				{
					((IAssetBase)val).AssetKey = this._licenseApplicationBaseData.COMPKEY;
				}
				else if (val != null)
				{
					this._licenseApplicationBaseData.COMPKEY = ((IAssetBase)val).AssetKey;
					InternalOnPropertyChanged("COMPKEY", this._licenseApplicationBaseData.COMPKEY);
				}						
				return (IAsset) val;
			}
			set
			{
				if (CanAutoLoad("COMPKEY")) LoadByKey();
				
				bool fChanged = false;
				if ((value == null && this._licenseApplicationBaseData.COMPKEY != NullDefault.IntDefault) || (value != null && this._licenseApplicationBaseData.COMPKEY != value.AssetKey ))
				{
					this._licenseApplicationBaseData.SetDirty("COMPKEY");
					fChanged = true;
				}
				if (value == null || value.AssetKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Asset", "Asset");
					this._licenseApplicationBaseData.COMPKEY = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Asset", "Asset", value);
					this._licenseApplicationBaseData.COMPKEY = value.AssetKey;
				}
				this._licenseApplicationBaseData.SetNotNull("COMPKEY");
				if (fChanged)
				{
					InternalOnPropertyChanged("COMPKEY", this._licenseApplicationBaseData.COMPKEY);
				}
			}
		}
		#endregion
		#region Class property accessor : AssociatedProperties
		/// <summary>Accessor for the related children using the association defined in the business object model. </summary>
		/// <value>IAssociatedPropertyCollection</value>
		public virtual IAssociatedPropertyCollection AssociatedProperties
		{
			get
			{
			    Welririx.Core.Business.IComponent val;

				Result res = GetChild("Welririx.CDR.BusinessLicense.AssociatedPropertyCollection","AssociatedProperties", out val);
				if (res[0].Code == 30)
				{
					((IAssociatedPropertyCollectionBase)val).LicenseApplication = _licenseApplicationBaseData.APLICKEY;
				}
				return (IAssociatedPropertyCollection)val;
			}
		}
		#endregion
		#region Class property accessor : BuildingFloor
		/// <summary>Accessor for the related child property in the form of an IBuildingFloor. </summary>
		/// <value>IBuildingFloor</value>
		public virtual IBuildingFloor BuildingFloor
		{
			get
			{
				if (CanAutoLoad("BLDGFLOOR")) LoadByKey();
			    
				Result res = null;
				Welririx.Core.Business.IComponent val = null;
				if (this._licenseApplicationBaseData.BLDGFLOOR == NullDefault.IntDefault)
				{
					this._licenseApplicationBaseData.BLDGFLOOR = (System.Int32)1;
					this._licenseApplicationBaseData.SetNotNull("BLDGFLOOR");
				}
				res = GetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", ref val, true);
				if (res[0].Code == 30)				
				{
					((IBuildingFloorBase)val).FloorDetailKey = this._licenseApplicationBaseData.BLDGFLOOR;
				}
				else if (val != null)
				{
					this._licenseApplicationBaseData.BLDGFLOOR = ((IBuildingFloorBase)val).FloorDetailKey;
					InternalOnPropertyChanged("BLDGFLOOR", this._licenseApplicationBaseData.BLDGFLOOR);
				}						
				return (IBuildingFloor) val;
			}
			set
			{
				if (CanAutoLoad("BLDGFLOOR")) LoadByKey();
				
				bool fChanged = false;
				if ((value == null && this._licenseApplicationBaseData.BLDGFLOOR != NullDefault.IntDefault) || (value != null && this._licenseApplicationBaseData.BLDGFLOOR != value.FloorDetailKey ))
				{
					this._licenseApplicationBaseData.SetDirty("BLDGFLOOR");
					fChanged = true;
				}
				if (value == null || value.FloorDetailKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor");
					this._licenseApplicationBaseData.BLDGFLOOR = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Building.BuildingFloor", "BuildingFloor", value);
					this._licenseApplicationBaseData.BLDGFLOOR = value.FloorDetailKey;
				}
				this._licenseApplicationBaseData.SetNotNull("BLDGFLOOR");
				if (fChanged)
				{
					InternalOnPropertyChanged("BLDGFLOOR", this._licenseApplicationBaseData.BLDGFLOOR);
				}
			}
		}
		#endregion
		#region Class property accessor : BuildingRoom
		/// <summary>Accessor for the related child property in the form of an IBuildingRoom. </summary>
		/// <value>IBuildingRoom</value>
		public virtual IBuildingRoom BuildingRoom
		{
			get
			{
				if (CanAutoLoad("BLDGROOM")) LoadByKey();
			    
				Result res = null;
				Welririx.Core.Business.IComponent val = null;
				if (this._licenseApplicationBaseData.BLDGROOM == NullDefault.IntDefault)
				{
					this._licenseApplicationBaseData.BLDGROOM = (System.Int32)1;
					this._licenseApplicationBaseData.SetNotNull("BLDGROOM");
				}
				res = GetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", ref val, true);
				if (res[0].Code == 30)				
				{
					((IBuildingRoomBase)val).RoomDetailKey = this._licenseApplicationBaseData.BLDGROOM;
				}
				else if (val != null)
				{
					this._licenseApplicationBaseData.BLDGROOM = ((IBuildingRoomBase)val).RoomDetailKey;
					InternalOnPropertyChanged("BLDGROOM", this._licenseApplicationBaseData.BLDGROOM);
				}						
				return (IBuildingRoom) val;
			}
			set
			{
				if (CanAutoLoad("BLDGROOM")) LoadByKey();
				
				bool fChanged = false;
				if ((value == null && this._licenseApplicationBaseData.BLDGROOM != NullDefault.IntDefault) || (value != null && this._licenseApplicationBaseData.BLDGROOM != value.RoomDetailKey ))
				{
					this._licenseApplicationBaseData.SetDirty("BLDGROOM");
					fChanged = true;
				}
				if (value == null || value.RoomDetailKey == 0)
				{
					RemoveChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom");
					this._licenseApplicationBaseData.BLDGROOM = 1;
				}
				else
				{
					SetChild("Welririx.AssetManagement.Building.BuildingRoom", "BuildingRoom", value);
					this._licenseApplicationBaseData.BLDGROOM = value.RoomDetailKey;
				}
				this._licenseApplicationBaseData.SetNotNull("BLDGROOM");
				if (fChanged)
				{
					InternalOnPropertyChanged("BLDGROOM", this._licenseApplicationBaseData.BLDGROOM);
				}
			}
		}
		#endregion
		#region Class property accessor : BusinessLicenseStatus
		/// <summary>Accessor for the related child property in the form of an IStatusCode. </summary>
		/// <value>IStatusCode</value>
		public virtual IStatusCode BusinessLicenseStatus
		{
			get
			{
				if (CanAutoLoad("LICSTATUS")) LoadByKey();
			    
				Result res = null;
				Welririx.Core.Business.IComponent val = null;
				if (this._licenseApplicationBaseData.LICSTATUS == NullDefault.StringDefault)
				{
					this._licenseApplicationBaseData.LICSTATUS = (System.String)" ";
					this._licenseApplicationBaseData.SetNotNull("LICSTATUS");
				}
				res = GetChild("Welririx.CDR.BusinessLicense.StatusCode", "BusinessLicenseStatus", ref val, true);
				if (res[0].Code == 30)				
				{
					((IComponentCode)val).Code = this._licenseApplicationBaseData.LICSTATUS;
				}
				else if (val != null)
				{
					this._licenseApplicationBaseData.LICSTATUS = ((IComponentCode)val).Code;
					InternalOnPropertyChanged("LICSTATUS", this._licenseApplicationBaseData.LICSTATUS);
				}						
				return (IStatusCode) val;
			}
			set
			{
				if (CanAutoLoad("LICSTATUS")) LoadByKey();
				
				bool fChanged = false;
				if ((value == null && this._licenseApplicationBaseData.LICSTATUS != NullDefault.StringDefault) || (value != null && this._licenseApplicationBaseData.LICSTATUS != value.Code ))
				{
					this._licenseApplicationBaseData.SetDirty("LICSTATUS");
					fChanged = true;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.BusinessLicense.StatusCode", "BusinessLicenseStatus");
					this._licenseApplicationBaseData.LICSTATUS = " ";
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.StatusCode", "BusinessLicenseStatus", value);
					this._licenseApplicationBaseData.LICSTATUS = value.Code;
				}
				this._licenseApplicationBaseData.SetNotNull("LICSTATUS");
				if (fChanged)
				{
					InternalOnPropertyChanged("LICSTATUS", this._licenseApplicationBaseData.LICSTATUS);
				}
			}
		}
		#endregion
		#region Class property accessor : BusinessName
		/// <summary>Accessor for VCHAR property matching database column BUSINESSNAME. </summary>
		/// <value>String</value>
		/// <remarks>Acceptable values: Strings whose length is less than or equal to 65. The value NULL is also acceptable.</remarks>
		public virtual String BusinessName
		{
			get
			{
				if (CanAutoLoad("BUSINESSNAME")) LoadByKey();
				return this._licenseApplicationBaseData.BUSINESSNAME;
			}
			set
			{
				if (CanAutoLoad("BUSINESSNAME")) LoadByKey();
				
				bool fChanged = false;
				if (this._licenseApplicationBaseData.BUSINESSNAME != value )
				{
					this._licenseApplicationBaseData.SetDirty("BUSINESSNAME");
					fChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("BUSINESSNAME");
					this._licenseApplicationBaseData.BUSINESSNAME = NullDefault.StringDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("BUSINESSNAME");
					this._licenseApplicationBaseData.BUSINESSNAME = value;
				}
				if (fChanged)
				{
					InternalOnPropertyChanged("BUSINESSNAME", this._licenseApplicationBaseData.BUSINESSNAME);
				}
			}
		}
		#endregion
		#region Class property accessor : Capacity
		/// <summary>Accessor for the related child property in the form of an IRelationCapacity. </summary>
		/// <value>IRelationCapacity</value>
		public virtual IRelationCapacity Capacity
		{
			get
			{
				if (CanAutoLoad("CAPACITY")) LoadByKey();
			    
				Result res = null;
				Welririx.Core.Business.IComponent val = null;
				if (this._licenseApplicationBaseData.CAPACITY == NullDefault.StringDefault)
				{
					this._licenseApplicationBaseData.CAPACITY = (System.String)" ";
					this._licenseApplicationBaseData.SetNotNull("CAPACITY");
				}
				res = GetChild("Welririx.CDR.RelationCapacity", "Capacity", ref val, true);
				if (res[0].Code == 30)				
				{
					((IComponentCode)val).Code = this._licenseApplicationBaseData.CAPACITY;
				}
				else if (val != null)
				{
					this._licenseApplicationBaseData.CAPACITY = ((IComponentCode)val).Code;
					InternalOnPropertyChanged("CAPACITY", this._licenseApplicationBaseData.CAPACITY);
				}						
				return (IRelationCapacity) val;
			}
			set
			{
				if (CanAutoLoad("CAPACITY")) LoadByKey();
				
				bool fChanged = false;
				if ((value == null && this._licenseApplicationBaseData.CAPACITY != NullDefault.StringDefault) || (value != null && this._licenseApplicationBaseData.CAPACITY != value.Code ))
				{
					this._licenseApplicationBaseData.SetDirty("CAPACITY");
					fChanged = true;
				}
				if (value == null || value.Code == "")
				{
					RemoveChild("Welririx.CDR.RelationCapacity", "Capacity");
					this._licenseApplicationBaseData.CAPACITY = " ";
				}
				else
				{
					SetChild("Welririx.CDR.RelationCapacity", "Capacity", value);
					this._licenseApplicationBaseData.CAPACITY = value.Code;
				}
				this._licenseApplicationBaseData.SetNotNull("CAPACITY");
				if (fChanged)
				{
					InternalOnPropertyChanged("CAPACITY", this._licenseApplicationBaseData.CAPACITY);
				}
			}
		}
		#endregion
		#region Class property accessor : ChildrenRelationships
		/// <summary>Accessor for the related children using the association defined in the business object model. </summary>
		/// <value>IParentChildRelationshipCollection</value>
		public virtual IParentChildRelationshipCollection ChildrenRelationships
		{
			get
			{
			    Welririx.Core.Business.IComponent val;

				Result res = GetChild("Welririx.CDR.BusinessLicense.ParentChildRelationshipCollection","ChildrenRelationships", out val);
				if (res[0].Code == 30)
				{
					((IParentChildRelationshipCollectionBase)val).ParentApplication = _licenseApplicationBaseData.APLICKEY;
				}
				return (IParentChildRelationshipCollection)val;
			}
		}
		#endregion
		#region Class property accessor : Comments
		/// <summary>Accessor for VCHAR property matching database column COMMENTS. </summary>
		/// <value>String</value>
		/// <remarks>Acceptable values: Strings whose length is less than or equal to 2000. The value NULL is also acceptable.</remarks>
		public virtual String Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				return this._licenseApplicationBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS")) LoadByKey();
				
				bool fChanged = false;
				if (this._licenseApplicationBaseData.COMMENTS != value )
				{
					this._licenseApplicationBaseData.SetDirty("COMMENTS");
					fChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("COMMENTS");
					this._licenseApplicationBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("COMMENTS");
					this._licenseApplicationBaseData.COMMENTS = value;
				}
				if (fChanged)
				{
					InternalOnPropertyChanged("COMMENTS", this._licenseApplicationBaseData.COMMENTS);
				}
			}
		}
		#endregion
		#region Class property accessor : Conditions
		/// <summary>Accessor for the related children using the association defined in the business object model. </summary>
		/// <value>IConditionCollection</value>
		public virtual IConditionCollection Conditions
		{
			get
			{
			    Welririx.Core.Business.IComponent val;

				Result res = GetChild("Welririx.CDR.BusinessLicense.ConditionCollection","Conditions", out val);
				if (res[0].Code == 30)
				{
					((IConditionCollectionBase)val).License = _licenseApplicationBaseData.APLICKEY;
				}
				return (IConditionCollection)val;
			}
		}
		#endregion
		#region Class property accessor : DBAName
		/// <summary>Accessor for VCHAR property matching database column DBANAME. </summary>
		/// <value>String</value>
		/// <remarks>Acceptable values: Strings whose length is less than or equal to 65. The value NULL is also acceptable.</remarks>
		public virtual String DBAName
		{
			get
			{
				if (CanAutoLoad("DBANAME")) LoadByKey();
				return this._licenseApplicationBaseData.DBANAME;
			}
			set
			{
				if (CanAutoLoad("DBANAME")) LoadByKey();
				
				bool fChanged = false;
				if (this._licenseApplicationBaseData.DBANAME != value )
				{
					this._licenseApplicationBaseData.SetDirty("DBANAME");
					fChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("DBANAME");
					this._licenseApplicationBaseData.DBANAME = NullDefault.StringDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("DBANAME");
					this._licenseApplicationBaseData.DBANAME = value;
				}
				if (fChanged)
				{
					InternalOnPropertyChanged("DBANAME", this._licenseApplicationBaseData.DBANAME);
				}
			}
		}
		#endregion
		#region Class property accessor : Endorsements
		/// <summary>Accessor for the related children using the association defined in the business object model. </summary>
		/// <value>IEndorsementCollection</value>
		public virtual IEndorsementCollection Endorsements
		{
			get
			{
			    Welririx.Core.Business.IComponent val;

				Result res = GetChild("Welririx.CDR.BusinessLicense.EndorsementCollection","Endorsements", out val);
				if (res[0].Code == 30)
				{
					((IEndorsementCollectionBase)val).LicenseApplication = _licenseApplicationBaseData.APLICKEY;
				}
				return (IEndorsementCollection)val;
			}
		}
		#endregion
		#region Class property accessor : ExpireDateTime
		/// <summary>Accessor for DATETIME property matching database column EXPDTTM. </summary>
		/// <value>DateTime</value>
		/// <remarks>Acceptable values: Any valid DateTime value or the value NULL.</remarks>
		public virtual DateTime ExpireDateTime
		{ 
			get
			{ 
				if (CanAutoLoad("EXPDTTM")) LoadByKey();
				return this._licenseApplicationBaseData.EXPDTTM;
			}
			set
			{
				if (CanAutoLoad("EXPDTTM")) LoadByKey();
				
				bool fChanged = false;
				if (this._licenseApplicationBaseData.EXPDTTM != value )
				{
					this._licenseApplicationBaseData.SetDirty("EXPDTTM");
					fChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("EXPDTTM");
					this._licenseApplicationBaseData.EXPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("EXPDTTM");
					this._licenseApplicationBaseData.EXPDTTM = 	value;
				}
				if (fChanged)
				{
					InternalOnPropertyChanged("EXPDTTM", this._licenseApplicationBaseData.EXPDTTM);
				}
			}
		}
		#endregion
		#region Class property accessor : GracePeriodExpireDate
		/// <summary>Accessor for DATETIME property matching database column GRACEEXPDT. </summary>
		/// <value>DateTime</value>
		/// <remarks>Acceptable values: Any valid DateTime value or the value NULL.</remarks>
		public virtual DateTime GracePeriodExpireDate
		{ 
			get
			{ 
				if (CanAutoLoad("GRACEEXPDT")) LoadByKey();
				return this._licenseApplicationBaseData.GRACEEXPDT;
			}
			set
			{
				if (CanAutoLoad("GRACEEXPDT")) LoadByKey();
				
				bool fChanged = false;
				if (this._licenseApplicationBaseData.GRACEEXPDT != value )
				{
					this._licenseApplicationBaseData.SetDirty("GRACEEXPDT");
					fChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("GRACEEXPDT");
					this._licenseApplicationBaseData.GRACEEXPDT = NullDefault.DateTimeDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("GRACEEXPDT");
					this._licenseApplicationBaseData.GRACEEXPDT = 	value;
				}
				if (fChanged)
				{
					InternalOnPropertyChanged("GRACEEXPDT", this._licenseApplicationBaseData.GRACEEXPDT);
				}
			}
		}
		#endregion
		#region Class property accessor : InactivatedBy
		/// <summary>Accessor for the related child property in the form of an IEmployee. </summary>
		/// <value>IEmployee</value>
		public virtual IEmployee InactivatedBy
		{
			get
			{
				if (CanAutoLoad("INACTVBY")) LoadByKey();
			    
				Result res = null;
				Welririx.Core.Business.IComponent val = null;
				if (this._licenseApplicationBaseData.INACTVBY == NullDefault.StringDefault)
				{
					this._licenseApplicationBaseData.INACTVBY = (System.String)" ";
					this._licenseApplicationBaseData.SetNotNull("INACTVBY");
				}
				res = GetChild("Welririx.Resources.Employee", "InactivatedBy", ref val, true);
				if (res[0].Code == 30)				
				{
					((IEmployeeBase)val).EmployeeID = this._licenseApplicationBaseData.INACTVBY;
				}
				else if (val != null)
				{
					this._licenseApplicationBaseData.INACTVBY = ((IEmployeeBase)val).EmployeeID;
					InternalOnPropertyChanged("INACTVBY", this._licenseApplicationBaseData.INACTVBY);
				}						
				return (IEmployee) val;
			}
			set
			{
				if (CanAutoLoad("INACTVBY")) LoadByKey();
				
				bool fChanged = false;
				if ((value == null && this._licenseApplicationBaseData.INACTVBY != NullDefault.StringDefault) || (value != null && this._licenseApplicationBaseData.INACTVBY != value.EmployeeID ))
				{
					this._licenseApplicationBaseData.SetDirty("INACTVBY");
					fChanged = true;
				}
				if (value == null || value.EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "InactivatedBy");
					this._licenseApplicationBaseData.INACTVBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "InactivatedBy", value);
					this._licenseApplicationBaseData.INACTVBY = value.EmployeeID;
				}
				this._licenseApplicationBaseData.SetNotNull("INACTVBY");
				if (fChanged)
				{
					InternalOnPropertyChanged("INACTVBY", this._licenseApplicationBaseData.INACTVBY);
				}
			}
		}
		#endregion
		#region Class property accessor : InactiveDateTime
		/// <summary>Accessor for DATETIME property matching database column INACTVDTTM. </summary>
		/// <value>DateTime</value>
		/// <remarks>Acceptable values: Any valid DateTime value or the value NULL.</remarks>
		public virtual DateTime InactiveDateTime
		{ 
			get
			{ 
				if (CanAutoLoad("INACTVDTTM")) LoadByKey();
				return this._licenseApplicationBaseData.INACTVDTTM;
			}
			set
			{
				if (CanAutoLoad("INACTVDTTM")) LoadByKey();
				
				bool fChanged = false;
				if (this._licenseApplicationBaseData.INACTVDTTM != value )
				{
					this._licenseApplicationBaseData.SetDirty("INACTVDTTM");
					fChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("INACTVDTTM");
					this._licenseApplicationBaseData.INACTVDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("INACTVDTTM");
					this._licenseApplicationBaseData.INACTVDTTM = 	value;
				}
				if (fChanged)
				{
					InternalOnPropertyChanged("INACTVDTTM", this._licenseApplicationBaseData.INACTVDTTM);
				}
			}
		}
		#endregion
		#region Class property accessor : Inspections
		/// <summary>Accessor for the related children using the association defined in the business object model. </summary>
		/// <value>IInspectionCollection</value>
		public virtual IInspectionCollection Inspections
		{
			get
			{
			    Welririx.Core.Business.IComponent val;

				Result res = GetChild("Welririx.CDR.BusinessLicense.InspectionCollection","Inspections", out val);
				if (res[0].Code == 30)
				{
					((IInspectionCollectionBase)val).LicenseApplication = _licenseApplicationBaseData.APLICKEY;
				}
				return (IInspectionCollection)val;
			}
		}
		#endregion
		#region Class property accessor : IsInactive
		/// <summary>Accessor for FLAG property matching database column INACTVFLAG. </summary>
		/// <value>bool</value>
		public virtual bool IsInactive
		{
			get
			{
				if (CanAutoLoad("INACTVFLAG")) LoadByKey();
				return this._licenseApplicationBaseData.INACTVFLAG == "Y" ? true : false;
			}
			set
			{
				if (CanAutoLoad("INACTVFLAG")) LoadByKey();
				
				bool fChanged = false;
				if (this._licenseApplicationBaseData.INACTVFLAG != (value ? "Y" : "N" ))
				{
					this._licenseApplicationBaseData.SetDirty("INACTVFLAG");
					fChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._licenseApplicationBaseData.SetNull("INACTVFLAG");
					this._licenseApplicationBaseData.INACTVFLAG = "N";
				}
				else
				{
					this._licenseApplicationBaseData.SetNotNull("INACTVFLAG");
					this._licenseApplicationBaseData.INACTVFLAG =  value ? "Y" : "N";
				}
				if (fChanged)
				{
					InternalOnPropertyChanged("INACTVFLAG", this._licenseApplicationBaseData.INACTVFLAG);
				}
			}
		}
		#endregion
	}
	#endregion
}
