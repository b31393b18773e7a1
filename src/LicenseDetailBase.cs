#region busCompSuppliedNamespaces
using System;
using System.Runtime.Serialization;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
#endregion
#pragma warning disable 1591

namespace Welririx.CDR.BusinessLicense
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0"), Serializable()]
	public abstract class LicenseDetailBase : Welririx.Core.Business.Component, ILicenseDetailBase
	{
		#region " Constructors "
		public LicenseDetailBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
				m_sTableName = "LICAPPLDETAIL";
				this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APLICAPPLDTLKEY"));
				ParentLinkages.Add(new Core.Data.DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
				SetDefaultValues();
		}
		#endregion
		#region " UnderlyingDataStore "
		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_LicenseDetailBaseData;
			}
		}
		#endregion 
		#region " Data Container "
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0"), Serializable()]
		public class LicenseDetailBaseData: ComponentData<LicenseDetailBaseData>
		{
			#region " Data Members "
			/// <summary>
			/// The user code of the person who created the component
			/// </summary>
			public string ADDBY;
			/// <summary>
			/// The date and time the component was created
			/// </summary>
			public DateTime ADDDTTM;
			public int APLICAPPLDTLKEY;
			public int APLICAPPLDTLTYPEKEY;
			public int APLICKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			/// <summary>
			/// The user code of the person who last modified the component
			/// </summary>
			public string MODBY;
			/// <summary>
			/// The date and time the component was last modified
			/// </summary>
			public DateTime MODDTTM;
			#endregion
			public LicenseDetailBaseData(): base(9)
			{
			}

			#pragma warning disable 219
			/// <summary>
			/// Gets the column index for the passed in name
			/// </summary>
			/// <param name="name">The name of a datamember in this component</param>
			/// <returns>The index of the data member</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						{
							index = 0;
							return index;
						}
					case "ADDDTTM":
						{
							index = 1;
							return index;
						}
					case "APLICAPPLDTLKEY":
						{
							index = 2;
							return index;
						}
					case "APLICAPPLDTLTYPEKEY":
						{
							index = 3;
							return index;
						}
					case "APLICKEY":
						{
							index = 4;
							return index;
						}
					case "COMMENTS":
						{
							index = 5;
							return index;
						}
					case "COMMENTS_SEARCH":
						{
							index = 6;
							return index;
						}
					case "MODBY":
						{
							index = 7;
							return index;
						}
					case "MODDTTM":
						{
							index = 8;
							return index;
						}
				}
				return index;
			} 
			#pragma warning restore 219
			
			/// <summary>
			/// Helper method to make a deep copy of the component.
			/// </summary>
			/// <param name="from">the data container of the component being copied</param>
			/// <param name="to">the data container of the new (copied) component</param>
			protected override void Copy(LicenseDetailBaseData from, LicenseDetailBaseData to)
			{

				#region " Copy data members "
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICAPPLDTLKEY = from.APLICAPPLDTLKEY;
				to.APLICAPPLDTLTYPEKEY = from.APLICAPPLDTLTYPEKEY;
				to.APLICKEY = from.APLICKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				#endregion
			} // Copy method
		} // Class - Containser
		#endregion

		#region " Data Members "
		protected static SchemaTable m_SchemaTable;
		#endregion
		#region " Instance Data "
		private LicenseDetailBaseData m_LicenseDetailBaseData = new LicenseDetailBaseData();
		#endregion
		#region " Define Data Accessors for Reference and Access Each Data Source - Table or Child Business Component"

		#region " Collections "
		/// <summary>
		/// Gets LicenseDetail's 
		/// </summary>
		public virtual ILicenseDetailLogCollection ApplicationDetailLog
		{
			get
			{
				IComponent component;
				Welririx.Core.Result tempResult = GetChild("Welririx.CDR.BusinessLicense.LicenseDetailLogCollection", "ApplicationDetailLog", out component);
				if (tempResult[0].Code == (long)Core.ResultCode.NullRecord)
				{
					((ILicenseDetailLogCollectionBase)((ILicenseDetailLogCollection)component)).LicenseDetail = m_LicenseDetailBaseData.APLICAPPLDTLKEY;
				}
				return (ILicenseDetailLogCollection) component;
			}
		}

		#endregion // Collections


		#region "Column Properties"
		public virtual string Comments{
		get
			{
			if (this.CanAutoLoad("COMMENTS"))
				{
				this.LoadByKey();
				}
			return this.m_LicenseDetailBaseData.COMMENTS;
			}
		set
			{
			if (this.CanAutoLoad("COMMENTS"))
				{
				this.LoadByKey();
				}
			bool changed = false;
			if (this.m_LicenseDetailBaseData.COMMENTS != value)
				{
				this.m_LicenseDetailBaseData.SetDirty("COMMENTS");
				changed = true;
				}
			if (IsEmptyValue(value))
				{
				this.m_LicenseDetailBaseData.SetNull("COMMENTS");
				this.m_LicenseDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
			else
				{
				this.m_LicenseDetailBaseData.SetNotNull("COMMENTS");
				this.m_LicenseDetailBaseData.COMMENTS = value;
				}
			if (changed)
				{
				this.InternalOnPropertyChanged("COMMENTS", this.m_LicenseDetailBaseData.COMMENTS);
				}
			} // End: property set
		} // End: Comments

		#endregion // End: Column Properties
		#region " Child Properties "

		/// <summary>
		/// Gets the 'LicenseApplication'.
		/// </summary>
		public virtual ILicenseApplication LicenseApplication
		{   // Should always be eager loaded.
			get 
			{ 
			if (this.CanAutoLoad("APLICKEY"))
			{
			this.LoadByKey();
			}
				
			Welririx.Core.Result status = null;
			IComponent component = null;
			if (m_LicenseDetailBaseData.APLICKEY == NullDefault.IntDefault)
			{                
				m_LicenseDetailBaseData.APLICKEY = 1;
				m_LicenseDetailBaseData.SetNotNull("APLICKEY");
			}
			status = GetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", ref component, true);

			if (status[0].Code == (long)Core.ResultCode.NullRecord)
			{
				((ILicenseApplicationBase)((ILicenseApplication)component)).LicenseKey = m_LicenseDetailBaseData.APLICKEY;
			}
			else if (component != null)
			{
				m_LicenseDetailBaseData.APLICKEY = ((ILicenseApplicationBase)((ILicenseApplication)component)).LicenseKey;
				this.InternalOnPropertyChanged("APLICKEY", m_LicenseDetailBaseData.APLICKEY);
			} // else - no Child Component - null record already applied.

			return (ILicenseApplication) component;

			} // Get 
			set 
			{ 
			if (this.CanAutoLoad("APLICKEY"))
			{
			this.LoadByKey();
			}
			bool changed = false;
			if ( ( value == null && ( this.m_LicenseDetailBaseData.APLICKEY != Core.Business.NullDefault.IntDefault ) )
			  || ( value != null && !( Convert.ToInt32(this.m_LicenseDetailBaseData.APLICKEY) == Convert.ToInt32(((ILicenseApplicationBase) value).LicenseKey) ) ))
			{
			this.m_LicenseDetailBaseData.SetDirty("APLICKEY");
			changed = true;
			}
			
			if (value == null || ((ILicenseApplicationBase) value).LicenseKey == (int)0)
			{
				RemoveChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication");
				m_LicenseDetailBaseData.APLICKEY = 1;
			}
			else 
			{
				SetChild("Welririx.CDR.BusinessLicense.LicenseApplication", "LicenseApplication", ((IComponent) value));	
				m_LicenseDetailBaseData.APLICKEY = ((ILicenseApplicationBase) value).LicenseKey;
			}
		
			this.m_LicenseDetailBaseData.SetNotNull("APLICKEY");
			if (changed)
			{
			this.InternalOnPropertyChanged("APLICKEY" , this.m_LicenseDetailBaseData.APLICKEY);
			}
			} // Set 
		} //End-Property LicenseApplication

	/// <summary>
	/// Gets the 'LicenseDetailType'.
	/// </summary>
	public virtual ILicenseDetailType LicenseDetailType
	{   // Should always be eager loaded.
			get 
			{ 
			if (this.CanAutoLoad("APLICAPPLDTLTYPEKEY"))
			{
			this.LoadByKey();
			}
				
			Welririx.Core.Result status = null;
			IComponent component = null;
			if (m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY == NullDefault.IntDefault)
			{                
				m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY = 1;
				m_LicenseDetailBaseData.SetNotNull("APLICAPPLDTLTYPEKEY");
			}
			status = GetChild("Welririx.CDR.BusinessLicense.LicenseDetailType", "LicenseDetailType", ref component, true);

			if (status[0].Code == (long)Core.ResultCode.NullRecord)
			{
				((ILicenseDetailTypeBase)((ILicenseDetailType)component)).LicenseDetailTypeKey = m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY;
			}
			else if (component != null)
			{
				m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY = ((ILicenseDetailTypeBase)((ILicenseDetailType)component)).LicenseDetailTypeKey;
				this.InternalOnPropertyChanged("APLICAPPLDTLTYPEKEY", m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY);
			} // else - no Child Component - null record already applied.

			return (ILicenseDetailType) component;

			} // Get 
			set 
			{ 
			if (this.CanAutoLoad("APLICAPPLDTLTYPEKEY"))
			{
			this.LoadByKey();
			}
			bool changed = false;
			if ( ( value == null && ( this.m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY != Core.Business.NullDefault.IntDefault ) )
			  || ( value != null && !( Convert.ToInt32(this.m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY) == Convert.ToInt32(((ILicenseDetailTypeBase) value).LicenseDetailTypeKey) ) ))
			{
			this.m_LicenseDetailBaseData.SetDirty("APLICAPPLDTLTYPEKEY");
			changed = true;
			}
			
			if (value == null || ((ILicenseDetailTypeBase) value).LicenseDetailTypeKey == (int)0)
			{
				RemoveChild("Welririx.CDR.BusinessLicense.LicenseDetailType", "LicenseDetailType");
				m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY = 1;
			}
			else 
			{
				SetChild("Welririx.CDR.BusinessLicense.LicenseDetailType", "LicenseDetailType", ((IComponent) value));	
				m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY = ((ILicenseDetailTypeBase) value).LicenseDetailTypeKey;
			}
		
			this.m_LicenseDetailBaseData.SetNotNull("APLICAPPLDTLTYPEKEY");
			if (changed)
			{
			this.InternalOnPropertyChanged("APLICAPPLDTLTYPEKEY" , this.m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY);
			}
			} // Set 
		} //End-Property LicenseDetailType

		#endregion

		#region " Primary Key "
		public virtual int LicenseDetailKey
		{
		get
			{
			return this.m_LicenseDetailBaseData.APLICAPPLDTLKEY;
			}
		set
			{
			bool changed = false;
			bool needsNotification = false;
			if (this.m_LicenseDetailBaseData.APLICAPPLDTLKEY != value)
				{
				this.m_LicenseDetailBaseData.SetDirty("APLICAPPLDTLKEY");
				needsNotification = true;
				this.IsValid = false;
				this.IsLoaded = false;
				changed = true;
				}
			if (IsEmptyValue(value))
				{
				this.m_LicenseDetailBaseData.SetNull("APLICAPPLDTLKEY");
				this.m_LicenseDetailBaseData.APLICAPPLDTLKEY = NullDefault.IntDefault;
				}
			else
				{
				this.m_LicenseDetailBaseData.SetNotNull("APLICAPPLDTLKEY");
				this.m_LicenseDetailBaseData.APLICAPPLDTLKEY = value;
				}
			if (changed)
				{
				this.NotifyParent();
				}
			if (needsNotification)
				{
				this.InternalOnPropertyChanged("APLICAPPLDTLKEY", this.m_LicenseDetailBaseData.APLICAPPLDTLKEY);
				}
			} // Set
		} //Prop - LicenseDetailKey
		#endregion // send to prop region
		#endregion // Define Data Accessors for Reference and Access Each Data Source - Table or Child Business Component
		#region " Instance Methods "
		#region " Checks "
		protected override Core.Result CheckAllRequired()
		{
			Core.Result result = Core.Result.Success;
			Core.Result childRefResult = Core.Result.Success;
			result = base.CheckAllRequired();
			if (this.LicenseApplication != null)
			{
				childRefResult = this.LicenseApplication.CheckRequiredIDs();
			}
			if (LicenseApplication == null || LicenseApplication.IsNullRec || IsNull("APLICKEY") || (!childRefResult.IsSuccess))
			{
				result = result.Add(childRefResult);
				result = result.Add(new Core.Result((long)ComponentResultCode.ErrorRequired, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",  new string[] {"LicenseApplication", "LicenseDetail"})));
			}
			if (IsNull("APLICAPPLDTLKEY") && (this.ComponentStatus != ComponentProcessStatus.New))
			{
				result = result.Add(new Core.Result((long)ComponentResultCode.ErrorRequired, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired",  new string[] {"LicenseDetailKey", "LicenseDetail"})));
			}
			return result;
		}
		protected override Core.Result CheckChildrenInDatabase()
		{
			Core.Result result = Core.Result.Success;
			Core.Result childRefResult = Core.Result.Success;
			result = base.CheckChildrenInDatabase();
				//------- Execute for every Parent/Child relationship -------
				if (this.LicenseApplication != null)
				{
					childRefResult = this.LicenseApplication.CheckInDatabase();
					if (!childRefResult.IsSuccess)
					{
						result = result.Add(new Core.Result((long)ComponentResultCode.ErrorInvalidRecord,Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord",  new string[] {"LicenseApplication"})));
						result = result.Add(childRefResult);
					}
					else if (IsDirty("APLICKEY") 
							&& !this.LicenseApplication.IsEffective
							&& ((IReadOnlyComponent) this.LicenseApplication).IsLoaded)
					{
						result = result.Add(new Core.Result((long)ComponentResultCode.ErrorNotEffective,Core.ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective",  new string[] {"LicenseApplication"})));
					}
					else
					{
						this.LicenseApplication = this.LicenseApplication;
					}
				}
				//------- Execute for every Parent/Child relationship -------
				if (this.LicenseDetailType != null)
				{
					childRefResult = this.LicenseDetailType.CheckInDatabase();
					if (!childRefResult.IsSuccess)
					{
						result = result.Add(new Core.Result((long)ComponentResultCode.ErrorInvalidRecord,Core.ResultSeverity.Error,LoadLocalString("Component_ErrorInvalidRecord",  new string[] {"LicenseDetailType"})));
						result = result.Add(childRefResult);
					}
					else if (IsDirty("APLICAPPLDTLTYPEKEY") 
							&& !this.LicenseDetailType.IsEffective
							&& ((IReadOnlyComponent) this.LicenseDetailType).IsLoaded)
					{
						result = result.Add(new Core.Result((long)ComponentResultCode.ErrorNotEffective,Core.ResultSeverity.Error,LoadLocalString("Component_ErrorNotEffective",  new string[] {"LicenseDetailType"})));
					}
					else
					{
						this.LicenseDetailType = this.LicenseDetailType;
					}
				}
			return result;
		}
		#endregion
		#region Component GetDataValue
		public override object GetDataValue(string name)
		{
		object result = null;
		switch (name.ToUpper())
			{
			case "ADDBY":
				{
				if (this.CanAutoLoad(name))
					{
					this.LoadByKey();
					}
				result = m_LicenseDetailBaseData.ADDBY;
				}
				break;
			case "ADDDTTM":
				{
				if (this.CanAutoLoad(name))
					{
					this.LoadByKey();
					}
				result = m_LicenseDetailBaseData.ADDDTTM;
				}
				break;
			case "APLICAPPLDTLKEY":
				{
				result = m_LicenseDetailBaseData.APLICAPPLDTLKEY;
				}
				break;
			case "APLICAPPLDTLTYPEKEY":
				{
				if (this.CanAutoLoad(name))
					{
					this.LoadByKey();
					}
				result = m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY;
				}
				break;
			case "APLICKEY":
				{
				if (this.CanAutoLoad(name))
					{
					this.LoadByKey();
					}
				result = m_LicenseDetailBaseData.APLICKEY;
				}
				break;
			case "COMMENTS":
				{
				if (this.CanAutoLoad(name))
					{
					this.LoadByKey();
					}
				result = m_LicenseDetailBaseData.COMMENTS;
				}
				break;
			case "COMMENTS_SEARCH":
				{
				result = m_LicenseDetailBaseData.COMMENTS_SEARCH;
				}
				break;
			case "MODBY":
				{
				if (this.CanAutoLoad(name))
					{
					this.LoadByKey();
					}
				result = m_LicenseDetailBaseData.MODBY;
				}
				break;
			case "MODDTTM":
				{
				if (this.CanAutoLoad(name))
					{
					this.LoadByKey();
					}
				result = m_LicenseDetailBaseData.MODDTTM;
				}
				break;
			default:
				{
				result = base.GetDataValue(name);
				}
				break;
			}
			return result;
		}
		#endregion //GetDataValue

		#region Component SetDataValue
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
		Welririx.Core.Result status = Welririx.Core.Result.Success;
		switch (name.ToUpper())
		{
		case "ADDBY":
			{
			if (this.CanAutoLoad(name))
				{
				this.LoadByKey();
				}
			if (value is String)
				{
				if ((String)value !=  this.m_LicenseDetailBaseData.ADDBY)
				{
				this.m_LicenseDetailBaseData.SetDirty("ADDBY");
				this.m_LicenseDetailBaseData.ADDBY = (String) value;
				this.InternalOnPropertyChanged("ADDBY" , this.m_LicenseDetailBaseData.ADDBY);
				}
				if (IsEmptyValue(value))
					{
					this.m_LicenseDetailBaseData.SetNull("ADDBY");
					}
				else
					{
					this.m_LicenseDetailBaseData.SetNotNull("ADDBY");
					}
				}
			else
				{
				status = new Welririx.Core.Result((long)Core.SystemResultCode.ComponentErrorInvalidValue,Core.ResultSeverity.Error ,LoadLocalString("Component_ErrorInvalidValue",  new string[] {name, "System.String", Convert.ToString(value)}));
				}
			break;
			}
		case "ADDDTTM":
			{
			if (this.CanAutoLoad(name))
				{
				this.LoadByKey();
				}
			if (value is DateTime)
				{
				if ((DateTime)value !=  this.m_LicenseDetailBaseData.ADDDTTM)
				{
				this.m_LicenseDetailBaseData.SetDirty("ADDDTTM");
				this.m_LicenseDetailBaseData.ADDDTTM = (DateTime) value;
				this.InternalOnPropertyChanged("ADDDTTM" , this.m_LicenseDetailBaseData.ADDDTTM);
				}
				if (IsEmptyValue(value))
					{
					this.m_LicenseDetailBaseData.SetNull("ADDDTTM");
					}
				else
					{
					this.m_LicenseDetailBaseData.SetNotNull("ADDDTTM");
					}
				}
			else
				{
				status = new Welririx.Core.Result((long)Core.SystemResultCode.ComponentErrorInvalidValue,Core.ResultSeverity.Error ,LoadLocalString("Component_ErrorInvalidValue",  new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
			break;
			}
		case "APLICAPPLDTLKEY":
			{
			if (value is int)
				{
				if ((int)value !=  this.m_LicenseDetailBaseData.APLICAPPLDTLKEY)
				{
				this.m_LicenseDetailBaseData.SetDirty("APLICAPPLDTLKEY");
				this.IsValid = false;
				this.IsLoaded = false;
				this.m_LicenseDetailBaseData.APLICAPPLDTLKEY = (int) value;
				this.NotifyParent();
				this.InternalOnPropertyChanged("APLICAPPLDTLKEY" , this.m_LicenseDetailBaseData.APLICAPPLDTLKEY);
				}
				if (IsEmptyValue(value))
					{
					this.m_LicenseDetailBaseData.SetNull("APLICAPPLDTLKEY");
					}
				else
					{
					this.m_LicenseDetailBaseData.SetNotNull("APLICAPPLDTLKEY");
					}
				}
			else
				{
				status = new Welririx.Core.Result((long)Core.SystemResultCode.ComponentErrorInvalidValue,Core.ResultSeverity.Error ,LoadLocalString("Component_ErrorInvalidValue",  new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
			break;
			}
		case "APLICAPPLDTLTYPEKEY":
			{
			if (this.CanAutoLoad(name))
				{
				this.LoadByKey();
				}
			if (value is int)
				{
				if ((int)value !=  this.m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY)
				{
				this.m_LicenseDetailBaseData.SetDirty("APLICAPPLDTLTYPEKEY");
				this.m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY = (int) value;
				this.InternalOnPropertyChanged("APLICAPPLDTLTYPEKEY" , this.m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY);
				}
				if (IsEmptyValue(value))
					{
					this.m_LicenseDetailBaseData.SetNull("APLICAPPLDTLTYPEKEY");
					}
				else
					{
					this.m_LicenseDetailBaseData.SetNotNull("APLICAPPLDTLTYPEKEY");
					}
				}
			else
				{
				status = new Welririx.Core.Result((long)Core.SystemResultCode.ComponentErrorInvalidValue,Core.ResultSeverity.Error ,LoadLocalString("Component_ErrorInvalidValue",  new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
			break;
			}
		case "APLICKEY":
			{
			if (this.CanAutoLoad(name))
				{
				this.LoadByKey();
				}
			if (value is int)
				{
				if ((int)value !=  this.m_LicenseDetailBaseData.APLICKEY)
				{
				this.m_LicenseDetailBaseData.SetDirty("APLICKEY");
				this.m_LicenseDetailBaseData.APLICKEY = (int) value;
				this.InternalOnPropertyChanged("APLICKEY" , this.m_LicenseDetailBaseData.APLICKEY);
				}
				if (IsEmptyValue(value))
					{
					this.m_LicenseDetailBaseData.SetNull("APLICKEY");
					}
				else
					{
					this.m_LicenseDetailBaseData.SetNotNull("APLICKEY");
					}
				}
			else
				{
				status = new Welririx.Core.Result((long)Core.SystemResultCode.ComponentErrorInvalidValue,Core.ResultSeverity.Error ,LoadLocalString("Component_ErrorInvalidValue",  new string[] {name, "System.Int32", Convert.ToString(value)}));
				}
			break;
			}
		case "COMMENTS":
			{
			if (this.CanAutoLoad(name))
				{
				this.LoadByKey();
				}
			if (value is String)
				{
				if ((String)value !=  this.m_LicenseDetailBaseData.COMMENTS)
				{
				this.m_LicenseDetailBaseData.SetDirty("COMMENTS");
				this.m_LicenseDetailBaseData.COMMENTS = (String) value;
				this.InternalOnPropertyChanged("COMMENTS" , this.m_LicenseDetailBaseData.COMMENTS);
				}
				if (IsEmptyValue(value))
					{
					this.m_LicenseDetailBaseData.SetNull("COMMENTS");
					}
				else
					{
					this.m_LicenseDetailBaseData.SetNotNull("COMMENTS");
					}
				}
			else
				{
				status = new Welririx.Core.Result((long)Core.SystemResultCode.ComponentErrorInvalidValue,Core.ResultSeverity.Error ,LoadLocalString("Component_ErrorInvalidValue",  new string[] {name, "System.String", Convert.ToString(value)}));
				}
			break;
			}
		case "COMMENTS_SEARCH":
			{
			if (value is String)
				{
				if ((String)value !=  this.m_LicenseDetailBaseData.COMMENTS_SEARCH)
				{
				this.m_LicenseDetailBaseData.SetDirty("COMMENTS_SEARCH");
				this.m_LicenseDetailBaseData.COMMENTS_SEARCH = (String) value;
				this.InternalOnPropertyChanged("COMMENTS" , this.m_LicenseDetailBaseData.COMMENTS);
				}
				if (IsEmptyValue(value))
					{
					this.m_LicenseDetailBaseData.SetNull("COMMENTS_SEARCH");
					}
				else
					{
					this.m_LicenseDetailBaseData.SetNotNull("COMMENTS_SEARCH");
					}
				}
			else
				{
				status = new Welririx.Core.Result((long)Core.SystemResultCode.ComponentErrorInvalidValue,Core.ResultSeverity.Error ,LoadLocalString("Component_ErrorInvalidValue",  new string[] {name, "System.String", Convert.ToString(value)}));
				}
			break;
			}
		case "MODBY":
			{
			if (this.CanAutoLoad(name))
				{
				this.LoadByKey();
				}
			if (value is String)
				{
				if ((String)value !=  this.m_LicenseDetailBaseData.MODBY)
				{
				this.m_LicenseDetailBaseData.SetDirty("MODBY");
				this.m_LicenseDetailBaseData.MODBY = (String) value;
				this.InternalOnPropertyChanged("MODBY" , this.m_LicenseDetailBaseData.MODBY);
				}
				if (IsEmptyValue(value))
					{
					this.m_LicenseDetailBaseData.SetNull("MODBY");
					}
				else
					{
					this.m_LicenseDetailBaseData.SetNotNull("MODBY");
					}
				}
			else
				{
				status = new Welririx.Core.Result((long)Core.SystemResultCode.ComponentErrorInvalidValue,Core.ResultSeverity.Error ,LoadLocalString("Component_ErrorInvalidValue",  new string[] {name, "System.String", Convert.ToString(value)}));
				}
			break;
			}
		case "MODDTTM":
			{
			if (this.CanAutoLoad(name))
				{
				this.LoadByKey();
				}
			if (value is DateTime)
				{
				if ((DateTime)value !=  this.m_LicenseDetailBaseData.MODDTTM)
				{
				this.m_LicenseDetailBaseData.SetDirty("MODDTTM");
				this.m_LicenseDetailBaseData.MODDTTM = (DateTime) value;
				this.InternalOnPropertyChanged("MODDTTM" , this.m_LicenseDetailBaseData.MODDTTM);
				}
				if (IsEmptyValue(value))
					{
					this.m_LicenseDetailBaseData.SetNull("MODDTTM");
					}
				else
					{
					this.m_LicenseDetailBaseData.SetNotNull("MODDTTM");
					}
				}
			else
				{
				status = new Welririx.Core.Result((long)Core.SystemResultCode.ComponentErrorInvalidValue,Core.ResultSeverity.Error ,LoadLocalString("Component_ErrorInvalidValue",  new string[] {name, "System.DateTime", Convert.ToString(value)}));
				}
			break;
			}
			default:
			{
			status = base.SetDataValue(name, value);
			}
			break;
			}
		return status;
		}
		#endregion //SetDataValue

		public static Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Core.Result status = Core.Result.Success;

				if (!oFKRelationships.ContainsKey("FK_LICAPPLDETAIL_PROJAPPL1"))
				{
					 CRelation relation = new CRelation();
					 relation.Name = "FK_LICAPPLDETAIL_PROJAPPL";
					 relation.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPLDETAIL";
					 relation.FromKey = "APLICKEY";
					 relation.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPL";
					 relation.ToKey = "APLICKEY";
						relation.CommonID = "LicenseDetails";
					 oFKRelationships.Add("FK_LICAPPLDETAIL_PROJAPPL1", relation);
				}
				if (!oFKRelationships.ContainsKey("FK_LICAPPLDETAIL_DETAILTYPE1"))
				{
					 CRelation relation = new CRelation();
					 relation.Name = "FK_LICAPPLDETAIL_DETAILTYPE";
					 relation.FromProdFamAndTable = "CDR.BusinessLicense.LICAPPLDETAIL";
					 relation.FromKey = "APLICAPPLDTLTYPEKEY";
					 relation.ToProdFamAndTable = "CDR.BusinessLicense.LICAPPLDETAILTYPE";
					 relation.ToKey = "LICAPPLDETAILTYPEKEY";
						relation.CommonID = "LicenseDetailType";
					 oFKRelationships.Add("FK_LICAPPLDETAIL_DETAILTYPE1", relation);
				}
			
			return status;
		}
		#region " Schema "
		public static Core.Result GetSchemaTable(out SchemaTable oTable)
		{
		Core.Result status = Core.Result.Success;
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "LICAPPLDETAIL";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "LicenseDetail";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseDetail";
						oTable.TableType = TableType.Transaction;
						//------- ADDBY - Added By -------
						Core.Data.SchemaColumn SchemaColumn_ADDBY = new Core.Data.SchemaColumn();
						{	
						SchemaColumn_ADDBY.Name = "ADDBY";
						SchemaColumn_ADDBY.CommonID = "AddedBy";
						SchemaColumn_ADDBY.DataType = "V";
						SchemaColumn_ADDBY.ParentObject = oTable;
						SchemaColumn_ADDBY.Length = 30;
						SchemaColumn_ADDBY.UseSearchOrder = 0;
						SchemaColumn_ADDBY.ShowSearchOrder = 0;
						SchemaColumn_ADDBY.DefaultValue = "";
						SchemaColumn_ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", SchemaColumn_ADDBY);
						}
						//------- ADDDTTM - Added Date Time -------
						Core.Data.SchemaColumn SchemaColumn_ADDDTTM = new Core.Data.SchemaColumn();
						{	
						SchemaColumn_ADDDTTM.Name = "ADDDTTM";
						SchemaColumn_ADDDTTM.CommonID = "AddedDateTime";
						SchemaColumn_ADDDTTM.DataType = "T";
						SchemaColumn_ADDDTTM.ParentObject = oTable;
						SchemaColumn_ADDDTTM.Length = 0;
						SchemaColumn_ADDDTTM.UseSearchOrder = 0;
						SchemaColumn_ADDDTTM.ShowSearchOrder = 0;
						SchemaColumn_ADDDTTM.DefaultValue = "GETDATE()";
						SchemaColumn_ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", SchemaColumn_ADDDTTM);
						}
						//------- COMMENTS -------
						Core.Data.SchemaColumn SchemaColumn_COMMENTS = new Core.Data.SchemaColumn();
						{	
						SchemaColumn_COMMENTS.Name = "COMMENTS";
						SchemaColumn_COMMENTS.CommonID = "Comments";
						SchemaColumn_COMMENTS.DataType = "L";
						SchemaColumn_COMMENTS.ParentObject = oTable;
						SchemaColumn_COMMENTS.Length = 0;
						SchemaColumn_COMMENTS.UseSearchOrder = 0;
						SchemaColumn_COMMENTS.ShowSearchOrder = 0;
						SchemaColumn_COMMENTS.DefaultValue = "";
						SchemaColumn_COMMENTS.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", SchemaColumn_COMMENTS);
						}
						//------- COMMENTS_SEARCH -------
						Core.Data.SchemaColumn SchemaColumn_COMMENTS_SEARCH = new Core.Data.SchemaColumn();
						{	
						SchemaColumn_COMMENTS_SEARCH.Name = "COMMENTS_SEARCH";
						SchemaColumn_COMMENTS_SEARCH.CommonID = "";
						SchemaColumn_COMMENTS_SEARCH.DataType = "V";
						SchemaColumn_COMMENTS_SEARCH.ParentObject = oTable;
						SchemaColumn_COMMENTS_SEARCH.Length = 2000;
						SchemaColumn_COMMENTS_SEARCH.UseSearchOrder = 0;
						SchemaColumn_COMMENTS_SEARCH.ShowSearchOrder = 0;
						SchemaColumn_COMMENTS_SEARCH.DefaultValue = "";
						SchemaColumn_COMMENTS_SEARCH.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", SchemaColumn_COMMENTS_SEARCH);
						}
						//------- MODBY - Last Modified By -------
						Core.Data.SchemaColumn SchemaColumn_MODBY = new Core.Data.SchemaColumn();
						{	
						SchemaColumn_MODBY.Name = "MODBY";
						SchemaColumn_MODBY.CommonID = "LastModifiedBy";
						SchemaColumn_MODBY.DataType = "V";
						SchemaColumn_MODBY.ParentObject = oTable;
						SchemaColumn_MODBY.Length = 30;
						SchemaColumn_MODBY.UseSearchOrder = 0;
						SchemaColumn_MODBY.ShowSearchOrder = 0;
						SchemaColumn_MODBY.DefaultValue = "";
						SchemaColumn_MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", SchemaColumn_MODBY);
						}
						//------- MODDTTM - Last Modified Date Time -------
						Core.Data.SchemaColumn SchemaColumn_MODDTTM = new Core.Data.SchemaColumn();
						{	
						SchemaColumn_MODDTTM.Name = "MODDTTM";
						SchemaColumn_MODDTTM.CommonID = "LastModifiedDateTime";
						SchemaColumn_MODDTTM.DataType = "T";
						SchemaColumn_MODDTTM.ParentObject = oTable;
						SchemaColumn_MODDTTM.Length = 0;
						SchemaColumn_MODDTTM.UseSearchOrder = 0;
						SchemaColumn_MODDTTM.ShowSearchOrder = 0;
						SchemaColumn_MODDTTM.DefaultValue = "";
						SchemaColumn_MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", SchemaColumn_MODDTTM);
						}
						//------- APLICKEY - LicenseApplication -------
						Core.Data.SchemaColumn SchemaColumn_APLICKEY = new Core.Data.SchemaColumn();
						{	
						SchemaColumn_APLICKEY.Name = "APLICKEY";
						SchemaColumn_APLICKEY.CommonID = "LicenseApplication";
						SchemaColumn_APLICKEY.DataType = "I";
						SchemaColumn_APLICKEY.ParentObject = oTable;
						SchemaColumn_APLICKEY.Length = 0;
						SchemaColumn_APLICKEY.UseSearchOrder = 0;
						SchemaColumn_APLICKEY.ShowSearchOrder = 0;
						SchemaColumn_APLICKEY.DefaultValue = "1";
						SchemaColumn_APLICKEY.HasCheckConstraint = false;
						SchemaColumn_APLICKEY.FKey = "CDR.BusinessLicense.LICAPPL";
						SchemaColumn_APLICKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseApplication";
						SchemaColumn_APLICKEY.FKeyColName = "APLICKEY";
						oTable.Columns.Add("APLICKEY", SchemaColumn_APLICKEY);
						}
						//------- APLICAPPLDTLKEY - LicenseDetailKey -------
						Core.Data.SchemaColumn SchemaColumn_APLICAPPLDTLKEY = new Core.Data.SchemaColumn();
						{	
						SchemaColumn_APLICAPPLDTLKEY.Name = "APLICAPPLDTLKEY";
						SchemaColumn_APLICAPPLDTLKEY.CommonID = "LicenseDetailKey";
						SchemaColumn_APLICAPPLDTLKEY.DataType = "I";
						SchemaColumn_APLICAPPLDTLKEY.ParentObject = oTable;
						SchemaColumn_APLICAPPLDTLKEY.Length = 0;
						SchemaColumn_APLICAPPLDTLKEY.UseSearchOrder = 0;
						SchemaColumn_APLICAPPLDTLKEY.ShowSearchOrder = 0;
						SchemaColumn_APLICAPPLDTLKEY.DefaultValue = "";
						SchemaColumn_APLICAPPLDTLKEY.HasCheckConstraint = false;
						SchemaColumn_APLICAPPLDTLKEY.Key = "PRIMARY";
						SchemaColumn_APLICAPPLDTLKEY.RefTable = "ZEQ_LICAPPLDETAIL";
						oTable.PrimaryKeyColl.Add("APLICAPPLDTLKEY");
						oTable.Columns.Add("APLICAPPLDTLKEY", SchemaColumn_APLICAPPLDTLKEY);
						}
						//------- APLICAPPLDTLTYPEKEY - LicenseDetailType -------
						Core.Data.SchemaColumn SchemaColumn_APLICAPPLDTLTYPEKEY = new Core.Data.SchemaColumn();
						{	
						SchemaColumn_APLICAPPLDTLTYPEKEY.Name = "APLICAPPLDTLTYPEKEY";
						SchemaColumn_APLICAPPLDTLTYPEKEY.CommonID = "LicenseDetailType";
						SchemaColumn_APLICAPPLDTLTYPEKEY.DataType = "I";
						SchemaColumn_APLICAPPLDTLTYPEKEY.ParentObject = oTable;
						SchemaColumn_APLICAPPLDTLTYPEKEY.Length = 0;
						SchemaColumn_APLICAPPLDTLTYPEKEY.UseSearchOrder = 0;
						SchemaColumn_APLICAPPLDTLTYPEKEY.ShowSearchOrder = 0;
						SchemaColumn_APLICAPPLDTLTYPEKEY.DefaultValue = "1";
						SchemaColumn_APLICAPPLDTLTYPEKEY.HasCheckConstraint = false;
						SchemaColumn_APLICAPPLDTLTYPEKEY.FKey = "CDR.BusinessLicense.LICAPPLDETAILTYPE";
						SchemaColumn_APLICAPPLDTLTYPEKEY.FKeyAsCommonID = "CDR.BusinessLicense.LicenseDetailType";
						SchemaColumn_APLICAPPLDTLTYPEKEY.FKeyColName = "LICAPPLDETAILTYPEKEY";
						oTable.Columns.Add("APLICAPPLDTLTYPEKEY", SchemaColumn_APLICAPPLDTLTYPEKEY);
						}
						m_SchemaTable = oTable;
					}
				} // Lock
			}
			oTable = m_SchemaTable;
			return status;
		}
		static private object m_SchemaTableSync = new object();

		protected override Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Core.Result status = Core.Result.Success;
			oTable = null;
			status = GetSchemaTable(out oTable);
			if (status.IsSuccess)
			{
				status = AppendParentClassColumnsToSchema(ref oTable);
			}
			return status;
		}

		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ApplicationDetailLog") == 0)
			{
				return "CDR.BusinessLicense.LicenseDetailLog" ;
			}
				
				return null;
		}

		#endregion //Schema
		#region " SetDefaultValues "
		public override void SetDefaultValues()
		{
			m_LicenseDetailBaseData.ADDBY = NullDefault.StringDefault;
			m_LicenseDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			m_LicenseDetailBaseData.APLICAPPLDTLKEY = NullDefault.IntDefault;
			m_LicenseDetailBaseData.APLICAPPLDTLTYPEKEY = NullDefault.IntDefault;
			m_LicenseDetailBaseData.APLICKEY = NullDefault.IntDefault;
			m_LicenseDetailBaseData.COMMENTS = NullDefault.StringDefault;
			m_LicenseDetailBaseData.MODBY = NullDefault.StringDefault;
			m_LicenseDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
		#endregion // instance methods
		#region " Constructors "

		#region " SETUP "
		public LicenseDetailBase() : base() {
				m_sTableName = "LICAPPLDETAIL";
				this.KeyColumns.Add(new Welririx.Core.Data.DBRef(this.m_sTableName, "APLICAPPLDTLKEY"));
				ParentLinkages.Add(new Core.Data.DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));
				SetDefaultValues();
		}
		#endregion

		#endregion
	}
}
