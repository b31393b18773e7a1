using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using System.CodeDom.Compiler;

using Welririx.Core.Business.Validation;
#region "Usings"

using Welririx.Core.Business.I18n;
#endregion

namespace Welririx.CDR.BusinessLicense
{
	public abstract partial class LicenseApplicationBase : Welririx.Core.Business.Component, ILicenseApplicationBase
	{
		/// <summary>
		/// Gets or sets the value for IssuedBy.  This value maps to the ISSBY database field.
		/// </summary>
		public  virtual Welririx.Resources.IEmployee IssuedBy
		{			
			get 
			{
				if (CanAutoLoad("ISSBY"))
				{
					LoadByKey();
				}
				
				// Gets the value from a child component instead?
				Result childResult = null;
				Welririx.Core.Business.IComponent valueComponent = null;
				
				// A null column is replaced with a single space and marked not null before the
				// child is resolved, so the employee lookup always gets a non-null ID.
				if (_licenseApplicationBaseData.ISSBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_licenseApplicationBaseData.ISSBY = " ";
					_licenseApplicationBaseData.SetNotNull("ISSBY");
				}
				// The final true argument and the code 30 check decide the direction of sync: on
				// code 30 the child takes its ID from the stored field, otherwise the stored field
				// is overwritten from the child.
				childResult = GetChild("Welririx.Resources.Employee", "IssuedBy", ref valueComponent, true);
				if (childResult[0].Code == 30)
				{
					((Welririx.Resources.IEmployeeBase)valueComponent).EmployeeID = _licenseApplicationBaseData.ISSBY;
				}
				else
				{
					if (valueComponent != null)
					{
						// Reading this property can change ISSBY and raise a property-changed
						// notice when the cached child carries a different ID.
						_licenseApplicationBaseData.ISSBY = ((Welririx.Resources.IEmployeeBase)valueComponent).EmployeeID;
						InternalOnPropertyChanged("ISSBY", _licenseApplicationBaseData.ISSBY);
					}

				}
				return ((Welririx.Resources.IEmployee)valueComponent);	
			}
			set 
			{		
				if (CanAutoLoad("ISSBY"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				// A null value counts as a change unless the field holds the null default, so
				// clearing a field that holds a space still marks ISSBY dirty.
				if ((value == null && _licenseApplicationBaseData.ISSBY != Welririx.Core.Business.NullDefault.StringDefault) ||
					(value != null && _licenseApplicationBaseData.ISSBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("ISSBY");
					isPropertyChanged = true;
				}
				
				// A null employee or one with an empty ID removes the child and stores a single
				// space, never the null default.
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					// Remove the child if one was set.
					RemoveChild("Welririx.Resources.Employee", "IssuedBy");
					_licenseApplicationBaseData.ISSBY = " ";
				}
				else
				{
					// Updating issuedBy Id with new child.
					SetChild("Welririx.Resources.Employee", "IssuedBy", (Welririx.Core.Business.IComponent)value);
					_licenseApplicationBaseData.ISSBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID; 
				}
				// The column is always left not null, whichever branch ran above.
				_licenseApplicationBaseData.SetNotNull("ISSBY");
				
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("ISSBY", _licenseApplicationBaseData.ISSBY);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LastActivityDateTime.  This value maps to the LSTACTDTTM database field.
		/// </summary>
		public  virtual System.DateTime LastActivityDateTime
		{			
			get 
			{
				if (CanAutoLoad("LSTACTDTTM"))
				{
					LoadByKey();
				}
				return _licenseApplicationBaseData.LSTACTDTTM;	
			}
			set 
			{		
				if (CanAutoLoad("LSTACTDTTM"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				// The field is marked dirty before the empty check, so setting an empty date over
				// a real one is still saved as a change.
				if (_licenseApplicationBaseData.LSTACTDTTM != value)
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("LSTACTDTTM");
					isPropertyChanged = true;
				}
				// An empty date is stored as the null default with the column marked null, so the
				// getter then returns that default rather than the value passed in.
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LSTACTDTTM");
					_licenseApplicationBaseData.LSTACTDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LSTACTDTTM");
					_licenseApplicationBaseData.LSTACTDTTM = value;
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("LSTACTDTTM", _licenseApplicationBaseData.LSTACTDTTM);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LastRenewalBy.  This value maps to the LSTRNWBY database field.
		/// </summary>
		public  virtual Welririx.Resources.IEmployee LastRenewalBy
		{			
			get 
			{
				if (CanAutoLoad("LSTRNWBY"))
				{
					LoadByKey();
				}
				
				// Gets the value from a child component instead?
				Result childResult = null;
				Welririx.Core.Business.IComponent valueComponent = null;
				
				// Same rule as IssuedBy: a null column becomes a single space and is marked not
				// null before lookup.
				if (_licenseApplicationBaseData.LSTRNWBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_licenseApplicationBaseData.LSTRNWBY = " ";
					_licenseApplicationBaseData.SetNotNull("LSTRNWBY");
				}
				// On code 30 the child gets its ID from LSTRNWBY; otherwise LSTRNWBY is refreshed
				// from the child and a change notice is raised.
				childResult = GetChild("Welririx.Resources.Employee", "LastRenewalBy", ref valueComponent, true);
				if (childResult[0].Code == 30)
				{
					((Welririx.Resources.IEmployeeBase)valueComponent).EmployeeID = _licenseApplicationBaseData.LSTRNWBY;
				}
				else
				{
					if (valueComponent != null)
					{
						_licenseApplicationBaseData.LSTRNWBY = ((Welririx.Resources.IEmployeeBase)valueComponent).EmployeeID;
						InternalOnPropertyChanged("LSTRNWBY", _licenseApplicationBaseData.LSTRNWBY);
					}

				}
				return ((Welririx.Resources.IEmployee)valueComponent);	
			}
			set 
			{		
				if (CanAutoLoad("LSTRNWBY"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if ((value == null && _licenseApplicationBaseData.LSTRNWBY != Welririx.Core.Business.NullDefault.StringDefault) ||
					(value != null && _licenseApplicationBaseData.LSTRNWBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("LSTRNWBY");
					isPropertyChanged = true;
				}
				
				// A null or empty-ID employee removes the child and stores a single space.
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					// Remove the child if one was set.
					RemoveChild("Welririx.Resources.Employee", "LastRenewalBy");
					_licenseApplicationBaseData.LSTRNWBY = " ";
				}
				else
				{
					// Updating lastRenewalBy Id with new child.
					SetChild("Welririx.Resources.Employee", "LastRenewalBy", (Welririx.Core.Business.IComponent)value);
					_licenseApplicationBaseData.LSTRNWBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID; 
				}
				_licenseApplicationBaseData.SetNotNull("LSTRNWBY");
				
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("LSTRNWBY", _licenseApplicationBaseData.LSTRNWBY);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LastRenewalDateTime.  This value maps to the LSTRNWDTTM database field.
		/// </summary>
		public  virtual System.DateTime LastRenewalDateTime
		{			
			get 
			{
				if (CanAutoLoad("LSTRNWDTTM"))
				{
					LoadByKey();
				}
				return _licenseApplicationBaseData.LSTRNWDTTM;	
			}
			set 
			{		
				if (CanAutoLoad("LSTRNWDTTM"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if (_licenseApplicationBaseData.LSTRNWDTTM != value)
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("LSTRNWDTTM");
					isPropertyChanged = true;
				}
				// An empty date clears the column to the null default.
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LSTRNWDTTM");
					_licenseApplicationBaseData.LSTRNWDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LSTRNWDTTM");
					_licenseApplicationBaseData.LSTRNWDTTM = value;
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("LSTRNWDTTM", _licenseApplicationBaseData.LSTRNWDTTM);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LicenseAddedBy.  This value maps to the LICENSEBY database field.
		/// </summary>
		public  virtual Welririx.Resources.IEmployee LicenseAddedBy
		{			
			get 
			{
				if (CanAutoLoad("LICENSEBY"))
				{
					LoadByKey();
				}
				
				// Gets the value from a child component instead?
				Result childResult = null;
				Welririx.Core.Business.IComponent valueComponent = null;
				
				// Same rule as IssuedBy: a null column becomes a single space before the employee
				// lookup.
				if (_licenseApplicationBaseData.LICENSEBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_licenseApplicationBaseData.LICENSEBY = " ";
					_licenseApplicationBaseData.SetNotNull("LICENSEBY");
				}
				// On code 30 the child gets its ID from LICENSEBY; otherwise LICENSEBY is
				// refreshed from the child.
				childResult = GetChild("Welririx.Resources.Employee", "LicenseAddedBy", ref valueComponent, true);
				if (childResult[0].Code == 30)
				{
					((Welririx.Resources.IEmployeeBase)valueComponent).EmployeeID = _licenseApplicationBaseData.LICENSEBY;
				}
				else
				{
					if (valueComponent != null)
					{
						_licenseApplicationBaseData.LICENSEBY = ((Welririx.Resources.IEmployeeBase)valueComponent).EmployeeID;
						InternalOnPropertyChanged("LICENSEBY", _licenseApplicationBaseData.LICENSEBY);
					}

				}
				return ((Welririx.Resources.IEmployee)valueComponent);	
			}
			set 
			{		
				if (CanAutoLoad("LICENSEBY"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if ((value == null && _licenseApplicationBaseData.LICENSEBY != Welririx.Core.Business.NullDefault.StringDefault) ||
					(value != null && _licenseApplicationBaseData.LICENSEBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("LICENSEBY");
					isPropertyChanged = true;
				}
				
				// A null or empty-ID employee removes the child and stores a single space.
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{
					// Remove the child if one was set.
					RemoveChild("Welririx.Resources.Employee", "LicenseAddedBy");
					_licenseApplicationBaseData.LICENSEBY = " ";
				}
				else
				{
					// Updating licenseAddedBy Id with new child.
					SetChild("Welririx.Resources.Employee", "LicenseAddedBy", (Welririx.Core.Business.IComponent)value);
					_licenseApplicationBaseData.LICENSEBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID; 
				}
				_licenseApplicationBaseData.SetNotNull("LICENSEBY");
				
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("LICENSEBY", _licenseApplicationBaseData.LICENSEBY);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LicenseCategory.  This value maps to the LICENSECAT database field.
		/// </summary>
		public  virtual Welririx.CDR.BusinessLicense.ILicenseCategory LicenseCategory
		{			
			get 
			{
				if (CanAutoLoad("LICENSECAT"))
				{
					LoadByKey();
				}
				
				// Gets the value from a child component instead?
				Result childResult = null;
				Welririx.Core.Business.IComponent valueComponent = null;
				
				// A null category code becomes a single space and is marked not null before the
				// lookup.
				if (_licenseApplicationBaseData.LICENSECAT == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_licenseApplicationBaseData.LICENSECAT = " ";
					_licenseApplicationBaseData.SetNotNull("LICENSECAT");
				}
				// On code 30 the category takes its code from LICENSECAT; otherwise LICENSECAT is
				// refreshed from the category's code.
				childResult = GetChild("Welririx.CDR.BusinessLicense.LicenseCategory", "LicenseCategory", ref valueComponent, true);
				if (childResult[0].Code == 30)
				{
					((Welririx.Core.Business.IComponentCode)valueComponent).Code = _licenseApplicationBaseData.LICENSECAT;
				}
				else
				{
					if (valueComponent != null)
					{
						_licenseApplicationBaseData.LICENSECAT = ((Welririx.Core.Business.IComponentCode)valueComponent).Code;
						InternalOnPropertyChanged("LICENSECAT", _licenseApplicationBaseData.LICENSECAT);
					}

				}
				return ((ILicenseCategory)valueComponent);	
			}
			set 
			{		
				if (CanAutoLoad("LICENSECAT"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if ((value == null && _licenseApplicationBaseData.LICENSECAT != Welririx.Core.Business.NullDefault.StringDefault) ||
					(value != null && _licenseApplicationBaseData.LICENSECAT != ((Welririx.Core.Business.IComponentCode)value).Code))
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("LICENSECAT");
					isPropertyChanged = true;
				}
				
				// A null category or one with an empty code removes the child and stores a single
				// space.
				if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{
					// Remove the child if one was set.
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseCategory", "LicenseCategory");
					_licenseApplicationBaseData.LICENSECAT = " ";
				}
				else
				{
					// Updating licenseCategory code with new child.
					SetChild("Welririx.CDR.BusinessLicense.LicenseCategory", "LicenseCategory", (Welririx.Core.Business.IComponent)value);
					_licenseApplicationBaseData.LICENSECAT = ((Welririx.Core.Business.IComponentCode)value).Code; 
				}
				_licenseApplicationBaseData.SetNotNull("LICENSECAT");
				
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("LICENSECAT", _licenseApplicationBaseData.LICENSECAT);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LicenseContacts.  This value maps to the APLICKEY database field.
		/// </summary>
		public  virtual Welririx.CDR.BusinessLicense.ILicenseContactCollection LicenseContacts
		{
			get 
			{
				Welririx.Core.Business.IComponent component;
				// The collection is linked by APLICKEY; the key is pushed into it only when
				// GetChild reports code 30, and later key changes are not copied to a collection
				// that already exists.
				Welririx.Core.Result getChildResult = GetChild("Welririx.CDR.BusinessLicense.LicenseContactCollection", "LicenseContacts", out component);
				if (getChildResult[0].Code == 30)
				{
					((Welririx.CDR.BusinessLicense.ILicenseContactCollectionBase)component).LicenseApplication = _licenseApplicationBaseData.APLICKEY;
				}
				return ((ILicenseContactCollection)component);
			}
		}


		/// <summary>
		/// Gets or sets the value for LicenseDateTime.  This value maps to the LICENSEDTTM database field.
		/// </summary>
		public  virtual System.DateTime LicenseDateTime
		{			
			get 
			{
				if (CanAutoLoad("LICENSEDTTM"))
				{
					LoadByKey();
				}
				return _licenseApplicationBaseData.LICENSEDTTM;	
			}
			set 
			{		
				if (CanAutoLoad("LICENSEDTTM"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if (_licenseApplicationBaseData.LICENSEDTTM != value)
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("LICENSEDTTM");
					isPropertyChanged = true;
				}
				// An empty date clears the column to the null default.
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LICENSEDTTM");
					_licenseApplicationBaseData.LICENSEDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LICENSEDTTM");
					_licenseApplicationBaseData.LICENSEDTTM = value;
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("LICENSEDTTM", _licenseApplicationBaseData.LICENSEDTTM);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LicenseDetails.  This value maps to the APLICKEY database field.
		/// </summary>
		public  virtual Welririx.CDR.BusinessLicense.ILicenseDetailCollection LicenseDetails
		{
			get 
			{
				Welririx.Core.Business.IComponent component;
				// Same as LicenseContacts: the collection gets APLICKEY only when GetChild reports
				// code 30.
				Welririx.Core.Result getChildResult = GetChild("Welririx.CDR.BusinessLicense.LicenseDetailCollection", "LicenseDetails", out component);
				if (getChildResult[0].Code == 30)
				{
					((Welririx.CDR.BusinessLicense.ILicenseDetailCollectionBase)component).LicenseApplication = _licenseApplicationBaseData.APLICKEY;
				}
				return ((ILicenseDetailCollection)component);
			}
		}


		/// <summary>
		/// Gets or sets the value for Licensee.  This value maps to the CNTCTKEY database field.
		/// </summary>
		public  virtual Welririx.Resources.IContact Licensee
		{			
			get 
			{
				if (CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}
				
				// Gets the value from a child component instead?
				Result childResult = null;
				Welririx.Core.Business.IComponent valueComponent = null;
				
				// For this integer key the null default is replaced with 1, not a space, and
				// marked not null before the contact lookup.
				if (_licenseApplicationBaseData.CNTCTKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_licenseApplicationBaseData.CNTCTKEY = 1;
					_licenseApplicationBaseData.SetNotNull("CNTCTKEY");
				}
				// On code 30 the contact takes its key from CNTCTKEY; otherwise CNTCTKEY is
				// refreshed from the contact.
				childResult = GetChild("Welririx.Resources.Contact", "Licensee", ref valueComponent, true);
				if (childResult[0].Code == 30)
				{
					((Welririx.Resources.IContactBase)valueComponent).ContactKey = _licenseApplicationBaseData.CNTCTKEY;
				}
				else
				{
					if (valueComponent != null)
					{
						_licenseApplicationBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)valueComponent).ContactKey;
						InternalOnPropertyChanged("CNTCTKEY", _licenseApplicationBaseData.CNTCTKEY);
					}

				}
				return ((Welririx.Resources.IContact)valueComponent);	
			}
			set 
			{		
				if (CanAutoLoad("CNTCTKEY"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if ((value == null && _licenseApplicationBaseData.CNTCTKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _licenseApplicationBaseData.CNTCTKEY != ((Welririx.Resources.IContactBase)value).ContactKey))
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("CNTCTKEY");
					isPropertyChanged = true;
				}
				
				// A null contact or a contact key of 0 removes the child and stores 1, so the
				// column is never left null.
				if (value == null || ((Welririx.Resources.IContactBase)value).ContactKey == 0)
				{
					// Remove the child if one was set.
					RemoveChild("Welririx.Resources.Contact", "Licensee");
					_licenseApplicationBaseData.CNTCTKEY = 1;
				}
				else
				{
					// Updating licensee key with new child.
					SetChild("Welririx.Resources.Contact", "Licensee", (Welririx.Core.Business.IComponent)value);
					_licenseApplicationBaseData.CNTCTKEY = ((Welririx.Resources.IContactBase)value).ContactKey; 
				}
				_licenseApplicationBaseData.SetNotNull("CNTCTKEY");
				
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("CNTCTKEY", _licenseApplicationBaseData.CNTCTKEY);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LicenseEmployees.  This value maps to the APLICKEY database field.
		/// </summary>
		public  virtual Welririx.CDR.BusinessLicense.ILicenseEmployeeCollection LicenseEmployees
		{
			get 
			{
				Welririx.Core.Business.IComponent component;
				// This collection names its link property License, but it carries the same
				// APLICKEY value.
				Welririx.Core.Result getChildResult = GetChild("Welririx.CDR.BusinessLicense.LicenseEmployeeCollection", "LicenseEmployees", out component);
				if (getChildResult[0].Code == 30)
				{
					((Welririx.CDR.BusinessLicense.ILicenseEmployeeCollectionBase)component).License = _licenseApplicationBaseData.APLICKEY;
				}
				return ((ILicenseEmployeeCollection)component);
			}
		}


		/// <summary>
		/// Gets or sets the value for LicenseIssuedDateTime.  This value maps to the ISSDTTM database field.
		/// </summary>
		public  virtual System.DateTime LicenseIssuedDateTime
		{			
			get 
			{
				if (CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}
				return _licenseApplicationBaseData.ISSDTTM;	
			}
			set 
			{		
				if (CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if (_licenseApplicationBaseData.ISSDTTM != value)
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("ISSDTTM");
					isPropertyChanged = true;
				}
				// An empty date clears the column to the null default.
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("ISSDTTM");
					_licenseApplicationBaseData.ISSDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("ISSDTTM");
					_licenseApplicationBaseData.ISSDTTM = value;
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("ISSDTTM", _licenseApplicationBaseData.ISSDTTM);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LicenseKey.  This value maps to the APLICKEY database field.
		/// </summary>
		public  virtual int LicenseKey
		{			
			// The key is read straight from the data with no CanAutoLoad check, since loading by
			// key needs this value and would otherwise recurse.
			get 
			{
				return _licenseApplicationBaseData.APLICKEY;	
			}
			// Unlike the other setters, this one never calls LoadByKey, because a new key means
			// the stored row no longer belongs to this object.
			set 
			{		
				bool isPropertyChanged = false;
				bool isKeyChanged = false;

				if (_licenseApplicationBaseData.APLICKEY != value)
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("APLICKEY");
					isPropertyChanged = true;
					// Clearing IsValid and IsLoaded on a key change makes later reads through
					// CanAutoLoad reload from the new key instead of returning the old row's
					// fields.
					IsValid = false;
					IsLoaded = false;
					isKeyChanged = true;
				}
				// An empty key is stored as the integer null default with the column marked null.
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("APLICKEY");
					_licenseApplicationBaseData.APLICKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("APLICKEY");
					_licenseApplicationBaseData.APLICKEY = value;
				}
				// The parent is told only after the new key has been stored, so it sees the
				// updated value; assigning the same key again sends no notice.
				if (isKeyChanged)
				{
					NotifyParent();
				}

				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("APLICKEY", _licenseApplicationBaseData.APLICKEY);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LicenseNumber.  This value maps to the LICENSENO database field.
		/// </summary>
		public  virtual string LicenseNumber
		{			
			get 
			{
				if (CanAutoLoad("LICENSENO"))
				{
					LoadByKey();
				}
				return _licenseApplicationBaseData.LICENSENO;	
			}
			set 
			{		
				if (CanAutoLoad("LICENSENO"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (_licenseApplicationBaseData.LICENSENO != value)
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("LICENSENO");
					// LicenseNumber is treated as a key field: changing it clears IsValid, and
					// changing it to an empty value also resets LicenseKey below.
					isPropertyChanged = true;
					IsValid = false;

					// Check if null is passed in (which is a key field).
					if (IsEmptyValue(value))
					{
						// Resetting component as key value is null.
						LicenseKey = Welririx.Core.Business.NullDefault.IntDefault;
					}
				}
				
				// An empty number is stored as the string null default with the column marked
				// null.
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LICENSENO");
					_licenseApplicationBaseData.LICENSENO = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LICENSENO");
					_licenseApplicationBaseData.LICENSENO = value;
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("LICENSENO", _licenseApplicationBaseData.LICENSENO);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LicenseStatus.  This value maps to the STAT database field.
		/// </summary>
		public  virtual Welririx.CDR.BusinessLicense.LicenseStatus LicenseStatus
		{			
			get 
			{
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
				// STAT holds a single character whose code is the enum value, so the enum is built
				// from the first character only.
				string stringValue = _licenseApplicationBaseData.STAT;

				// Convert null to Null Enumeration Value
				if (stringValue.Length == 0)
				{
					return LicenseStatus.Null ;
				}

				return (Welririx.CDR.BusinessLicense.LicenseStatus)stringValue[0];
			}
			set 
			{		
				bool isPropertyChanged = false;
				if (CanAutoLoad("STAT"))
				{
					LoadByKey();
				}
			
				// The comparison is done on the one-character string form, so it matches what is
				// written to STAT below.
				if (_licenseApplicationBaseData.STAT != ((char)value).ToString())
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("STAT");
					isPropertyChanged = true;
				}


				// Convert Null Enumeration to UI Null
				if (value == LicenseStatus.Null)
				{
					_licenseApplicationBaseData.SetNull("STAT");
					_licenseApplicationBaseData.STAT = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("STAT");
					_licenseApplicationBaseData.STAT = ((char)value).ToString();
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("STAT", _licenseApplicationBaseData.STAT);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LicenseType.  This value maps to the APLICDEFNKEY database field.
		/// </summary>
		public  virtual Welririx.CDR.BusinessLicense.ILicenseType LicenseType
		{			
			get 
			{
				if (CanAutoLoad("APLICDEFNKEY"))
				{
					LoadByKey();
				}
				
				// Gets the value from a child component instead?
				Result childResult = null;
				Welririx.Core.Business.IComponent valueComponent = null;
				
				// For this integer key the null default is replaced with 1 and marked not null
				// before the type lookup.
				if (_licenseApplicationBaseData.APLICDEFNKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_licenseApplicationBaseData.APLICDEFNKEY = 1;
					_licenseApplicationBaseData.SetNotNull("APLICDEFNKEY");
				}
				// On code 30 the type takes its key from APLICDEFNKEY; otherwise APLICDEFNKEY is
				// refreshed from the type.
				childResult = GetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", ref valueComponent, true);
				if (childResult[0].Code == 30)
				{
					((Welririx.CDR.BusinessLicense.ILicenseTypeBase)valueComponent).LicenseTypeKey = _licenseApplicationBaseData.APLICDEFNKEY;
				}
				else
				{
					if (valueComponent != null)
					{
						_licenseApplicationBaseData.APLICDEFNKEY = ((Welririx.CDR.BusinessLicense.ILicenseTypeBase)valueComponent).LicenseTypeKey;
						InternalOnPropertyChanged("APLICDEFNKEY", _licenseApplicationBaseData.APLICDEFNKEY);
					}

				}
				return ((ILicenseType)valueComponent);	
			}
			set 
			{		
				if (CanAutoLoad("APLICDEFNKEY"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if ((value == null && _licenseApplicationBaseData.APLICDEFNKEY != Welririx.Core.Business.NullDefault.IntDefault) ||
					(value != null && _licenseApplicationBaseData.APLICDEFNKEY != ((Welririx.CDR.BusinessLicense.ILicenseTypeBase)value).LicenseTypeKey))
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("APLICDEFNKEY");
					isPropertyChanged = true;
				}
				
				// A null type or a type key of 0 removes the child and stores 1.
				if (value == null || ((Welririx.CDR.BusinessLicense.ILicenseTypeBase)value).LicenseTypeKey == 0)
				{
					// Remove the child if one was set.
					RemoveChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType");
					_licenseApplicationBaseData.APLICDEFNKEY = 1;
				}
				else
				{
					// Updating licenseType key with new child.
					SetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseType", (Welririx.Core.Business.IComponent)value);
					_licenseApplicationBaseData.APLICDEFNKEY = ((Welririx.CDR.BusinessLicense.ILicenseTypeBase)value).LicenseTypeKey; 
				}
				_licenseApplicationBaseData.SetNotNull("APLICDEFNKEY");
				
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("APLICDEFNKEY", _licenseApplicationBaseData.APLICDEFNKEY);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LinearFromFeet.  This value maps to the LINEARFROMFT database field.
		/// </summary>
		public  virtual double LinearFromFeet
		{			
			get 
			{
				if (CanAutoLoad("LINEARFROMFT"))
				{
					LoadByKey();
				}
				return _licenseApplicationBaseData.LINEARFROMFT;	
			}
			set 
			{		
				if (CanAutoLoad("LINEARFROMFT"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if (_licenseApplicationBaseData.LINEARFROMFT != value)
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("LINEARFROMFT");
					isPropertyChanged = true;
				}
				// An empty measure is stored as the double null default with the column marked
				// null.
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LINEARFROMFT");
					_licenseApplicationBaseData.LINEARFROMFT = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LINEARFROMFT");
					_licenseApplicationBaseData.LINEARFROMFT = value;
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("LINEARFROMFT", _licenseApplicationBaseData.LINEARFROMFT);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LinearFromMeters.  This value maps to the LINEARFROMM database field.
		/// </summary>
		public  virtual double LinearFromMeters
		{			
			get 
			{
				if (CanAutoLoad("LINEARFROMM"))
				{
					LoadByKey();
				}
				return _licenseApplicationBaseData.LINEARFROMM;	
			}
			set 
			{		
				if (CanAutoLoad("LINEARFROMM"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if (_licenseApplicationBaseData.LINEARFROMM != value)
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("LINEARFROMM");
					isPropertyChanged = true;
				}
				// An empty measure is stored as the double null default with the column marked
				// null.
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LINEARFROMM");
					_licenseApplicationBaseData.LINEARFROMM = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LINEARFROMM");
					_licenseApplicationBaseData.LINEARFROMM = value;
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("LINEARFROMM", _licenseApplicationBaseData.LINEARFROMM);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LinearToFeet.  This value maps to the LINEARTOFT database field.
		/// </summary>
		public  virtual double LinearToFeet
		{			
			get 
			{
				if (CanAutoLoad("LINEARTOFT"))
				{
					LoadByKey();
				}
				return _licenseApplicationBaseData.LINEARTOFT;	
			}
			set 
			{		
				if (CanAutoLoad("LINEARTOFT"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if (_licenseApplicationBaseData.LINEARTOFT != value)
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("LINEARTOFT");
					isPropertyChanged = true;
				}
				// An empty measure is stored as the double null default with the column marked
				// null.
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LINEARTOFT");
					_licenseApplicationBaseData.LINEARTOFT = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LINEARTOFT");
					_licenseApplicationBaseData.LINEARTOFT = value;
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("LINEARTOFT", _licenseApplicationBaseData.LINEARTOFT);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for LinearToMeters.  This value maps to the LINEARTOM database field.
		/// </summary>
		public  virtual double LinearToMeters
		{			
			get 
			{
				if (CanAutoLoad("LINEARTOM"))
				{
					LoadByKey();
				}
				return _licenseApplicationBaseData.LINEARTOM;	
			}
			set 
			{		
				if (CanAutoLoad("LINEARTOM"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if (_licenseApplicationBaseData.LINEARTOM != value)
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("LINEARTOM");
					isPropertyChanged = true;
				}
				// An empty measure is stored as the double null default with the column marked
				// null.
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LINEARTOM");
					_licenseApplicationBaseData.LINEARTOM = Welririx.Core.Business.NullDefault.DoubleDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LINEARTOM");
					_licenseApplicationBaseData.LINEARTOM = value;
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("LINEARTOM", _licenseApplicationBaseData.LINEARTOM);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for Location.  This value maps to the LOC database field.
		/// </summary>
		public  virtual string Location
		{			
			get 
			{
				if (CanAutoLoad("LOC"))
				{
					LoadByKey();
				}
				return _licenseApplicationBaseData.LOC;	
			}
			set 
			{		
				if (CanAutoLoad("LOC"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;
				if (_licenseApplicationBaseData.LOC != value)
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("LOC");
					isPropertyChanged = true;
				}
				
				// An empty location, including null, is stored as the string null default with the
				// column marked null.
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LOC");
					_licenseApplicationBaseData.LOC = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LOC");
					_licenseApplicationBaseData.LOC = value;
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("LOC", _licenseApplicationBaseData.LOC);
				}
			}
		}


		/// <summary>
		/// Gets or sets the value for Logs.  This value maps to the APLICKEY database field.
		/// </summary>
		public  virtual Welririx.CDR.BusinessLicense.ILogCollection Logs
		{
			get 
			{
				Welririx.Core.Business.IComponent component;
				// Same as LicenseContacts: the log collection gets APLICKEY only when GetChild
				// reports code 30.
				Welririx.Core.Result getChildResult = GetChild("Welririx.CDR.BusinessLicense.LogCollection", "Logs", out component);
				if (getChildResult[0].Code == 30)
				{
					((Welririx.CDR.BusinessLicense.ILogCollectionBase)component).LicenseApplication = _licenseApplicationBaseData.APLICKEY;
				}
				return ((ILogCollection)component);
			}
		}


		/// <summary>
		/// Gets or sets the value for NextRenewalDate.  This value maps to the NEXTRNWDT database field.
		/// </summary>
		public  virtual System.DateTime NextRenewalDate
		{			
			get 
			{
				if (CanAutoLoad("NEXTRNWDT"))
				{
					LoadByKey();
				}
				return _licenseApplicationBaseData.NEXTRNWDT;	
			}
			set 
			{		
				if (CanAutoLoad("NEXTRNWDT"))
				{
					LoadByKey();
				}
				bool isPropertyChanged = false;

				if (_licenseApplicationBaseData.NEXTRNWDT != value)
				{
					// Value has changed, mark the column as dirty and indicate the property has changed.
					_licenseApplicationBaseData.SetDirty("NEXTRNWDT");
					isPropertyChanged = true;
				}
				// An empty date clears the column to the null default.
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("NEXTRNWDT");
					_licenseApplicationBaseData.NEXTRNWDT = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("NEXTRNWDT");
					_licenseApplicationBaseData.NEXTRNWDT = value;
				}
				if (isPropertyChanged)
				{
					InternalOnPropertyChanged("NEXTRNWDT", _licenseApplicationBaseData.NEXTRNWDT);
				}
			}
		}
	}
}
