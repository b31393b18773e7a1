using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Xml.Schema;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Utility;
using Welririx.Core.Attributes;
using Welririx.Core.Security;

namespace Welririx.CDR.BusinessLicense
{
	#region ContactCapacityTypeBase class
	/// <summary>
	/// Define and implement the ContactCapacityTypeBase class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ContactCapacityTypeBase : Welririx.Core.Business.ComponentCode, IContactCapacityTypeBase
	{
		#region Static Fields

			/// <summary>
			/// Cached schema definition of the ContactCapacityType table.
			/// </summary>
			protected static SchemaTable m_SchemaTable;

			/// <summary>
			/// Lock object guarding the creation of the cached schema definition.
			/// </summary>
			private static object m_SchemaTableSync = new object();

		#endregion
		#region Internal Data

		#region ContactCapacityTypeBaseData class
		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ContactCapacityTypeBaseData : Welririx.Core.Business.ComponentCodeData<ContactCapacityTypeBaseData>, Welririx.Core.Business.IComponentCodeData
		{
			#region Constructor
			public ContactCapacityTypeBaseData() : base(8) {}
			#endregion

			#region Public Methods

			/// <summary>
			/// Get the index of Name.
			/// </summary>
			/// <param name="name">the name of the column to find.</param>
			/// <returns>The corresponding index of the column if found otherwise -1.</returns>
			public override int GetColumnIndex(string name)
			{
				int ordinal = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						ordinal = 0;
						break;
					case "ADDDTTM":
						ordinal = 1;
						break;
					case "CODE":
						ordinal = 2;
						break;
					case "DESCRIPT":
						ordinal = 3;
						break;
					case "EFFDATE":
						ordinal = 4;
						break;
					case "EXPDATE":
						ordinal = 5;
						break;
					case "MODBY":
						ordinal = 6;
						break;
					case "MODDTTM":
						ordinal = 7;
						break;
				}
				return ordinal;
			}

			#endregion
			#region Protected Methods

			/// <summary>
			/// Copies the persisted local fields of one ContactCapacityTypeBaseData to another.
			/// </summary>
			/// <param name="from">The source to copy from.</param>
			/// <param name="to">The target to copy to.</param>
			protected override void Copy(ContactCapacityTypeBaseData from, ContactCapacityTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			#endregion

			#region private IComponentCodeData members

			DateTime IComponentCodeData.ADDDTTM 
			{
				get {return base.ADDDTTM;}
				set {base.ADDDTTM = value;}
			}

			string IComponentCodeData.ADDBY 
			{
				get {return base.ADDBY;}
				set {base.ADDBY = value;}
			}

			string IComponentCodeData.MODBY 
			{
				get {return base.MODBY;}
				set {base.MODBY = value;}
			}

			DateTime IComponentCodeData.MODDTTM 
			{
				get {return base.MODDTTM;}
				set {base.MODDTTM = value;}
			}

			DateTime IComponentCodeData.EFFDATE 
			{
				get {return base.EFFDATE;}
				set {base.EFFDATE = value;}
			}

			DateTime IComponentCodeData.EXPDATE 
			{
				get {return base.EXPDATE;}
				set {base.EXPDATE = value;}
			}

			string IComponentCodeData.CODE 
			{
				get {return base.CODE;}
				set {base.CODE = value;}
			}

			string IComponentCodeData.DESCRIPT 
			{
				get {return base.DESCRIPT;}
				set {base.DESCRIPT = value;}
			}

			#endregion

		}
		#endregion //ContactCapacityTypeBaseData class

		ContactCapacityTypeBaseData _contactCapacityTypeBaseData = new ContactCapacityTypeBaseData();

		#endregion
		#region Constructors
		/// <summary>
		/// class constructor, initializes an instance of the ContactCapacityTypeBase class.
		/// </summary>
		public ContactCapacityTypeBase() : base()
		{
			Init("LICCONTACTCAPACITY", "ContactCapacityType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE"); 
			_componentCodeData = _contactCapacityTypeBaseData;
			this.SetDefaultValues(); 
		}

		/// <summary>
		/// Class constructor. Used during deserialization of the object
		/// </summary>
		/// <param name="info">The SerializationInfo containing the data needed to deserialize the object</param>
		/// <param name="context">Contains the source and destination of the serialization stream</param>
		public ContactCapacityTypeBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            Init("LICCONTACTCAPACITY", "ContactCapacityType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE"); 
			_componentCodeData = _contactCapacityTypeBaseData;
			this.SetDefaultValues(); 
		}
		#endregion

