#pragma warning disable 1591

namespace Welririx.CDR.BusinessLicense
{
	using System;
 	using System.Data.SqlClient;
 	using System.Data.Common;
 	using System.Runtime.Serialization;
 	using System.Diagnostics;
 	using System.Linq;
 	using System.CodeDom.Compiler;

 	using Welririx.Core;
 	using Welririx.Core.Collections;
 	using Welririx.Core.Data;
 	using Welririx.Core.Data.Paging;
	using Welririx.Core.Security;
	using Welririx.Core.Service;
	using Welririx.Core.Admin;
	using Welririx.Core.Attachments;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Configuration;

	#region base class

	/// <summary>
	/// LicenseProcessState
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseProcessStateCollectionBase : ComponentCollection, ILicenseProcessStateCollectionBase
	{
		/// <summary>
		/// create an instance of LicenseProcessStateCollectionBase
		/// </summary>
		public LicenseProcessStateCollectionBase()
		{	
			m_sTableName = "LICPROCESSSTATE"; 
			KeyColumns.Add(new DBRef(m_sTableName,"APLICPROCESSSTATEKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"CODE"));
			IDColumns.Add(new DBRef(m_sTableName,"APLICDEFNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
		

			SetDefaultValues();
		}
	
		/// <summary>
		/// create an instance of LicenseProcessStateBase with the given SerializationInfo and StreamingContext
		/// </summary>
		public LicenseProcessStateCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{	
			m_sTableName = "LICPROCESSSTATE"; 
			KeyColumns.Add(new DBRef(m_sTableName,"APLICPROCESSSTATEKEY"));
			IDColumns.Add(new DBRef(m_sTableName,"CODE"));
			IDColumns.Add(new DBRef(m_sTableName,"APLICDEFNKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));
		

			SetDefaultValues();
		}
		
		LicenseProcessStateBase.LicenseProcessStateBaseData m_oLicenseProcessStateDataStore = new LicenseProcessStateBase.LicenseProcessStateBaseData();		

		#region GetSchemaTable 
	    
		/// <summary>
		/// Get a SchemaTable for LicenseProcessState
		/// </summary>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
		    return LicenseProcessStateBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region Props
		
		/// <summary>
		/// Returns the Component Moniker string for the child.
		/// </summary>
		protected override string ChildMoniker
		{
			get 
			{
				return "Welririx.CDR.BusinessLicense.LicenseProcessState";
			}
		}
		
		///<summary> 
		/// The Determine next state formula associated with this state 
		/// ([RW] DataElement: NEXTSTATEKEY; Type: Integer; Null Allowed; In-Table: N)
		///</summary> 
		/// <value>
		/// NEXTSTATEKEY : System.Int32
		/// </value>
		/// <remarks>
		/// Accepts System.Int32. Also accepts a string convertible to System.Int32 using System.Convert.ToInt32(). Accepts a NullValue.
		/// Retrieving this property's value when it is a NullValue will cause the default value of the property to be returned.
		/// </remarks>
		public virtual System.Int32 DefaultNextState
		{
			get
			{
				if (CanAutoLoad("NEXTSTATEKEY")) LoadByKey();
				return m_oLicenseProcessStateDataStore.NEXTSTATEKEY;
			}
			set
			{
				if (CanAutoLoad("NEXTSTATEKEY")) LoadByKey();				
				bool bNotify = false;
				if (m_oLicenseProcessStateDataStore.NEXTSTATEKEY != value) 
				{
					m_oLicenseProcessStateDataStore.SetDirty("NEXTSTATEKEY");										
					bNotify = true;
				}							
				
				if (Component.IsEmptyValue(value)) 
				{
					m_oLicenseProcessStateDataStore.SetNull("NEXTSTATEKEY");															
					m_oLicenseProcessStateDataStore.NEXTSTATEKEY = NullDefault.IntDefault;				
				}
				else
				{
					m_oLicenseProcessStateDataStore.SetNotNull("NEXTSTATEKEY");															
					m_oLicenseProcessStateDataStore.NEXTSTATEKEY = value;				
				}
				
				if (bNotify) InternalOnPropertyChanged("NEXTSTATEKEY",m_oLicenseProcessStateDataStore.NEXTSTATEKEY);				
			}
		}
		///<summary> 
		/// The system id for the L/P type
		/// </summary>
		/// <value>
		/// APLICDEFNKEY : System.Int32
		/// </value>
		/// <remarks>
		/// Accepts System.Int32. Also accepts a string convertible to System.Int32 using System.Convert.ToInt32(). Accepts a NullValue.
		/// Retrieving this property's value when it is a NullValue will cause the default value of the property to be returned.
		/// </remarks>
		public virtual System.Int32 LicenseType
		{
			get
			{
				if (CanAutoLoad("APLICDEFNKEY")) LoadByKey();
				return m_oLicenseProcessStateDataStore.APLICDEFNKEY;
			}
			set
			{
				if (CanAutoLoad("APLICDEFNKEY")) LoadByKey();				
				bool bNotify = false;
				if (m_oLicenseProcessStateDataStore.APLICDEFNKEY != value) 
				{
					m_oLicenseProcessStateDataStore.SetDirty("APLICDEFNKEY");										
					bNotify = true;
					IsValid = false;												
					if (Component.IsEmptyValue(value)) 
					{
							ProcessStateKey = NullDefault.IntDefault;
					}
				}							
				
				if (Component.IsEmptyValue(value)) 
				{
					m_oLicenseProcessStateDataStore.SetNull("APLICDEFNKEY");															
					m_oLicenseProcessStateDataStore.APLICDEFNKEY = NullDefault.IntDefault;				
				}
				else
				{
					m_oLicenseProcessStateDataStore.SetNotNull("APLICDEFNKEY");															
					m_oLicenseProcessStateDataStore.APLICDEFNKEY = value;				
				}
				
				if (bNotify) InternalOnPropertyChanged("APLICDEFNKEY",m_oLicenseProcessStateDataStore.APLICDEFNKEY);				
			}
		}
		///<summary> 
		/// Pre-defined LP state formula 
		/// ([RW] DataElement: NEXTSTATEFRMLA; Type: Integer; Null Allowed; In-Table: N)
		///</summary> 
		/// <value>
		/// NEXTSTATEFRMLA : System.Int32
		/// </value>
		/// <remarks>
		/// Accepts System.Int32. Also accepts a string convertible to System.Int32 using System.Convert.ToInt32(). Accepts a NullValue.
		/// Retrieving this property's value when it is a NullValue will cause the default value of the property to be returned.
		/// </remarks>
		public virtual System.Int32 NextStateFormula
		{
			get
			{
				if (CanAutoLoad("NEXTSTATEFRMLA")) LoadByKey();
				return m_oLicenseProcessStateDataStore.NEXTSTATEFRMLA;
			}
			set
			{
				if (CanAutoLoad("NEXTSTATEFRMLA")) LoadByKey();				
				bool bNotify = false;
				if (m_oLicenseProcessStateDataStore.NEXTSTATEFRMLA != value) 
				{
					m_oLicenseProcessStateDataStore.SetDirty("NEXTSTATEFRMLA");										
					bNotify = true;
				}							
				
				if (Component.IsEmptyValue(value)) 
				{
					m_oLicenseProcessStateDataStore.SetNull("NEXTSTATEFRMLA");															
					m_oLicenseProcessStateDataStore.NEXTSTATEFRMLA = NullDefault.IntDefault;				
				}
				else
				{
					m_oLicenseProcessStateDataStore.SetNotNull("NEXTSTATEFRMLA");															
					m_oLicenseProcessStateDataStore.NEXTSTATEFRMLA = value;				
				}
				
				if (bNotify) InternalOnPropertyChanged("NEXTSTATEFRMLA",m_oLicenseProcessStateDataStore.NEXTSTATEFRMLA);				
			}
		}
		///<summary> 
		/// Process state system id
		/// </summary>
		/// <value>
		/// APLICPROCESSSTATEKEY : System.Int32
		/// </value>
		/// <remarks>
		/// Accepts System.Int32. Also accepts a string convertible to System.Int32 using System.Convert.ToInt32(). Accepts a NullValue.
		/// Retrieving this property's value when it is a NullValue will cause the default value of the property to be returned.
		/// </remarks>		
		public virtual System.Int32 ProcessStateKey
		{
			get
			{
				return m_oLicenseProcessStateDataStore.APLICPROCESSSTATEKEY;
			}
			set
			{
				bool bNotify = false;
				bool bNotifyPK = false;
				if (m_oLicenseProcessStateDataStore.APLICPROCESSSTATEKEY != value) 
				{
					m_oLicenseProcessStateDataStore.SetDirty("APLICPROCESSSTATEKEY");			
					bNotifyPK = true;
					IsValid = false;					
					IsLoaded = false;
					bNotify = true;
				}							
				
				if (Component.IsEmptyValue(value)) 
				{
					m_oLicenseProcessStateDataStore.SetNull("APLICPROCESSSTATEKEY");															
					m_oLicenseProcessStateDataStore.APLICPROCESSSTATEKEY = NullDefault.IntDefault;				
				}
				else
				{
					m_oLicenseProcessStateDataStore.SetNotNull("APLICPROCESSSTATEKEY");															
					m_oLicenseProcessStateDataStore.APLICPROCESSSTATEKEY = value;				
				}
				
				if(bNotify)  NotifyParent();	

				if (bNotifyPK) InternalOnPropertyChanged("APLICPROCESSSTATEKEY",m_oLicenseProcessStateDataStore.APLICPROCESSSTATEKEY);
			}
		}

		///<summary> 
		/// The L/P type formed from the license type in GENSERVICE.SERVICETYPE and the description field in LOV.TABLEVALUES
		///</summary> 
		/// <value>
		/// LICENSETYPE : System.String
		/// </value>
		/// <remarks>
		/// Accepts System.String. Also accepts a string convertible to System.String using System.Convert.ToString(). Accepts a NullValue.
		/// Retrieving this property's value when it is a NullValue will cause the default value of the property to be returned.
		/// </remarks>
		public virtual System.String ProfessionalLicenseType
		{
			get
			{
				if (CanAutoLoad("LICENSETYPE")) LoadByKey();
				return m_oLicenseProcessStateDataStore.LICENSETYPE;
			}
			set
			{
				if (CanAutoLoad("LICENSETYPE")) LoadByKey();				
				bool bNotify = false;
				if (m_oLicenseProcessStateDataStore.LICENSETYPE != value) 
				{
					m_oLicenseProcessStateDataStore.SetDirty("LICENSETYPE");										
					bNotify = true;
				}							
				
				if (Component.IsEmptyValue(value)) 
				{
					m_oLicenseProcessStateDataStore.SetNull("LICENSETYPE");															
					m_oLicenseProcessStateDataStore.LICENSETYPE = NullDefault.StringDefault;				
				}
				else
				{
					m_oLicenseProcessStateDataStore.SetNotNull("LICENSETYPE");															
					m_oLicenseProcessStateDataStore.LICENSETYPE = value;				
				}
				
				if (bNotify) InternalOnPropertyChanged("LICENSETYPE",m_oLicenseProcessStateDataStore.LICENSETYPE);				
			}
		}
		///<summary>
		/// The license system this component belongs to 
		/// </summary>
		/// <remarks>
		/// Overrides the property to return the system license for Business License.
		/// </remarks> 
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		/// <summary>
		/// The data store of the LicenseProcessStateCollectionBase. This should be used to all
		/// the data in the LicenseProcessStateCollectionBase</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Developer)]
		public override IComponentData UnderlyingDataStore
		{
			get { return m_oLicenseProcessStateDataStore; }
		}
		#endregion

 
    	#region Methods
    	
		/// <summary>
        /// Retrieves the value of the data member corresponding to the input name.
        /// </summary>
        /// <param name="name">The name of the data member.</param>
		/// <returns>The value of the data member corresponding to the input name.</returns>
		public override object GetDataValue(string name)
		{
			object value = null;
			
			switch (name.ToUpper())
			{
				case "NEXTSTATEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					value = m_oLicenseProcessStateDataStore.NEXTSTATEKEY;
					break;
				case "APLICDEFNKEY":
					if (CanAutoLoad(name)) LoadByKey();
					value = m_oLicenseProcessStateDataStore.APLICDEFNKEY;
					break;
				case "NEXTSTATEFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					value = m_oLicenseProcessStateDataStore.NEXTSTATEFRMLA;
					break;
				case "APLICPROCESSSTATEKEY":
					value = m_oLicenseProcessStateDataStore.APLICPROCESSSTATEKEY;
					break;
				case "LICENSETYPE":
					if (CanAutoLoad(name)) LoadByKey();
					value = m_oLicenseProcessStateDataStore.LICENSETYPE;
					break;
				default:
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}			

		/// <summary>
		/// Sets a data member to a value.  Checks that the type of value is correct.
		/// </summary>
		/// <param name="name">The name of the data member.</param>
		/// <param name="value">The new member value.</param>
		/// <returns>Returns Result.Success if the member is valid, a Result with an error otherwise</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			
			switch (name.ToUpper())
			{
				case "NEXTSTATEKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
										{
						if ((int)value != m_oLicenseProcessStateDataStore.NEXTSTATEKEY)
						{
							m_oLicenseProcessStateDataStore.SetDirty("NEXTSTATEKEY");
													
							m_oLicenseProcessStateDataStore.NEXTSTATEKEY = (System.Int32)value;
							InternalOnPropertyChanged("NEXTSTATEKEY",m_oLicenseProcessStateDataStore.NEXTSTATEKEY);
												
						}
						if (Component.IsEmptyValue(value))
						{
							m_oLicenseProcessStateDataStore.SetNull("NEXTSTATEKEY");
								
						}
						else
						{
							m_oLicenseProcessStateDataStore.SetNotNull("NEXTSTATEKEY");
			
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				case "APLICDEFNKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
										{
						if ((int)value != m_oLicenseProcessStateDataStore.APLICDEFNKEY)
						{
							m_oLicenseProcessStateDataStore.SetDirty("APLICDEFNKEY");
							IsValid = false;												
							if (Component.IsEmptyValue(value)) 
								SetDataValue("APLICPROCESSSTATEKEY",NullDefault.IntDefault);							
													
							m_oLicenseProcessStateDataStore.APLICDEFNKEY = (System.Int32)value;
							InternalOnPropertyChanged("APLICDEFNKEY",m_oLicenseProcessStateDataStore.APLICDEFNKEY);
												
						}
						if (Component.IsEmptyValue(value))
						{
							m_oLicenseProcessStateDataStore.SetNull("APLICDEFNKEY");
								
						}
						else
						{
							m_oLicenseProcessStateDataStore.SetNotNull("APLICDEFNKEY");
			
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				case "NEXTSTATEFRMLA":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.Int32)
										{
						if ((int)value != m_oLicenseProcessStateDataStore.NEXTSTATEFRMLA)
						{
							m_oLicenseProcessStateDataStore.SetDirty("NEXTSTATEFRMLA");
													
							m_oLicenseProcessStateDataStore.NEXTSTATEFRMLA = (System.Int32)value;
							InternalOnPropertyChanged("NEXTSTATEFRMLA",m_oLicenseProcessStateDataStore.NEXTSTATEFRMLA);
												
						}
						if (Component.IsEmptyValue(value))
						{
							m_oLicenseProcessStateDataStore.SetNull("NEXTSTATEFRMLA");
								
						}
						else
						{
							m_oLicenseProcessStateDataStore.SetNotNull("NEXTSTATEFRMLA");
			
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				case "APLICPROCESSSTATEKEY":
					if (value is System.Int32)
										{
						if ((int)value != m_oLicenseProcessStateDataStore.APLICPROCESSSTATEKEY)
						{
							m_oLicenseProcessStateDataStore.SetDirty("APLICPROCESSSTATEKEY");
							IsValid = false;					
							IsLoaded = false;
													
							m_oLicenseProcessStateDataStore.APLICPROCESSSTATEKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICPROCESSSTATEKEY",m_oLicenseProcessStateDataStore.APLICPROCESSSTATEKEY);
												
						}
						if (Component.IsEmptyValue(value))
						{
							m_oLicenseProcessStateDataStore.SetNull("APLICPROCESSSTATEKEY");
								
						}
						else
						{
							m_oLicenseProcessStateDataStore.SetNotNull("APLICPROCESSSTATEKEY");
			
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.Int32).ToString(), Convert.ToString(value)));
					}
					break;
				case "LICENSETYPE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is System.String)
										{
						if ((string)value != m_oLicenseProcessStateDataStore.LICENSETYPE)
						{
							m_oLicenseProcessStateDataStore.SetDirty("LICENSETYPE");
													
							m_oLicenseProcessStateDataStore.LICENSETYPE = (System.String)value;
							InternalOnPropertyChanged("LICENSETYPE",m_oLicenseProcessStateDataStore.LICENSETYPE);
												
						}
						if (Component.IsEmptyValue(value))
						{
							m_oLicenseProcessStateDataStore.SetNull("LICENSETYPE");
								
						}
						else
						{
							m_oLicenseProcessStateDataStore.SetNotNull("LICENSETYPE");
			
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, typeof(System.String).ToString(), Convert.ToString(value)));
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
    	}

    	
		/// <summary>
		/// SetDefaultValues
		/// </summary>
        public override void SetDefaultValues()
        {
			m_oLicenseProcessStateDataStore.ADDBY = NullDefault.StringDefault; 
			m_oLicenseProcessStateDataStore.ADDDTTM = NullDefault.DateTimeDefault; 
			m_oLicenseProcessStateDataStore.ADDLICENSE = "N"; 
			m_oLicenseProcessStateDataStore.APLICDEFNKEY = NullDefault.IntDefault; 
			m_oLicenseProcessStateDataStore.APLICPROCESSSTATEKEY = NullDefault.IntDefault; 
			m_oLicenseProcessStateDataStore.CODE = NullDefault.StringDefault; 
			m_oLicenseProcessStateDataStore.COMMENTS = NullDefault.StringDefault; 
			m_oLicenseProcessStateDataStore.COMPLETEDSTATEFLAG = "N"; 
			m_oLicenseProcessStateDataStore.DISPLAYORDER = 0; 
			m_oLicenseProcessStateDataStore.EFFDATE = NullDefault.DateTimeDefault; 
			m_oLicenseProcessStateDataStore.ENDRSTAT = NullDefault.StringDefault; 
			m_oLicenseProcessStateDataStore.ENDRSTATDATE = NullDefault.IntDefault; 
			m_oLicenseProcessStateDataStore.EXPDATE = NullDefault.DateTimeDefault; 
			m_oLicenseProcessStateDataStore.INITIALSTATEFLAG = "N"; 
			m_oLicenseProcessStateDataStore.LICENSETYPE = NullDefault.StringDefault; 
			m_oLicenseProcessStateDataStore.LICEXPDATECALCREQD = "N"; 
			m_oLicenseProcessStateDataStore.LICNEXTRENEWDATECALCREQD = "N"; 
			m_oLicenseProcessStateDataStore.LICSTATUS = NullDefault.StringDefault; 
			m_oLicenseProcessStateDataStore.MODBY = NullDefault.StringDefault; 
			m_oLicenseProcessStateDataStore.MODDTTM = NullDefault.DateTimeDefault; 
			m_oLicenseProcessStateDataStore.NEXTSTATEFRMLA = NullDefault.IntDefault; 
			m_oLicenseProcessStateDataStore.NEXTSTATEKEY = NullDefault.IntDefault; 
			m_oLicenseProcessStateDataStore.SETSTATDATE = "N"; 
			m_oLicenseProcessStateDataStore.STAT = NullDefault.StringDefault; 
			m_oLicenseProcessStateDataStore.STATDATETYPE = NullDefault.IntDefault; 
			m_oLicenseProcessStateDataStore.USEDFORENDR = "N"; 


			base.SetDefaultValues();
		}

		#endregion

		#region Overloaded Methods
    	
		/// <summary>
		/// Get a SchemaTable for this type
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
		    oTable = null;
			return LicenseProcessStateBase.GetSchemaTable(out oTable);
		}
  
    	#endregion
	}
	#endregion
}

#pragma warning restore 1591
