using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Utility;
namespace Welririx.CDR.BusinessLicense
{
	///<summary>
	/// A collection of <see cref="ContactCapacityType"/> objects.
	///</summary>
	[GeneratedCode("Example Generator - Component Builder Rev 8.4.0.0", "8.4.0.0")]
	public class ContactCapacityTypeCollectionBase : ComponentCodeCollection, IContactCapacityTypeCollectionBase
	{
		ContactCapacityTypeBase.ContactCapacityTypeBaseData _contactCapacityTypeBaseData = new ContactCapacityTypeBase.ContactCapacityTypeBaseData();

		/// <summary>
		/// A contructor that initializes the object.
		/// </summary>
		public ContactCapacityTypeCollectionBase() : base()
		{
			this.m_sTableName = "LICCONTACTCAPACITY";
			KeyColumns.Add (new DBRef(this.m_sTableName, "CODE"));

			this.SetDefaultValues();
		}
		
		/// <summary>
		/// A constructor that takes a <see cref="SerializationInfo"/> dictionary object. This constructor
		/// can be used if a class is deserialized as it performs proper deserialization.
		/// </summary>
		public ContactCapacityTypeCollectionBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			this.m_sTableName = "LICCONTACTCAPACITY";
			KeyColumns.Add (new DBRef(this.m_sTableName, "CODE"));

			this.SetDefaultValues();
		}

		#region Child Info
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.BusinessLicense.ContactCapacityType"; }
		}
		#endregion
		#region Properties
		///<summary>
		///The attribute mapped to the CODE storage location.
		///</summary>
		///<value>
		///This property is of type System.String.
		///</value>
		public virtual System.String Code
		{
			get
			{
				return _contactCapacityTypeBaseData.CODE;
			}
		
			set
			{
			bool changeFlag = false;
			bool propChangeFlag = false;
				if (_contactCapacityTypeBaseData.CODE != value)
				{
                    _contactCapacityTypeBaseData.SetDirty("CODE");
                    propChangeFlag = true;
					IsValid = false;
					IsLoaded = false;
					changeFlag = true;
				}
				if(Core.Business.Component.IsEmptyValue(value))
				{
					_contactCapacityTypeBaseData.SetNull("CODE");
				   _contactCapacityTypeBaseData.CODE = NullDefault.StringDefault;
                }
				else
				{
					_contactCapacityTypeBaseData.SetNotNull("CODE");
					_contactCapacityTypeBaseData.CODE = value;
				}
				if(changeFlag)
				{
					NotifyParent();
				
				}
				if(propChangeFlag)
				{
					InternalOnPropertyChanged("CODE", _contactCapacityTypeBaseData.CODE);
				}
			}
		}
		#endregion
		#region SystemLicense
		public override String SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}
		#endregion
		#region UnderLying
		[ClientVisibilityAttribute (Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Platform)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _contactCapacityTypeBaseData;
			}
		}
		#endregion
		#region GetDataValue
		public override object GetDataValue(string name)
		{
			 object objValue = null;
			string upperName = name.ToUpper();
			switch(upperName)
			{
			case "CODE":
			{
				objValue = _contactCapacityTypeBaseData.CODE;
				break;
			}
			default:
				objValue = base.GetDataValue(name);
				break;
			}
			return objValue;
		}
		#endregion
		#region GetSchemaTable

	/// <summary>
	/// Gets a schematable with all the underlying data fields
	/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ContactCapacityTypeBase.GetSchemaTable(out oTable);
		}	
	/// <summary>
	/// Retrieve an instance of a <see cref="SchemaTable"/> class for the given <see cref="ContactCapacityType"/> object.
	/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ContactCapacityTypeBase.GetSchemaTable(out oTable);
		}	
		#endregion
		#region SetDataValue

		public override Result SetDataValue(string name, object value)
 		{

			Result result = Result.Success;
			string upperName = name.ToUpper();
			switch(upperName)
			{
			case "CODE":
			{
				if(value is System.String)
				{
					if ((String)value != _contactCapacityTypeBaseData.CODE)
					{
                        _contactCapacityTypeBaseData.SetDirty("CODE");
						IsValid = false;
						IsLoaded = false;
					   _contactCapacityTypeBaseData.CODE = (String)value;
					   NotifyParent();
						InternalOnPropertyChanged("CODE", _contactCapacityTypeBaseData.CODE);
					}
					if(Core.Business.Component.IsEmptyValue(value))
					{
					    _contactCapacityTypeBaseData.SetNull("CODE");
					}
					else
					{
						_contactCapacityTypeBaseData.SetNotNull("CODE");
					}
				}
				else
				{
					result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
				}
				break;
			}
				
			default:
			{
				result = base.SetDataValue(name, value);
				break;
			}
			}
				
			return result;
		}
		#endregion
		#region SetDefaultValues() Method
		public override void SetDefaultValues()
		{
            _contactCapacityTypeBaseData.ADDBY = NullDefault.StringDefault;
            _contactCapacityTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _contactCapacityTypeBaseData.CODE = NullDefault.StringDefault;
            _contactCapacityTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _contactCapacityTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _contactCapacityTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _contactCapacityTypeBaseData.MODBY = NullDefault.StringDefault;
            _contactCapacityTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion //SetDefaultValues() Method
	}
}
