using System;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.GISLib;
using Welririx.CDR;

using Welririx.Property;
using Welririx.Permitting;
using Welririx.AssetManagement;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// Defines the site of a LicenseApplication.
    /// </summary>
    [Serializable]
    public class AssociatedProperty : AssociatedPropertyBase, IAssociatedProperty
    {
        public IComponent MapLocateComponent
        {
            get
            {
                IComponent obj = null;
                // Returns null when Type matches none of the four options, so callers locating on
                // the map must handle a null component.
                if (this.Type == ApplicationSiteOption.Address)
                {
                    obj = (IAddress)this.Address;
                }
                else if (this.Type == ApplicationSiteOption.Parcel)
                {
                    obj = (IParcel)this.Parcel;
                }
                else if (this.Type == ApplicationSiteOption.Property)
                {
                    obj = (IProperty)this.Property;
                }
                else if (this.Type == ApplicationSiteOption.Asset)
                {
                    obj = (IAsset)this.Asset;
                }
                return obj;
            }
        }

        /// <summary>
        /// Returns a combined description of the associated property of different types.
        /// </summary>
        public string Description
        {
            get
            {
                String description = "";

                switch (this.Type)
                {
                    case ApplicationSiteOption.Address:
                        this.Address.AsString(ref description);
                        break;
                    case ApplicationSiteOption.Parcel:
                        // ParcelName must not be null here; a name of length zero yields only the
                        // ID, e.g. "123" rather than "123 - ".
                        if (this.Parcel.ParcelName.Length != 0)
                            description = this.Parcel.ParcelID + " - " + this.Parcel.ParcelName;
                        else
                            description = this.Parcel.ParcelID;
                        break;
                    case ApplicationSiteOption.Property:
                        // Same rule as for parcels: PropertyName must not be null, and an empty
                        // name leaves only PropertyID.
                        if (this.Property.PropertyName.Length != 0)
                            description = this.Property.PropertyID + " - " + this.Property.PropertyName;
                        else
                            description = this.Property.PropertyID;
                        break;
                    case ApplicationSiteOption.Asset:
                        // Floor or room detail keys above 1 take precedence over linear footage,
                        // and footage over the plain asset ID, so a room on a linear asset is
                        // still described by floor and room.
                        if (this.BuildingFloor.FloorDetailKey > 1 || this.BuildingRoom.RoomDetailKey > 1)
                            description = Asset.GetFormattedAssetID(this.BuildingFloor.FloorID, this.BuildingRoom.RoomID);
                        else if (this.LinearFromFeet > 0 || this.LinearToFeet > 0)
                            description = Asset.GetFormattedAssetID(this.LinearFromFeet, this.LinearToFeet);
                        else
                            description = Asset.GetFormattedAssetID();
                        break;
                    // Unlike TypeForGridDisplay, an unknown Type here yields a readable error
                    // message instead of a fallback label.
                    default:
                        description = "There was an error determining the description of this property.";
                        break;
                }
                return description;
            }
        }

        public string TypeForGridDisplay
        {
            get
            {
                string str = "There was an error getting the Type of property.";

                switch (this.Type)
                {
                    case ApplicationSiteOption.Parcel:
                        str = "Parcel";
                        break;
                    case ApplicationSiteOption.Property:
                        str = "Property";
                        break;
                    case ApplicationSiteOption.Address:
                        // US and AU addresses are checked separately because each exposes its own
                        // Type; AddressType.None, or any other address kind, shows just "Address".
                        if (this.Address is IUSAddress)
                        {
                            IUSAddress addr = (IUSAddress)this.Address;
                            if (addr.Type != AddressType.None)
                                str = "Address - " + addr.Type;
                            else
                                str = "Address";
                        }
                        else if (this.Address is IAUAddress)
                        {
                            IAUAddress addr = (IAUAddress)this.Address;
                            if (addr.Type != AddressType.None)
                                str = "Address - " + addr.Type;
                            else
                                str = "Address";
                        }
                        else
                            str = "Address";
                        break;
                    case ApplicationSiteOption.Asset:
                        str = Asset.AssetType.Description;
                        break;
                    // An unknown Type displays as "Address", while the initial error text is only
                    // kept if a case leaves str unchanged, which none does.
                    default:
                        str = "Address";
                        break;
                }
                return str;
            }
        }

        /// <summary>
        /// Public constructor which calls the base class constructor
        /// </summary>
        public AssociatedProperty() : base() { }

        /// <summary>
        /// Public deserialization constructor for <c>AssociatedProperty</c> entity.
        /// </summary>
        public AssociatedProperty(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
        

        /// <summary>
        /// call add method in CDPCore.
        /// </summary>
        /// <returns>Add Result</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddAssociatedProperty()
        {
            Result retVal = Result.Success;
            // Kept for older callers; it only forwards to Add and returns its result.
            retVal = Add();
            return retVal;
        }

        /// <summary>
        /// call update method in CDPCore.
        /// </summary>
        /// <returns> Update Result</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateAssociatedProperty()
        {
            Result retVal = Result.Success;
            retVal = Update();
            return retVal;
        }

        /// <summary>
        /// call delete method in CDPCore.
        /// </summary>
        /// <returns>Delete Result</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteAssociatedProperty()
        {
            Result retVal = Result.Success;
            retVal = Delete();
            return retVal;
        }

        #region IGISLocatable Members

        /// <summary>
        /// Gets the X coordinate from the Application Site Address
        /// Not implemented yet for Application Site Parcel nor Application Site Structure
        /// </summary>
        public double GPSXCoordinate
        {
            // Coordinates always come from Address whatever the site Type, so a parcel, property
            // or asset site reports its address's coordinates.
            get { return Address.GPSXCoordinate; }
        }

        /// <summary>
        /// Gets the Y coordinate from the Application Site Address
        /// Not implemented yet for Application Site Parcel nor Application Site Structure
        /// </summary>
        public double GPSYCoordinate
        {
            get { return Address.GPSYCoordinate; }
        }

        /// <summary>
        /// Gets the Z coordinate from the Application Site Address
        /// Not implemented yet for Application Site Parcel nor Application Site Structure
        /// </summary>
        public double GPSZCoordinate
        {
            get { return Address.GPSZCoordinate; }
        }

        /// <summary>
        /// Not implemented
        /// </summary>
        public double GPSFromDistance
        {
            // Half of MaxValue, not MaxValue itself, so a caller that adds or subtracts a modest
            // offset does not overflow to infinity.
            get { return Double.MaxValue / 2; }
        }

        /// <summary>
        /// Not implemented
        /// </summary>
        public double GPSToDistance
        {
            // Half of MinValue for the same reason: it stays finite when a caller adds to or
            // subtracts from it.
            get { return Double.MinValue / 2; }
        }

        /// <summary>
        /// Not implemented
        /// </summary>
        public double GPSOffset
        {
            get { return Double.MinValue / 2; }
        }

        #region IGisIntegration Members

        public string GISToString(string FormatID)
        {
            return "Assoc: " + this.TypeForGridDisplay;
        }

        #endregion
       

        /// <summary>
        /// Returns a string which represents which property to locate on GIS.
        /// </summary>
        public string LocateProperty
        {
            get
            {
                // The order sets precedence: a site with both an address and a parcel key is
                // located by its address, and null is returned when no key is above 1.
                if (this.Address.AddressKey > 1)
                {
                    return "Address";
                }
                else if (this.Parcel.ParcelKey > 1)
                {
                    return "Parcel";
                }
                else if (this.Property.PropertyKey > 1)
                {
                    return "Property";
                }
                else
                {
                    return null;
                }
            }
        }

        [XmlIgnore]
        public string[] LocatingProperties
        {
            // A new array on each call, so a caller changing it cannot alter what later callers
            // see; marked XmlIgnore so it is left out of XML serialization.
            get { return new string[] { "Address", "Parcel", "Property" }; }
        }

        #endregion


        /// <summary>
        /// Only the first site kind with a key above 1 is checked, in the order address, parcel,
        /// property; an asset site is never treated as expired.
        /// </summary>
        public bool IsSiteExpired
        {
            get
            {
                bool flag = false;

                //check if the site is expired
                if (this.Address.AddressKey > 1)
                {
                    // An ExpireDate of DateTime.MinValue means no expiry was set, so it is
                    // excluded, otherwise every unset date would count as past.
                    if (this.Address.ExpireDate < DateTime.Now && this.Address.ExpireDate != DateTime.MinValue)
                    {
                        flag = true;
                    }
                }
                else if (this.Parcel.ParcelKey > 1)
                {
                    if (this.Parcel.ExpireDate < DateTime.Now && this.Parcel.ExpireDate != DateTime.MinValue)
                    {
                        flag = true;
                    }
                }
                else if (this.Property.PropertyKey > 1)
                {
                    if (this.Property.ExpireDate < DateTime.Now && this.Property.ExpireDate != DateTime.MinValue)
                    {
                        flag = true;
                    }
                }

                return flag;
            }
        }


        /// <summary>
        /// Check to see if the given foreign key can be changed
        /// For ex, if the address is already part of another site, it can't be changed
        /// </summary>
        /// <param name="type"></param>
        /// <param name="columnName"></param>
        /// <param name="oldFK"></param>
        /// <param name="newFK"></param>
        /// <returns></returns>
        public bool CanChange(Type type, string columnName, int oldFK, int newFK)
        {
            bool canChange = true;

            // The rule applies only when the type's simple name is exactly "IAddress" and the
            // column is "ADDRKEY"; any other key change is always allowed.
            if (string.Compare(type.Name, "IAddress") == 0 && columnName == "ADDRKEY")
            {
                //Address cannot be changed on linked location
                if (this.LicenseApplication.Address.AddressKey == newFK)
                {
                    canChange = false;
                }
                else
                {
                    //The address cannot be changed once the location is added as either a linked oder associated site
                    if (isLinkedLocation && LicenseApplication.AssociatedSites.Cast<IAssociatedProperty>().Any(p => p.Address.AddressKey == newFK))
                    {
                        canChange = false;
                    }
                    else if (!isLinkedLocation && LicenseApplication.LinkedSites.Cast<IAssociatedProperty>().Any(p => p.Address.AddressKey == newFK))
                    {
                        canChange = false;
                    }
                }
            }

            return canChange;
        }

        #region Implementation of ITransactable

        /// <summary>
        ///  Adds a new entity instance to datasource within the scope of a transaction.
        /// </summary>
        /// <returns> result object with success or error value and appropriate message.
        /// The result of Transactable CDPCore <c>AssociatedProperty</c> operation</returns>
        public override Result Add()
        {
            Result r = Result.Success;
            // The same transaction name is passed to begin, commit and rollback so they all act on
            // one scope; Update and Delete use their own names.
            r = this.BeginTransaction("A_1066_4148");
            if (r.IsSuccess)
            { 
                try
                {
                    // An expired site skips AddInternal, but r keeps the Success from
                    // BeginTransaction, so the empty transaction is committed and Add reports
                    // success.
                    if (!this.IsSiteExpired)
                    {
                        r = this.AddInternal(); 
                    }

                    if (r.IsSuccess)
                    {
                         r = this.CommitTransaction("A_1066_4148");
                    }
                    else
                    {
                        // Rollback results are added to the failure result with +=, so the caller
                        // sees both the original error and any rollback error.
                        r += this.RollBackTransaction("A_1066_4148");
                    }
                }
                catch (Exception ex)
                {
                    // An exception rolls back first and then appends a severe error carrying the
                    // exception, so a throw inside AddInternal or CommitTransaction is returned as
                    // a Result instead of escaping.
                    r += this.RollBackTransaction("A_1066_4148");
                    r += new Result(2031L, ResultSeverity.SevereError, ex);
                }
            }
            return r;
        }

        /// <summary>
        /// Updates a modified entity instance within the scope of a transaction.
        /// </summary>
        /// <returns> result object with success or error value and appropriate message.
        /// The result of Transactable CDPCore <c>AssociatedProperty</c> operation</returns>
        public override Result Update()
        {
            Result r = Result.Success;
            r = this.BeginTransaction("U_1066_4148");
            if (r.IsSuccess)
            {
                try
                {
                    // As in Add, an expired site is not written, yet the transaction still commits
                    // and Success is returned.
                    if (!this.IsSiteExpired)
                    {
                        r = this.UpdateInternal();
                    }

                    if (r.IsSuccess)
                    {
                        r = this.CommitTransaction("U_1066_4148");
                    }
                    else
                    {
                        r += this.RollBackTransaction("U_1066_4148");
                    }
                }
                catch (Exception ex)
                {
                    r += this.RollBackTransaction("U_1066_4148");
                    r += new Result(2032L, ResultSeverity.SevereError, ex);
                }

            }
            return r;
        }

        /// <summary>
        /// Deletes an entity instance from the datasource within the scope of a transaction.
        /// </summary>
        /// <returns> result object with success or error value and appropriate message.
        /// The result of Transactable CDPCore <c>AssociatedProperty</c> operation</returns>
        public override Result Delete()
        {
            Result r = Result.Success;
            r = this.BeginTransaction("D_1066_4148");
            if (r.IsSuccess)
            {
                try
                {
                    // Delete does not check IsSiteExpired, so an expired site can still be
                    // removed.
                    r = this.DeleteInternal();

                    if (r.IsSuccess)
                    {
                        r = this.CommitTransaction("D_1066_4148");
                    }
                    else
                    {
                        r += this.RollBackTransaction("D_1066_4148");
                    }
                }
                catch (Exception ex)
                {
                    r += this.RollBackTransaction("D_1066_4148");
                    r += new Result(2033L, ResultSeverity.SevereError, ex);
                }

            }
            return r;
        }

        #endregion
    }
}
