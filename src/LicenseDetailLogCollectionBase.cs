using System;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.ComponentMonikers;
using Welririx.Core.Data;
using Welririx.Core.Util.TypeConverters;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// LicenseDetailLogCollectionBase is intended to work as a collection component for the LicenseDetailLogBase component and also
	/// inherits from the ComponentCollection class.
	/// </summary>
	/// <remarks>
	/// 	<para>
	/// Log for changes made on license details.
	/// 	</para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class LicenseDetailLogCollectionBase : ComponentCollection, ILicenseDetailLogCollectionBase
	{

		//
		// This keeps the underlying data store for the component.
		//
		private LicenseDetailLogBase.LicenseDetailLogBaseData _licenseDetailLogBaseData = new LicenseDetailLogBase.LicenseDetailLogBaseData();

		/// <summary>
		/// This method initializes a new instance of the LicenseDetailLogCollectionBase Class.
		/// </summary>
		public LicenseDetailLogCollectionBase() : base()
		{

			// Name of the table we're mapping to
			m_sTableName = "LICAPPLDETAILLOG";

			// Primary Key columns
			KeyColumns.Add(new DBRef(m_sTableName, "LICAPPLDETAILLOGKEY"));

			// Add any parent linkages
			ParentLinkages.Add(new DBParentLinkage("APLICAPPLDTLKEY", "APLICAPPLDTLKEY", "LICAPPLDETAIL"));

			SetDefaultValues();
		}

		/// <summary>
		/// This method initializes a new instance of the LicenseDetailLogCollectionBase Class.
		/// </summary>
		/// <param name="info">The SerializationInfo that holds the serialized object data.</param>
		/// <param name="context">The StreamingContext that contains contextual information about the source or destination.</param>
		public LicenseDetailLogCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{

			// Name of the table we're mapping to
			m_sTableName = "LICAPPLDETAILLOG";

			// Primary Key columns
			KeyColumns.Add(new DBRef(m_sTableName, "LICAPPLDETAILLOGKEY"));

			// Add any parent linkages
			ParentLinkages.Add(new DBParentLinkage("APLICAPPLDTLKEY", "APLICAPPLDTLKEY", "LICAPPLDETAIL"));

			SetDefaultValues();
		}

		/// <summary>
		/// The ChildMoniker property indicates the moniker name for the collection's child component
		/// </summary>
		override protected string ChildMoniker
		{
			get { return "Welririx.CDR.BusinessLicense.LicenseDetailLog"; }
		}

		/// <summary>
		/// The LicenseDetail property maps to the 'APLICAPPLDTLKEY' column in the database.
		/// </summary>
		public virtual int LicenseDetail
		{
			get
			{
				if(CanAutoLoad("APLICAPPLDTLKEY"))
					LoadByKey();
				return this._licenseDetailLogBaseData.APLICAPPLDTLKEY;
			}
			set
			{
				if(CanAutoLoad("APLICAPPLDTLKEY"))
					LoadByKey();

				bool bChanged = false;
				// Test for change
				if(this._licenseDetailLogBaseData.APLICAPPLDTLKEY != value) 
				{
					// Set dirty
					this._licenseDetailLogBaseData.SetDirty("APLICAPPLDTLKEY");
					bChanged = true;
				}
				// Test for null
				if(Component.IsEmptyValue(value))
				{
					// Set null
					this._licenseDetailLogBaseData.SetNull("APLICAPPLDTLKEY");
					this._licenseDetailLogBaseData.APLICAPPLDTLKEY = NullDefault.IntDefault;
				}
				else 
				{
					// Set not null
					this._licenseDetailLogBaseData.SetNotNull("APLICAPPLDTLKEY");
					this._licenseDetailLogBaseData.APLICAPPLDTLKEY = value;
				}
				if(bChanged) 
				{
					// Fire on property changed event
					InternalOnPropertyChanged("APLICAPPLDTLKEY", _licenseDetailLogBaseData.APLICAPPLDTLKEY);
				}
			}
		}
		
		/// <summary>
		/// The LicenseDetailLogKey property maps to the 'LICAPPLDETAILLOGKEY' column in the database.
		/// </summary>
		public virtual int LicenseDetailLogKey
		{
			get
			{
				return _licenseDetailLogBaseData.LICAPPLDETAILLOGKEY;
			}
			set
			{
				bool bInvalidate = false;
				bool bNotifyParent = false;
				// Test for change
				if(this._licenseDetailLogBaseData.LICAPPLDETAILLOGKEY != value) 
				{
					// Set dirty
					this._licenseDetailLogBaseData.SetDirty("LICAPPLDETAILLOGKEY");
					bNotifyParent = true;
					// Set flags
					this.IsValid = false;
					this.IsLoaded = false;
					bInvalidate = true;
				}
				// Test for null
				if(Component.IsEmptyValue(value))
				{
					// Set null
					this._licenseDetailLogBaseData.SetNull("LICAPPLDETAILLOGKEY");
					this._licenseDetailLogBaseData.LICAPPLDETAILLOGKEY = NullDefault.IntDefault;
				}
				else 
				{
					// Set not null
					this._licenseDetailLogBaseData.SetNotNull("LICAPPLDETAILLOGKEY");
					this._licenseDetailLogBaseData.LICAPPLDETAILLOGKEY = value;
				}
				// Notify as necessary
				if(bInvalidate) 
				{
					NotifyParent();
				}
				if(bNotifyParent) 
				{
					// Fire on property changed event
					InternalOnPropertyChanged("LICAPPLDETAILLOGKEY", _licenseDetailLogBaseData.LICAPPLDETAILLOGKEY);
				}
			}
		}
		

		/// <summary>
		/// The SystemLicense property Defines the system keys for the system that grant the right to access this component.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}

		/// <summary>
		/// The UnderlyingDataStore property returns a reference to the LicenseDetailLogBase data used by this object.  
		/// Internal use only for Dorveren Public Sector components.
		/// </summary>
		/// <returns>Returns the data store used for storing this business component's properties.</returns>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Application)]
		override public IComponentData UnderlyingDataStore
		{
			get { return this._licenseDetailLogBaseData; }
		}
		
		/// <summary>
		/// The GetDataValue method returns values from the data store
		/// </summary>
		/// <returns>An object.</returns>
		/// <param name="name">The name of the property</param>
		public override object GetDataValue(string name) 
		{
			object oReturnValue = null;
			switch(name.ToUpper()) 
			{
				case "APLICAPPLDTLKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					oReturnValue = this._licenseDetailLogBaseData.APLICAPPLDTLKEY;
					break;
				case "LICAPPLDETAILLOGKEY":
					oReturnValue = this._licenseDetailLogBaseData.LICAPPLDETAILLOGKEY;
					break;
				default:
					oReturnValue = base.GetDataValue(name);
					break;
			}
			return oReturnValue;
		}

		/// <summary>
		/// Gets a schema table of columns for the LICAPPLDETAILLOG table.
		/// </summary>
		/// <param name="oTable">Out. The schema table.</param>
		/// <returns>Result status flag indicating success or failure.</returns>
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			return LicenseDetailLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets a schema table of columns for the LICAPPLDETAILLOG table.
		/// </summary>
		/// <param name="oTable">Out. The schema table.</param>
		/// <returns>Result status flag indicating success or failure.</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null; // assignment to satisfy compiler
			return LicenseDetailLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// The SetDataValue method sets the value to the data store.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		/// <param name="name">The name of the property.</param>
		/// <param name="value">The value to set.</param>
		public override Result SetDataValue(string name, object value) 
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			switch(name.ToUpper()) 
			{
				case "APLICAPPLDTLKEY":
					if(CanAutoLoad(name))
						LoadByKey();
					if(value is int) 
					{
						if((int)value != this._licenseDetailLogBaseData.APLICAPPLDTLKEY) 
						{
							this._licenseDetailLogBaseData.SetDirty("APLICAPPLDTLKEY");
							this._licenseDetailLogBaseData.APLICAPPLDTLKEY = (int)value;
							// Fire on property changed event
							InternalOnPropertyChanged("APLICAPPLDTLKEY", _licenseDetailLogBaseData.APLICAPPLDTLKEY);
						}
						if(Component.IsEmptyValue(value)) 
						{
							this._licenseDetailLogBaseData.SetNull("APLICAPPLDTLKEY");
						}
						else 
						{
							this._licenseDetailLogBaseData.SetNotNull("APLICAPPLDTLKEY");
						}
					}
					else 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String []{name, "System.Int32", Convert.ToString(value)} ));
					}	
					break;
				case "LICAPPLDETAILLOGKEY":
					if(value is int) 
					{
						if((int)value != this._licenseDetailLogBaseData.LICAPPLDETAILLOGKEY) 
						{
							this._licenseDetailLogBaseData.SetDirty("LICAPPLDETAILLOGKEY");
							// Set flags
							this.IsValid = false;
							this.IsLoaded = false;
							//Set value
							this._licenseDetailLogBaseData.LICAPPLDETAILLOGKEY = (int)value;
							// Notify as necessary
							NotifyParent();
							// Fire on property changed event
							InternalOnPropertyChanged("LICAPPLDETAILLOGKEY", _licenseDetailLogBaseData.LICAPPLDETAILLOGKEY);
						}
						if(Component.IsEmptyValue(value)) 
						{
							this._licenseDetailLogBaseData.SetNull("LICAPPLDETAILLOGKEY");
						}
						else 
						{
							this._licenseDetailLogBaseData.SetNotNull("LICAPPLDETAILLOGKEY");
						}
					}
					else 
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String []{name, "System.Int32", Convert.ToString(value)} ));
					}	
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// SetDefaultValues initializes all public properties in the class to their default values.
		/// </summary>
		public override void SetDefaultValues() 
		{
			_licenseDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			_licenseDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseDetailLogBaseData.APLICAPPLDTLKEY = NullDefault.IntDefault;
			_licenseDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			_licenseDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			_licenseDetailLogBaseData.LICAPPLDETAILLOGKEY = NullDefault.IntDefault;
			_licenseDetailLogBaseData.MODBY = NullDefault.StringDefault;
			_licenseDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

	}

}