		#region Properties

		
		/// <summary>
		/// Determines whether a contact capacity type is in effect or not.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				if( this.ExpireDate == NullDefault.DateTimeDefault || this.ExpireDate.Date >= System.DateTime.Now.Date )
				{
					if( this.EffectiveDate == NullDefault.DateTimeDefault || this.EffectiveDate.Date <= System.DateTime.Now.Date )
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Returns the name of the system.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}

		/// <summary>
		/// Holds this object's corresponding data object that was loaded from persistent storage.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.PrivateToWorkflow)]
		public override IComponentData UnderlyingDataStore
		{ 
			get {return _contactCapacityTypeBaseData;}
		}

		#endregion //Properties
		#region Overridden Protected Methods

		/// <summary>
		/// Function to do validation checking before the component can be added or updated.
		/// </summary>
		/// <returns>Result object indicating the success of the method</returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;

			result = base.CheckAllRequired();
			return result;
		}

		/// <summary>
		/// Used to validate relationships that need to be checked before the component gets updated.
		/// </summary>
		/// <returns>Result object indicating the success of the method</returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;

			result = base.CheckChildrenInDatabase();
			return result;
		}

		/// <summary>
		/// Gets the actual value of the particular member variable within this ContactCapacityTypeBase component.
		/// </summary>
		/// <param name="name">The name of the value to retrieve.</param>
		/// <returns>The value of the member variable.</returns>
		public override object GetDataValue(string name)
		{
			object result = null;

			switch(name.ToUpper())
			{
				case "ADDBY": // AddedBy
					if (CanAutoLoad(name)) LoadByKey();
					result = _contactCapacityTypeBaseData.ADDBY;
					break;
				case "ADDDTTM": // AddedDateTime
					if (CanAutoLoad(name)) LoadByKey();
					result = _contactCapacityTypeBaseData.ADDDTTM;
					break;
				case "CODE": // Code
					result = _contactCapacityTypeBaseData.CODE;
					break;
				case "DESCRIPT": // Description
					if (CanAutoLoad(name)) LoadByKey();
					result = _contactCapacityTypeBaseData.DESCRIPT;
					break;
				case "EFFDATE": // EffectiveDate
					if (CanAutoLoad(name)) LoadByKey();
					result = _contactCapacityTypeBaseData.EFFDATE;
					break;
				case "EXPDATE": // ExpireDate
					if (CanAutoLoad(name)) LoadByKey();
					result = _contactCapacityTypeBaseData.EXPDATE;
					break;
				case "MODBY": // LastModifiedBy
					if (CanAutoLoad(name)) LoadByKey();
					result = _contactCapacityTypeBaseData.MODBY;
					break;
				case "MODDTTM": // LastModifiedDateTime
					if (CanAutoLoad(name)) LoadByKey();
					result = _contactCapacityTypeBaseData.MODDTTM;
					break;

				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}

		/// <summary>
		/// Used to get all the relationships that can be defined for this component. 
		/// Child relationships are written by the code gerneration utility into the component class directly.
		/// </summary>
		/// <param name="oFKRelationships">The collection of relationships to add to.</param>
		/// <returns>Result object indicating the success of the method</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result result = Result.Success;
			
			return result;
		}

		/// <summary>
		/// Accessor for the Schema definition.
		/// </summary>
		/// <param name="oTable">On return contains the schema table definition.</param>
		/// <returns>Result object indicating the success of the method.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = @"LICCONTACTCAPACITY";
						oTable.Owner = @"CDR_BusinessLicense";
						oTable.CommonID = @"ContactCapacityType";
						oTable.ProductFamily = @"CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.CDR.BusinessLicense.ContactCapacityType";
						oTable.TableType = TableType.BaseEditable;
						// add the columns
						SchemaColumn oADDBY = new SchemaColumn();
						oADDBY.Name = @"ADDBY";
						oADDBY.CommonID = @"AddedBy";
						oADDBY.DataType = @"V";
						oADDBY.ParentObject = oTable;
						oADDBY.Length = 30;
						oADDBY.UseSearchOrder = 0;
						oADDBY.ShowSearchOrder = 0;
						oADDBY.DefaultValue = @"";
						oADDBY.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDBY", oADDBY);
						SchemaColumn oADDDTTM = new SchemaColumn();
						oADDDTTM.Name = @"ADDDTTM";
						oADDDTTM.CommonID = @"AddedDateTime";
						oADDDTTM.DataType = @"T";
						oADDDTTM.ParentObject = oTable;
						oADDDTTM.Length = 0;
						oADDDTTM.UseSearchOrder = 0;
						oADDDTTM.ShowSearchOrder = 0;
						oADDDTTM.DefaultValue = @"GETDATE()";
						oADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add(@"ADDDTTM", oADDDTTM);
						SchemaColumn oCODE = new SchemaColumn();
						oCODE.Name = @"CODE";
						oCODE.CommonID = @"Code";
						oCODE.DataType = @"V";
						oCODE.ParentObject = oTable;
						oCODE.Length = 10;
						oCODE.UseSearchOrder = 1;
						oCODE.ShowSearchOrder = 1;
						oCODE.DefaultValue = @"";
						oCODE.HasCheckConstraint = false;
						oCODE.Key = @"PRIMARY";
						oTable.PrimaryKeyColl.Add(@"CODE");
						oTable.Columns.Add(@"CODE", oCODE);
						SchemaColumn oDESCRIPT = new SchemaColumn();
						oDESCRIPT.Name = @"DESCRIPT";
						oDESCRIPT.CommonID = @"Description";
						oDESCRIPT.DataType = @"V";
						oDESCRIPT.ParentObject = oTable;
						oDESCRIPT.Length = 300;
						oDESCRIPT.UseSearchOrder = 2;
						oDESCRIPT.ShowSearchOrder = 2;
						oDESCRIPT.DefaultValue = @"";
						oDESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add(@"DESCRIPT", oDESCRIPT);
						SchemaColumn oEFFDATE = new SchemaColumn();
						oEFFDATE.Name = @"EFFDATE";
						oEFFDATE.CommonID = @"EffectiveDate";
						oEFFDATE.DataType = @"T";
						oEFFDATE.ParentObject = oTable;
						oEFFDATE.Length = 0;
						oEFFDATE.UseSearchOrder = 0;
						oEFFDATE.ShowSearchOrder = 3;
						oEFFDATE.DefaultValue = @"";
						oEFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add(@"EFFDATE", oEFFDATE);
						SchemaColumn oEXPDATE = new SchemaColumn();
						oEXPDATE.Name = @"EXPDATE";
						oEXPDATE.CommonID = @"ExpireDate";
						oEXPDATE.DataType = @"T";
						oEXPDATE.ParentObject = oTable;
						oEXPDATE.Length = 0;
						oEXPDATE.UseSearchOrder = 0;
						oEXPDATE.ShowSearchOrder = 4;
						oEXPDATE.DefaultValue = @"";
						oEXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add(@"EXPDATE", oEXPDATE);
						SchemaColumn oMODBY = new SchemaColumn();
						oMODBY.Name = @"MODBY";
						oMODBY.CommonID = @"LastModifiedBy";
						oMODBY.DataType = @"V";
						oMODBY.ParentObject = oTable;
						oMODBY.Length = 30;
						oMODBY.UseSearchOrder = 0;
						oMODBY.ShowSearchOrder = 0;
						oMODBY.DefaultValue = @"";
						oMODBY.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODBY", oMODBY);
						SchemaColumn oMODDTTM = new SchemaColumn();
						oMODDTTM.Name = @"MODDTTM";
						oMODDTTM.CommonID = @"LastModifiedDateTime";
						oMODDTTM.DataType = @"T";
						oMODDTTM.ParentObject = oTable;
						oMODDTTM.Length = 0;
						oMODDTTM.UseSearchOrder = 0;
						oMODDTTM.ShowSearchOrder = 0;
						oMODDTTM.DefaultValue = @"";
						oMODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add(@"MODDTTM", oMODDTTM);
						
						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return result;
		}
		
		/// <summary>
		/// Used to get the name of the child collection's table name.
		/// </summary>
		/// <returns>The table name that relates to the passed in child collection's Foreign Key CommonID.</returns>
		/// <param name="sFKCommonID">The child collection's Foreign Key CommonID to find the table for.</param>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null; // No value
		}

		/// <summary>
		/// The method returns the required schema definition
		/// for the component and its associated data store.
		/// </summary>
		/// <param name="oTable">[OUT] Contains the schema determined by the method.
		/// Note: Leave unassigned if methods return is anything other than success.</param>
		/// <returns>Result object indicating the success or failure of the method.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;

			result = GetSchemaTable(out oTable);
			if( result.IsSuccess )
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		/// <summary>
		/// Sets the value of the specified field/column.
		/// </summary>
		/// <param name="name">The name of the field/column.</param>
		/// <param name="value">The value to set in.</param>
		/// <returns>Result object indicating the success or failure of the method</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;

			switch(name.ToUpper())
			{
				case "ADDBY": // AddedBy
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{ 
						if((string)value != _contactCapacityTypeBaseData.ADDBY)
						{ 
							_contactCapacityTypeBaseData.SetDirty("ADDBY");
							_contactCapacityTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _contactCapacityTypeBaseData.ADDBY);
						}
						if( Component.IsEmptyValue(value) )
						{
							_contactCapacityTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_contactCapacityTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(MsgCodes.Component_ErrorInvalidValue, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}), ResultSeverity.Error, null);
					}
					break;
				case "ADDDTTM": // AddedDateTime
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{ 
						if((DateTime)value != _contactCapacityTypeBaseData.ADDDTTM)
						{ 
							_contactCapacityTypeBaseData.SetDirty("ADDDTTM");
							_contactCapacityTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _contactCapacityTypeBaseData.ADDDTTM);
						}
						if( Component.IsEmptyValue(value) )
						{
							_contactCapacityTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_contactCapacityTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(MsgCodes.Component_ErrorInvalidValue, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}), ResultSeverity.Error, null);
					}
					break;
				case "CODE": // Code
					if (value is string)
					{ 
						if((string)value != _contactCapacityTypeBaseData.CODE)
						{ 
							_contactCapacityTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_contactCapacityTypeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _contactCapacityTypeBaseData.CODE);
						}
						if( Component.IsEmptyValue(value) )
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
						result = new Result(MsgCodes.Component_ErrorInvalidValue, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}), ResultSeverity.Error, null);
					}
					break;
				case "DESCRIPT": // Description
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{ 
						if((string)value != _contactCapacityTypeBaseData.DESCRIPT)
						{ 
							_contactCapacityTypeBaseData.SetDirty("DESCRIPT");
							_contactCapacityTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _contactCapacityTypeBaseData.DESCRIPT);
						}
						if( Component.IsEmptyValue(value) )
						{
							_contactCapacityTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_contactCapacityTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(MsgCodes.Component_ErrorInvalidValue, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}), ResultSeverity.Error, null);
					}
					break;
				case "EFFDATE": // EffectiveDate
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{ 
						if((DateTime)value != _contactCapacityTypeBaseData.EFFDATE)
						{ 
							_contactCapacityTypeBaseData.SetDirty("EFFDATE");
							_contactCapacityTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _contactCapacityTypeBaseData.EFFDATE);
						}
						if( Component.IsEmptyValue(value) )
						{
							_contactCapacityTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_contactCapacityTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(MsgCodes.Component_ErrorInvalidValue, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}), ResultSeverity.Error, null);
					}
					break;
				case "EXPDATE": // ExpireDate
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{ 
						if((DateTime)value != _contactCapacityTypeBaseData.EXPDATE)
						{ 
							_contactCapacityTypeBaseData.SetDirty("EXPDATE");
							_contactCapacityTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _contactCapacityTypeBaseData.EXPDATE);
						}
						if( Component.IsEmptyValue(value) )
						{
							_contactCapacityTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_contactCapacityTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(MsgCodes.Component_ErrorInvalidValue, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}), ResultSeverity.Error, null);
					}
					break;
				case "MODBY": // LastModifiedBy
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{ 
						if((string)value != _contactCapacityTypeBaseData.MODBY)
						{ 
							_contactCapacityTypeBaseData.SetDirty("MODBY");
							_contactCapacityTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _contactCapacityTypeBaseData.MODBY);
						}
						if( Component.IsEmptyValue(value) )
						{
							_contactCapacityTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_contactCapacityTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(MsgCodes.Component_ErrorInvalidValue, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}), ResultSeverity.Error, null);
					}
					break;
				case "MODDTTM": // LastModifiedDateTime
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{ 
						if((DateTime)value != _contactCapacityTypeBaseData.MODDTTM)
						{ 
							_contactCapacityTypeBaseData.SetDirty("MODDTTM");
							_contactCapacityTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _contactCapacityTypeBaseData.MODDTTM);
						}
						if( Component.IsEmptyValue(value) )
						{
							_contactCapacityTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_contactCapacityTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(MsgCodes.Component_ErrorInvalidValue, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}), ResultSeverity.Error, null);
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		/// <summary>
		/// Sets all local (non static) members to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_contactCapacityTypeBaseData.ADDBY = NullDefault.StringDefault ;
			_contactCapacityTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault ;
			_contactCapacityTypeBaseData.CODE = NullDefault.StringDefault ;
			_contactCapacityTypeBaseData.DESCRIPT = NullDefault.StringDefault ;
			_contactCapacityTypeBaseData.EFFDATE = NullDefault.DateTimeDefault ;
			_contactCapacityTypeBaseData.EXPDATE = NullDefault.DateTimeDefault ;
			_contactCapacityTypeBaseData.MODBY = NullDefault.StringDefault ;
			_contactCapacityTypeBaseData.MODDTTM = NullDefault.DateTimeDefault ;
			
			base.SetDefaultValues();
		}

		#endregion //Overridden Protected Methods
	}
	#endregion //ContactCapacityTypeBase

}  //end of root namespace
