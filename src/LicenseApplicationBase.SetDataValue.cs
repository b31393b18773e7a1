using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlClient;
using System.Data.Common;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Configuration;
using Welririx.Core.Business.UtilityClasses;
using Welririx.ComponentModel;
using Welririx.Log.Entries;
using Welririx.Security.Authentication;
using Welririx.Security.Authorization;
using Welririx.Core.Utility;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Business object representing a LicenseApplication and its' related identities
	/// </summary>
	public abstract partial class LicenseApplicationBase : Welririx.Core.Business.Component, ILicenseApplicationBase
	{

		/// <summary>
		/// Set the specified data item.   
		/// This virtual method is intended to support two major uses (pseudo Reflection and Indexer)
		/// </summary>
		/// <param name="name">Name of the data item being set.</param>
		/// <param name="value">Value being set.</param>
		/// <returns>A Result indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property ADDBY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property ADDBY-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.ADDBY)
				{
					_licenseApplicationBaseData.SetDirty("ADDBY");
					_licenseApplicationBaseData.ADDBY = (string)value;
					InternalOnPropertyChanged("ADDBY", _licenseApplicationBaseData.ADDBY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("ADDBY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("ADDBY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property ADDBY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property ADDBY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "ADDDTTM":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property ADDDTTM-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property ADDDTTM-preSet (do not edit/remove this comment) */
			
						
			if (value is DateTime)
			{
				if ((DateTime)value != _licenseApplicationBaseData.ADDDTTM)
				{
					_licenseApplicationBaseData.SetDirty("ADDDTTM");
					_licenseApplicationBaseData.ADDDTTM = (DateTime)value;
					InternalOnPropertyChanged("ADDDTTM", _licenseApplicationBaseData.ADDDTTM);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("ADDDTTM");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("ADDDTTM");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property ADDDTTM-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property ADDDTTM-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "ADDRKEY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property ADDRKEY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property ADDRKEY-preSet (do not edit/remove this comment) */
			
						
			if (value is int)
			{
				if ((int)value != _licenseApplicationBaseData.ADDRKEY)
				{
					_licenseApplicationBaseData.SetDirty("ADDRKEY");
					_licenseApplicationBaseData.ADDRKEY = (int)value;
					InternalOnPropertyChanged("ADDRKEY", _licenseApplicationBaseData.ADDRKEY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("ADDRKEY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("ADDRKEY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property ADDRKEY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property ADDRKEY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "APKEY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property APKEY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property APKEY-preSet (do not edit/remove this comment) */
			
						
			if (value is int)
			{
				if ((int)value != _licenseApplicationBaseData.APKEY)
				{
					_licenseApplicationBaseData.SetDirty("APKEY");
					_licenseApplicationBaseData.APKEY = (int)value;
					InternalOnPropertyChanged("APKEY", _licenseApplicationBaseData.APKEY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("APKEY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("APKEY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property APKEY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property APKEY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "APLICDEFNKEY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property APLICDEFNKEY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property APLICDEFNKEY-preSet (do not edit/remove this comment) */
			
						
			if (value is int)
			{
				if ((int)value != _licenseApplicationBaseData.APLICDEFNKEY)
				{
					_licenseApplicationBaseData.SetDirty("APLICDEFNKEY");
					_licenseApplicationBaseData.APLICDEFNKEY = (int)value;
					InternalOnPropertyChanged("APLICDEFNKEY", _licenseApplicationBaseData.APLICDEFNKEY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("APLICDEFNKEY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("APLICDEFNKEY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property APLICDEFNKEY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property APLICDEFNKEY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "APLICKEY":
				{					
					/* BEGIN USER-WRITEABLE REGION Property APLICKEY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property APLICKEY-preSet (do not edit/remove this comment) */
			
						
			if (value is int)
			{
				if ((int)value != _licenseApplicationBaseData.APLICKEY)
				{
					_licenseApplicationBaseData.SetDirty("APLICKEY");
					IsValid = false;
					IsLoaded = false;
					_licenseApplicationBaseData.APLICKEY = (int)value;
					NotifyParent();
					InternalOnPropertyChanged("APLICKEY", _licenseApplicationBaseData.APLICKEY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("APLICKEY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("APLICKEY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property APLICKEY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property APLICKEY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "APLICPROCESSSTATEKEY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property APLICPROCESSSTATEKEY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property APLICPROCESSSTATEKEY-preSet (do not edit/remove this comment) */
			
						
			if (value is int)
			{
				if ((int)value != _licenseApplicationBaseData.APLICPROCESSSTATEKEY)
				{
					_licenseApplicationBaseData.SetDirty("APLICPROCESSSTATEKEY");
					_licenseApplicationBaseData.APLICPROCESSSTATEKEY = (int)value;
					InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _licenseApplicationBaseData.APLICPROCESSSTATEKEY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("APLICPROCESSSTATEKEY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("APLICPROCESSSTATEKEY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property APLICPROCESSSTATEKEY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property APLICPROCESSSTATEKEY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "BLDGFLOOR":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property BLDGFLOOR-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property BLDGFLOOR-preSet (do not edit/remove this comment) */
			
						
			if (value is int)
			{
				if ((int)value != _licenseApplicationBaseData.BLDGFLOOR)
				{
					_licenseApplicationBaseData.SetDirty("BLDGFLOOR");
					_licenseApplicationBaseData.BLDGFLOOR = (int)value;
					InternalOnPropertyChanged("BLDGFLOOR", _licenseApplicationBaseData.BLDGFLOOR);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("BLDGFLOOR");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("BLDGFLOOR");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property BLDGFLOOR-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property BLDGFLOOR-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "BLDGROOM":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property BLDGROOM-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property BLDGROOM-preSet (do not edit/remove this comment) */
			
						
			if (value is int)
			{
				if ((int)value != _licenseApplicationBaseData.BLDGROOM)
				{
					_licenseApplicationBaseData.SetDirty("BLDGROOM");
					_licenseApplicationBaseData.BLDGROOM = (int)value;
					InternalOnPropertyChanged("BLDGROOM", _licenseApplicationBaseData.BLDGROOM);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("BLDGROOM");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("BLDGROOM");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property BLDGROOM-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property BLDGROOM-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "BUSINESSNAME":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property BUSINESSNAME-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property BUSINESSNAME-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.BUSINESSNAME)
				{
					_licenseApplicationBaseData.SetDirty("BUSINESSNAME");
					_licenseApplicationBaseData.BUSINESSNAME = (string)value;
					InternalOnPropertyChanged("BUSINESSNAME", _licenseApplicationBaseData.BUSINESSNAME);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("BUSINESSNAME");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("BUSINESSNAME");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property BUSINESSNAME-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property BUSINESSNAME-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "CAPACITY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property CAPACITY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property CAPACITY-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.CAPACITY)
				{
					_licenseApplicationBaseData.SetDirty("CAPACITY");
					_licenseApplicationBaseData.CAPACITY = (string)value;
					InternalOnPropertyChanged("CAPACITY", _licenseApplicationBaseData.CAPACITY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("CAPACITY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("CAPACITY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property CAPACITY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property CAPACITY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "CNTCTKEY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property CNTCTKEY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property CNTCTKEY-preSet (do not edit/remove this comment) */
			
						
			if (value is int)
			{
				if ((int)value != _licenseApplicationBaseData.CNTCTKEY)
				{
					_licenseApplicationBaseData.SetDirty("CNTCTKEY");
					_licenseApplicationBaseData.CNTCTKEY = (int)value;
					InternalOnPropertyChanged("CNTCTKEY", _licenseApplicationBaseData.CNTCTKEY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("CNTCTKEY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("CNTCTKEY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property CNTCTKEY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property CNTCTKEY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "COMMENTS":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property COMMENTS-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property COMMENTS-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.COMMENTS)
				{
					_licenseApplicationBaseData.SetDirty("COMMENTS");
					_licenseApplicationBaseData.COMMENTS = (string)value;
					InternalOnPropertyChanged("COMMENTS", _licenseApplicationBaseData.COMMENTS);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("COMMENTS");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("COMMENTS");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property COMMENTS-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property COMMENTS-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "COMMENTS_SEARCH":
				{					
					/* BEGIN USER-WRITEABLE REGION Property COMMENTS_SEARCH-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property COMMENTS_SEARCH-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.COMMENTS_SEARCH)
				{
					_licenseApplicationBaseData.SetDirty("COMMENTS_SEARCH");
					_licenseApplicationBaseData.COMMENTS_SEARCH = (string)value;
					InternalOnPropertyChanged("COMMENTS", _licenseApplicationBaseData.COMMENTS);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("COMMENTS_SEARCH");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("COMMENTS_SEARCH");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property COMMENTS_SEARCH-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property COMMENTS_SEARCH-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "COMPKEY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property COMPKEY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property COMPKEY-preSet (do not edit/remove this comment) */
			
						
			if (value is int)
			{
				if ((int)value != _licenseApplicationBaseData.COMPKEY)
				{
					_licenseApplicationBaseData.SetDirty("COMPKEY");
					_licenseApplicationBaseData.COMPKEY = (int)value;
					InternalOnPropertyChanged("COMPKEY", _licenseApplicationBaseData.COMPKEY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("COMPKEY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("COMPKEY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property COMPKEY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property COMPKEY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "DBANAME":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property DBANAME-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property DBANAME-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.DBANAME)
				{
					_licenseApplicationBaseData.SetDirty("DBANAME");
					_licenseApplicationBaseData.DBANAME = (string)value;
					InternalOnPropertyChanged("DBANAME", _licenseApplicationBaseData.DBANAME);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("DBANAME");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("DBANAME");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property DBANAME-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property DBANAME-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "EXPDTTM":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property EXPDTTM-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property EXPDTTM-preSet (do not edit/remove this comment) */
			
						
			if (value is DateTime)
			{
				if ((DateTime)value != _licenseApplicationBaseData.EXPDTTM)
				{
					_licenseApplicationBaseData.SetDirty("EXPDTTM");
					_licenseApplicationBaseData.EXPDTTM = (DateTime)value;
					InternalOnPropertyChanged("EXPDTTM", _licenseApplicationBaseData.EXPDTTM);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("EXPDTTM");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("EXPDTTM");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property EXPDTTM-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property EXPDTTM-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "GRACEEXPDT":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property GRACEEXPDT-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property GRACEEXPDT-preSet (do not edit/remove this comment) */
			
						
			if (value is DateTime)
			{
				if ((DateTime)value != _licenseApplicationBaseData.GRACEEXPDT)
				{
					_licenseApplicationBaseData.SetDirty("GRACEEXPDT");
					_licenseApplicationBaseData.GRACEEXPDT = (DateTime)value;
					InternalOnPropertyChanged("GRACEEXPDT", _licenseApplicationBaseData.GRACEEXPDT);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("GRACEEXPDT");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("GRACEEXPDT");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property GRACEEXPDT-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property GRACEEXPDT-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "INACTVBY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property INACTVBY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property INACTVBY-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.INACTVBY)
				{
					_licenseApplicationBaseData.SetDirty("INACTVBY");
					_licenseApplicationBaseData.INACTVBY = (string)value;
					InternalOnPropertyChanged("INACTVBY", _licenseApplicationBaseData.INACTVBY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("INACTVBY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("INACTVBY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property INACTVBY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property INACTVBY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "INACTVDTTM":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property INACTVDTTM-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property INACTVDTTM-preSet (do not edit/remove this comment) */
			
						
			if (value is DateTime)
			{
				if ((DateTime)value != _licenseApplicationBaseData.INACTVDTTM)
				{
					_licenseApplicationBaseData.SetDirty("INACTVDTTM");
					_licenseApplicationBaseData.INACTVDTTM = (DateTime)value;
					InternalOnPropertyChanged("INACTVDTTM", _licenseApplicationBaseData.INACTVDTTM);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("INACTVDTTM");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("INACTVDTTM");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property INACTVDTTM-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property INACTVDTTM-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "INACTVFLAG":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property INACTVFLAG-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property INACTVFLAG-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.INACTVFLAG)
				{
					_licenseApplicationBaseData.SetDirty("INACTVFLAG");
					_licenseApplicationBaseData.INACTVFLAG = (string)value;
					InternalOnPropertyChanged("INACTVFLAG", _licenseApplicationBaseData.INACTVFLAG);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("INACTVFLAG");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("INACTVFLAG");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property INACTVFLAG-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property INACTVFLAG-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "ISSBY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property ISSBY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property ISSBY-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.ISSBY)
				{
					_licenseApplicationBaseData.SetDirty("ISSBY");
					_licenseApplicationBaseData.ISSBY = (string)value;
					InternalOnPropertyChanged("ISSBY", _licenseApplicationBaseData.ISSBY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("ISSBY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("ISSBY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property ISSBY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property ISSBY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "ISSDTTM":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property ISSDTTM-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property ISSDTTM-preSet (do not edit/remove this comment) */
			
						
			if (value is DateTime)
			{
				if ((DateTime)value != _licenseApplicationBaseData.ISSDTTM)
				{
					_licenseApplicationBaseData.SetDirty("ISSDTTM");
					_licenseApplicationBaseData.ISSDTTM = (DateTime)value;
					InternalOnPropertyChanged("ISSDTTM", _licenseApplicationBaseData.ISSDTTM);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("ISSDTTM");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("ISSDTTM");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property ISSDTTM-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property ISSDTTM-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LICENSEBY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LICENSEBY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LICENSEBY-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.LICENSEBY)
				{
					_licenseApplicationBaseData.SetDirty("LICENSEBY");
					_licenseApplicationBaseData.LICENSEBY = (string)value;
					InternalOnPropertyChanged("LICENSEBY", _licenseApplicationBaseData.LICENSEBY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LICENSEBY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LICENSEBY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LICENSEBY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LICENSEBY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LICENSECAT":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LICENSECAT-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LICENSECAT-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.LICENSECAT)
				{
					_licenseApplicationBaseData.SetDirty("LICENSECAT");
					_licenseApplicationBaseData.LICENSECAT = (string)value;
					InternalOnPropertyChanged("LICENSECAT", _licenseApplicationBaseData.LICENSECAT);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LICENSECAT");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LICENSECAT");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LICENSECAT-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LICENSECAT-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LICENSEDTTM":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LICENSEDTTM-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LICENSEDTTM-preSet (do not edit/remove this comment) */
			
						
			if (value is DateTime)
			{
				if ((DateTime)value != _licenseApplicationBaseData.LICENSEDTTM)
				{
					_licenseApplicationBaseData.SetDirty("LICENSEDTTM");
					_licenseApplicationBaseData.LICENSEDTTM = (DateTime)value;
					InternalOnPropertyChanged("LICENSEDTTM", _licenseApplicationBaseData.LICENSEDTTM);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LICENSEDTTM");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LICENSEDTTM");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LICENSEDTTM-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LICENSEDTTM-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LICENSENO":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LICENSENO-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LICENSENO-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.LICENSENO)
				{
					_licenseApplicationBaseData.SetDirty("LICENSENO");
					IsValid = false;
					_licenseApplicationBaseData.LICENSENO = (string)value;
					InternalOnPropertyChanged("LICENSENO", _licenseApplicationBaseData.LICENSENO);
					if (IsEmptyValue(value))
					{
						SetDataValue("APLICKEY", NullDefault.IntDefault);
					}
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LICENSENO");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LICENSENO");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LICENSENO-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LICENSENO-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LICSTATUS":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LICSTATUS-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LICSTATUS-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.LICSTATUS)
				{
					_licenseApplicationBaseData.SetDirty("LICSTATUS");
					_licenseApplicationBaseData.LICSTATUS = (string)value;
					InternalOnPropertyChanged("LICSTATUS", _licenseApplicationBaseData.LICSTATUS);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LICSTATUS");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LICSTATUS");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LICSTATUS-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LICSTATUS-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LINEARFROMFT":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LINEARFROMFT-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LINEARFROMFT-preSet (do not edit/remove this comment) */
			
						
			if (value is double)
			{
				if ((double)value != _licenseApplicationBaseData.LINEARFROMFT)
				{
					_licenseApplicationBaseData.SetDirty("LINEARFROMFT");
					_licenseApplicationBaseData.LINEARFROMFT = (double)value;
					InternalOnPropertyChanged("LINEARFROMFT", _licenseApplicationBaseData.LINEARFROMFT);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LINEARFROMFT");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LINEARFROMFT");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LINEARFROMFT-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LINEARFROMFT-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LINEARFROMM":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LINEARFROMM-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LINEARFROMM-preSet (do not edit/remove this comment) */
			
						
			if (value is double)
			{
				if ((double)value != _licenseApplicationBaseData.LINEARFROMM)
				{
					_licenseApplicationBaseData.SetDirty("LINEARFROMM");
					_licenseApplicationBaseData.LINEARFROMM = (double)value;
					InternalOnPropertyChanged("LINEARFROMM", _licenseApplicationBaseData.LINEARFROMM);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LINEARFROMM");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LINEARFROMM");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LINEARFROMM-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LINEARFROMM-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LINEARTOFT":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LINEARTOFT-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LINEARTOFT-preSet (do not edit/remove this comment) */
			
						
			if (value is double)
			{
				if ((double)value != _licenseApplicationBaseData.LINEARTOFT)
				{
					_licenseApplicationBaseData.SetDirty("LINEARTOFT");
					_licenseApplicationBaseData.LINEARTOFT = (double)value;
					InternalOnPropertyChanged("LINEARTOFT", _licenseApplicationBaseData.LINEARTOFT);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LINEARTOFT");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LINEARTOFT");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LINEARTOFT-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LINEARTOFT-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LINEARTOM":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LINEARTOM-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LINEARTOM-preSet (do not edit/remove this comment) */
			
						
			if (value is double)
			{
				if ((double)value != _licenseApplicationBaseData.LINEARTOM)
				{
					_licenseApplicationBaseData.SetDirty("LINEARTOM");
					_licenseApplicationBaseData.LINEARTOM = (double)value;
					InternalOnPropertyChanged("LINEARTOM", _licenseApplicationBaseData.LINEARTOM);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LINEARTOM");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LINEARTOM");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Double", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LINEARTOM-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LINEARTOM-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LOC":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LOC-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LOC-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.LOC)
				{
					_licenseApplicationBaseData.SetDirty("LOC");
					_licenseApplicationBaseData.LOC = (string)value;
					InternalOnPropertyChanged("LOC", _licenseApplicationBaseData.LOC);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LOC");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LOC");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LOC-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LOC-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LSTACTDTTM":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LSTACTDTTM-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LSTACTDTTM-preSet (do not edit/remove this comment) */
			
						
			if (value is DateTime)
			{
				if ((DateTime)value != _licenseApplicationBaseData.LSTACTDTTM)
				{
					_licenseApplicationBaseData.SetDirty("LSTACTDTTM");
					_licenseApplicationBaseData.LSTACTDTTM = (DateTime)value;
					InternalOnPropertyChanged("LSTACTDTTM", _licenseApplicationBaseData.LSTACTDTTM);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LSTACTDTTM");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LSTACTDTTM");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LSTACTDTTM-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LSTACTDTTM-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LSTRNWBY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LSTRNWBY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LSTRNWBY-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.LSTRNWBY)
				{
					_licenseApplicationBaseData.SetDirty("LSTRNWBY");
					_licenseApplicationBaseData.LSTRNWBY = (string)value;
					InternalOnPropertyChanged("LSTRNWBY", _licenseApplicationBaseData.LSTRNWBY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LSTRNWBY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LSTRNWBY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LSTRNWBY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LSTRNWBY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "LSTRNWDTTM":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LSTRNWDTTM-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LSTRNWDTTM-preSet (do not edit/remove this comment) */
			
						
			if (value is DateTime)
			{
				if ((DateTime)value != _licenseApplicationBaseData.LSTRNWDTTM)
				{
					_licenseApplicationBaseData.SetDirty("LSTRNWDTTM");
					_licenseApplicationBaseData.LSTRNWDTTM = (DateTime)value;
					InternalOnPropertyChanged("LSTRNWDTTM", _licenseApplicationBaseData.LSTRNWDTTM);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("LSTRNWDTTM");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("LSTRNWDTTM");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property LSTRNWDTTM-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property LSTRNWDTTM-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "MODBY":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property MODBY-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property MODBY-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.MODBY)
				{
					_licenseApplicationBaseData.SetDirty("MODBY");
					_licenseApplicationBaseData.MODBY = (string)value;
					InternalOnPropertyChanged("MODBY", _licenseApplicationBaseData.MODBY);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("MODBY");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("MODBY");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property MODBY-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property MODBY-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "MODDTTM":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property MODDTTM-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property MODDTTM-preSet (do not edit/remove this comment) */
			
						
			if (value is DateTime)
			{
				if ((DateTime)value != _licenseApplicationBaseData.MODDTTM)
				{
					_licenseApplicationBaseData.SetDirty("MODDTTM");
					_licenseApplicationBaseData.MODDTTM = (DateTime)value;
					InternalOnPropertyChanged("MODDTTM", _licenseApplicationBaseData.MODDTTM);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("MODDTTM");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("MODDTTM");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property MODDTTM-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property MODDTTM-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "NEXTRNWDT":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property NEXTRNWDT-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property NEXTRNWDT-preSet (do not edit/remove this comment) */
			
						
			if (value is DateTime)
			{
				if ((DateTime)value != _licenseApplicationBaseData.NEXTRNWDT)
				{
					_licenseApplicationBaseData.SetDirty("NEXTRNWDT");
					_licenseApplicationBaseData.NEXTRNWDT = (DateTime)value;
					InternalOnPropertyChanged("NEXTRNWDT", _licenseApplicationBaseData.NEXTRNWDT);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("NEXTRNWDT");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("NEXTRNWDT");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property NEXTRNWDT-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property NEXTRNWDT-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "PRI":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property PRI-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property PRI-preSet (do not edit/remove this comment) */
			
						
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.PRI)
				{
					_licenseApplicationBaseData.SetDirty("PRI");
					_licenseApplicationBaseData.PRI = (string)value;
					InternalOnPropertyChanged("PRI", _licenseApplicationBaseData.PRI);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("PRI");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("PRI");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			
			/* BEGIN USER-WRITEABLE REGION Property PRI-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property PRI-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "STAT":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property STAT-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property STAT-preSet (do not edit/remove this comment) */
			
						
			if (value is LicenseStatus) {
				SetProperty("LicenseStatus", value);
				return result;
			}
			else
			{
			if (value is string)
			{
				if ((string)value != _licenseApplicationBaseData.STAT)
				{
					_licenseApplicationBaseData.SetDirty("STAT");
					_licenseApplicationBaseData.STAT = (string)value;
					InternalOnPropertyChanged("STAT", _licenseApplicationBaseData.STAT);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("STAT");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("STAT");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
			}
			}
			
			/* BEGIN USER-WRITEABLE REGION Property STAT-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property STAT-postSet (do not edit/remove this comment) */
			
					
					break;
				}
				
				case "TYPEOFBUS":
				{					
					if (CanAutoLoad(name))
			{
				LoadByKey();
			}
			
			/* BEGIN USER-WRITEABLE REGION Property TYPEOFBUS-preSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property TYPEOFBUS-preSet (do not edit/remove this comment) */
			
						
			if (value is LicenseBusinessType) {
				SetProperty("TypeOfBusiness", value);
				return result;
			}
			else
			{
			if (value is int)
			{
				if ((int)value != _licenseApplicationBaseData.TYPEOFBUS)
				{
					_licenseApplicationBaseData.SetDirty("TYPEOFBUS");
					_licenseApplicationBaseData.TYPEOFBUS = (int)value;
					InternalOnPropertyChanged("TYPEOFBUS", _licenseApplicationBaseData.TYPEOFBUS);
				}
				
				if (IsEmptyValue(value))
				{
					_licenseApplicationBaseData.SetNull("TYPEOFBUS");
				}
				else
				{
					_licenseApplicationBaseData.SetNotNull("TYPEOFBUS");
				}
			}
			else
			{
				result = new Result(28011, ResultSeverity.FatalError, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
			}
			}
			
			/* BEGIN USER-WRITEABLE REGION Property TYPEOFBUS-postSet (do not edit/remove this comment) */
			
			/* END USER-WRITEABLE REGION Property TYPEOFBUS-postSet (do not edit/remove this comment) */
			
					
					break;
				}

				
				/* BEGIN USER-WRITEABLE REGION SetDataValue (do not edit/remove this comment) */

				/* END USER-WRITEABLE REGION SetDataValue (do not edit/remove this comment) */

				default:
				{
					result = base.SetDataValue(name, value);
					
					break;
				}
			}
			return result;
		}

		/* BEGIN USER-WRITEABLE REGION implement ILicenseApplicationBase (do not edit/remove this comment) */

		/* END USER-WRITEABLE REGION implement ILicenseApplicationBase (do not edit/remove this comment) */

	}
}
