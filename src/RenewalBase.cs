using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using System.CodeDom.Compiler;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Represents a RenewalBase object within the Business License product family.
	/// </summary>
	[GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class RenewalBase : Component, IRenewalBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{
		#region Private Data Members

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private RenewalBaseData _renewalBaseData = new RenewalBaseData();

		#endregion 

		#region Constructors
		/// <summary>
		/// <para>Initializes a new instance of the <c>RenewalBase</c> class.</para>
		/// </summary>
		public RenewalBase()
		{
			m_sTableName = "LICRENEW";
			// add pk columns to key columns list
			this.KeyColumns.Add(new DBRef(m_sTableName, "APKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// <para>Initializes a new instance of the <c>RenewalBase</c> class.</para>
		/// </summary>
		/// <param name="info">A <see cref="T:System.Runtime.Serialization.SerializationInfo" /> containing the information required to serialize the
		///             <see cref="T:System.Runtime.Serialization.ISerializable" /> object.</param>
		/// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext" /> structure that  contains the source and destination
		///             of the serialized stream associated with the <see cref="T:System.Runtime.Serialization.ISerializable" /> object.</param>
		public RenewalBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICRENEW";
			// add pk columns to key columns list
			this.KeyColumns.Add(new DBRef(m_sTableName, "APKEY"));
			SetDefaultValues();
		}

		#endregion 

		#region Public properties
		/// <summary>
		/// <para>Gets/Sets the <c>Application</c> integer value.</para>
		/// </summary>
		/// <value>
		/// <para>The <c>Application</c> integer value</para>
		/// </value>
		public virtual int Application
		{
			get
			{
				return _renewalBaseData.APKEY;
			}
			set
			{
				bool bIdentityChanged = false;
				bool bDirtyFlagChanged = false;
				if (_renewalBaseData.APKEY != value)
				{
					_renewalBaseData.SetDirty("APKEY");
					bDirtyFlagChanged = true;
					// update is valid only after making it dirty
					IsValid = false;
					IsLoaded = false;
					bIdentityChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_renewalBaseData.SetNull("APKEY");
					_renewalBaseData.APKEY = NullDefault.IntDefault;
				}
				else
				{
					_renewalBaseData.SetNotNull("APKEY");
					_renewalBaseData.APKEY = value;
				}
				
				// if we are changing pk, let component manager know
				if(bIdentityChanged)
					NotifyParent();
				
				// raise the event only after the _renewalBaseData has been updated with new value
				if (bDirtyFlagChanged)
					InternalOnPropertyChanged("APKEY", _renewalBaseData.APKEY);
			}
		}
		
		/// <summary>
		/// <para>Gets/Sets the <c>ApplicationRenewalKey</c> integer value.</para>
		/// </summary>
		/// <value>
		/// <para>The <c>ApplicationRenewalKey</c> integer value</para>
		/// </value>
		public virtual int ApplicationRenewalKey
		{
			get
			{
				// if the pk column value is accessed in the absence of underlying component data,
				// load the component from the database using pk column values
				if(CanAutoLoad("APRENEWKEY"))	LoadByKey();
				return _renewalBaseData.APRENEWKEY;
			}
			set
			{
				// if the pk column value is accessed in the absence of underlying component data,
				// load the component from the database using pk column values
				if(CanAutoLoad("APRENEWKEY"))	LoadByKey();
				bool bDirtyFlagChanged = false;
				if (_renewalBaseData.APRENEWKEY != value)
				{
					_renewalBaseData.SetDirty("APRENEWKEY");
					bDirtyFlagChanged = true;
				}
				if(IsEmptyValue(value))
				{
					_renewalBaseData.SetNull("APRENEWKEY");
					_renewalBaseData.APRENEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_renewalBaseData.SetNotNull("APRENEWKEY");
					_renewalBaseData.APRENEWKEY = value;
				}
				
				// raise the event only after the _renewalBaseData has been updated with new value
				if (bDirtyFlagChanged)
					InternalOnPropertyChanged("APRENEWKEY", _renewalBaseData.APRENEWKEY);
			}
		}
		
		/// <summary>
		/// <para>Gets/Sets the <c>RenewedBy</c> component.</para>
		/// </summary>
		/// <value>
		/// <para>The <c>RenewedBy</c> component</para>
		/// </value>
		public virtual IEmployee RenewedBy
		{
			get
			{
				// if the pk column value is accessed in the absence of underlying component data,
				// load the component from the database using pk column values
				if(CanAutoLoad("RENEWBY")) LoadByKey();
				Result rslt = null;
				IComponent oComp2Get = null;
				if(_renewalBaseData.RENEWBY == NullDefault.StringDefault)
				{
					_renewalBaseData.RENEWBY = " ";
					_renewalBaseData.SetNotNull("RENEWBY");
				}
				rslt = GetChild("Welririx.Resources.Employee",  "RenewedBy",  ref oComp2Get, true);
				if(rslt[0].Code == 30) 
					((IEmployeeBase)(IEmployee)oComp2Get).EmployeeID = _renewalBaseData.RENEWBY;
				else if (oComp2Get != null)
				{
					// since child has been returned, set the linking columns
					_renewalBaseData.RENEWBY = ((IEmployeeBase)(IEmployee)oComp2Get).EmployeeID;
					InternalOnPropertyChanged("RENEWBY", _renewalBaseData.RENEWBY);
				}
				return (IEmployee)oComp2Get;
			}
			set
			{
				// if the pk column value is accessed in the absence of underlying component data,
				// load the component from the database using pk column values
				if(CanAutoLoad("RENEWBY")) LoadByKey();
				bool bFlagDirtyChange = false;
				if ((value == null && _renewalBaseData.RENEWBY != NullDefault.StringDefault)  ||  (value != null && _renewalBaseData.RENEWBY != ((IEmployeeBase)value).EmployeeID))
				{
					_renewalBaseData.SetDirty("RENEWBY");
					bFlagDirtyChange = true;
				}
				if(value == null  ||  ((IEmployeeBase)value).EmployeeID == "") 
				{
					RemoveChild("Welririx.Resources.Employee", "RenewedBy"); 
					_renewalBaseData.RENEWBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "RenewedBy", value);
					// since child has been set, set the linking columns
					_renewalBaseData.RENEWBY = ((IEmployeeBase)value).EmployeeID;
				}
				_renewalBaseData.SetNotNull("RENEWBY");
				if (bFlagDirtyChange)
					InternalOnPropertyChanged("RENEWBY", _renewalBaseData.RENEWBY);
			}
		}
		
		/// <summary>
		/// get/set moniker of the system to which this component belongs
		/// </summary>
		public override string SystemLicense
		{
			get {return "CDR Licensing";}
		}

        /// <summary>
        /// <para>Gets a reference to the underlying data class that actually stores the component's values.</para>
        /// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get	{return _renewalBaseData;}
		}
		#endregion

		#region Component Rules
		/// <summary>
		/// <para>Provides the logic determining if enough data to save the component to the database was provided.</para>
		/// </summary>
		/// <returns>
		/// <para>A <see cref="Result">Result</see> indicating whether or not the check was successful.</para>
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result tResult = Result.Success;

			// check the current class
			result = base.CheckAllRequired();
			if(IsNull("APKEY"  ))
				result = result.Add(new Result(2408000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "Application", "Renewal")));			if(IsNull("APRENEWKEY"  ))
				result = result.Add(new Result(2408001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ApplicationRenewalKey", "Renewal")));
			return result;
		}
		/// <summary>
		/// <para>Checks that linking child components actually exist in the database.</para>
		/// </summary>
		/// <returns>
		/// <para> A <see cref="Result">Result</see> indicating whether or not the check was successful.</para>
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result tempResult = Result.Success;
			// call base class method
			result = base.CheckChildrenInDatabase();
			// check for validity of linking/silently-linking child(ren)
			if(RenewedBy != null)
			{
				tempResult = ((IComponent)RenewedBy).CheckInDatabase();
				if(!tempResult.IsSuccess)
				{
					result = result.Add(new Result(2408002, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "RenewedBy")));		
					result = result.Add(tempResult);
				}
				else if(IsDirty("RENEWBY")  &&  !((IComponent)RenewedBy).IsEffective  &&  ((IReadOnlyComponent)RenewedBy).IsLoaded)
				{
					result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "RenewedBy")));
				}
				else
					RenewedBy = RenewedBy;
			}
			return result;
		}

		#endregion 

		#region Public methods
		/// <summary>
		/// <para> Gets the value corresponding to the provided column name.</para> 
		/// <para>For example, <c>GetDataValue("MARKER")</c> would return the value in the MARKER column.</para>
		/// </summary>
        /// <param name="name">A string containing the column name whose value is to be retrieved</param>
		/// <returns>
		/// <para>The value for the specified column.</para>
		/// </returns>
		public override object GetDataValue(string name)
		{
			object m_value = null;
			switch(name.ToUpper())
			{
				case "APKEY":
					m_value = _renewalBaseData.APKEY;
					break;
				case "APRENEWKEY":
					if(CanAutoLoad(name)) LoadByKey();
					m_value = _renewalBaseData.APRENEWKEY;
					break;
				case "RENEWBY":
					if(CanAutoLoad(name)) LoadByKey();
					m_value = _renewalBaseData.RENEWBY;
					break;
				case "ADDBY":
					if(CanAutoLoad(name)) LoadByKey();
					m_value = _renewalBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					m_value = _renewalBaseData.ADDDTTM;
					break;
				case "MODBY":
					if(CanAutoLoad(name)) LoadByKey();
					m_value = _renewalBaseData.MODBY;
					break;
				case "MODDTTM":
					if(CanAutoLoad(name)) LoadByKey();
					m_value = _renewalBaseData.MODDTTM;
					break;
				default:
					m_value = base.GetDataValue(name);
					break;
			}
			return m_value;
		}
		/// <summary>
		/// <para>Returns all of the foreign key relationships in which this component is a
		/// parent and/or child.</para>
		/// </summary>
		/// <param name="oFKRelationships">This component's foreign key relationships.</param>
		/// <returns>A <see cref="Welririx.Core.Result">Result</see> object indicating success or failure.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;
			
			if (!oFKRelationships.ContainsKey("FK_APRENEW_RENEWBY1"))
			{
				// RenewedBy
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_APRENEW_RENEWBY";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICRENEW";
				oRelation.FromKey = "RENEWBY";
				oRelation.ToProdFamAndTable = "Resources.EMPLOYEE";
				oRelation.ToKey = "EMPID";
				oRelation.CommonID = "Renewals";
				oFKRelationships.Add("FK_APRENEW_RENEWBY1", oRelation);
			}
			
			return oResult;
		}
		/// <summary>
		/// <para>Provides a <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see>
		/// containing a description of the database table in which this component is stored.</para>
		/// </summary>
		/// <param name="oTable">The specified <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see>.</param>
		/// <returns>A <see cref="Welririx.Core.Result">Result</see> object indicating success or failure.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						// create a new table with the table name
						SchemaTable schTable = new SchemaTable();
						schTable.Name = "LICRENEW";
						schTable.Owner = "CDR_BusinessLicense";
						schTable.CommonID = "Renewal";
						schTable.ProductFamily = "CDR.BusinessLicense";
						schTable.HasNullRec = true;
						schTable.Moniker = "Welririx.CDR.BusinessLicense.Renewal";
						schTable.TableType = (TableType)84;
						// add columns to the table
						SchemaColumn schColumn;
						// ADDBY
						schColumn = new SchemaColumn();
						schColumn.Name = "ADDBY";
						schColumn.CommonID = "AddedBy";
						schColumn.DataType = "V";
						schColumn.ParentObject = schTable;
						schColumn.Length = 30;
						schColumn.UseSearchOrder = 0;
						schColumn.ShowSearchOrder = 0;
						schColumn.DefaultValue = "";
						schColumn.HasCheckConstraint = false;
						schTable.Columns.Add("ADDBY", schColumn);
						// ADDDTTM
						schColumn = new SchemaColumn();
						schColumn.Name = "ADDDTTM";
						schColumn.CommonID = "AddedDateTime";
						schColumn.DataType = "T";
						schColumn.ParentObject = schTable;
						schColumn.Length = 0;
						schColumn.UseSearchOrder = 0;
						schColumn.ShowSearchOrder = 0;
						schColumn.DefaultValue = "GETDATE()";
						schColumn.HasCheckConstraint = false;
						schTable.Columns.Add("ADDDTTM", schColumn);
						// APKEY
						schColumn = new SchemaColumn();
						schColumn.Name = "APKEY";
						schColumn.CommonID = "Application";
						schColumn.DataType = "I";
						schColumn.ParentObject = schTable;
						schColumn.Length = 0;
						schColumn.UseSearchOrder = 0;
						schColumn.ShowSearchOrder = 0;
						schColumn.DefaultValue = "";
						schColumn.HasCheckConstraint = false;
						schColumn.Key = "PRIMARY";
						schTable.PrimaryKeyColl.Add("APKEY");
						schTable.Columns.Add("APKEY", schColumn);
						// APRENEWKEY
						schColumn = new SchemaColumn();
						schColumn.Name = "APRENEWKEY";
						schColumn.CommonID = "ApplicationRenewalKey";
						schColumn.DataType = "I";
						schColumn.ParentObject = schTable;
						schColumn.Length = 0;
						schColumn.UseSearchOrder = 0;
						schColumn.ShowSearchOrder = 0;
						schColumn.DefaultValue = "";
						schColumn.HasCheckConstraint = false;
						schTable.Columns.Add("APRENEWKEY", schColumn);
						// MODBY
						schColumn = new SchemaColumn();
						schColumn.Name = "MODBY";
						schColumn.CommonID = "LastModifiedBy";
						schColumn.DataType = "V";
						schColumn.ParentObject = schTable;
						schColumn.Length = 30;
						schColumn.UseSearchOrder = 0;
						schColumn.ShowSearchOrder = 0;
						schColumn.DefaultValue = "";
						schColumn.HasCheckConstraint = false;
						schTable.Columns.Add("MODBY", schColumn);
						// MODDTTM
						schColumn = new SchemaColumn();
						schColumn.Name = "MODDTTM";
						schColumn.CommonID = "LastModifiedDateTime";
						schColumn.DataType = "T";
						schColumn.ParentObject = schTable;
						schColumn.Length = 0;
						schColumn.UseSearchOrder = 0;
						schColumn.ShowSearchOrder = 0;
						schColumn.DefaultValue = "";
						schColumn.HasCheckConstraint = false;
						schTable.Columns.Add("MODDTTM", schColumn);
						// RENEWBY
						schColumn = new SchemaColumn();
						schColumn.Name = "RENEWBY";
						schColumn.CommonID = "RenewedBy";
						schColumn.DataType = "V";
						schColumn.ParentObject = schTable;
						schColumn.Length = 12;
						schColumn.UseSearchOrder = 0;
						schColumn.ShowSearchOrder = 0;
						schColumn.DefaultValue = " ";
						schColumn.HasCheckConstraint = false;
						schColumn.FKey = "Resources.EMPLOYEE";
						schColumn.FKeyAsCommonID = "Resources.Employee";
						schColumn.FKeyColName = "EMPID";
						schTable.Columns.Add("RENEWBY", schColumn);
						// save it to the local variable
						m_SchemaTable = schTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return oResult;
		}
		/// <summary>
		/// <para>Gets the table name of a child collection, given its FK CommonId.</para>
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}
		/// <summary>
		/// <para>Provides a <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see>
		/// containing a description of the database table in which this component is stored.</para>
		/// </summary>
		/// <param name="oTable">The specified <see cref="Welririx.Core.Data.SchemaTable">SchemaTable</see>.</param>
		/// <returns>A <see cref="Welririx.Core.Result">Result</see> object indicating success or failure.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;			
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			
			return oResult;
		}
		/// <summary>
		/// <para> Sets the provided column name to the given value.</para> 
		/// <para>For example, <c>SetDataValue("MARKER", "T")</c> would set the value of the MARKER column to 'T'.</para>
		/// </summary>
        /// <param name="name">A string containing the name of a column in the <c>LICRENEW</c> table.</param>
		/// <param name="value">The value to which the column should be set.</param>
		/// <returns>A <see cref="Welririx.Core.Result">Result</see> object indicating success or failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch(name.ToUpper())
			{
				case "APKEY":
					if(value is int)
					{
						if ((int)value != _renewalBaseData.APKEY)
						{
							_renewalBaseData.SetDirty("APKEY");
							// update is valid only after making it dirty
							IsValid = false;
							IsLoaded = false;
							_renewalBaseData.APKEY = (int)value;
							// if we are changing pk, let component manager know
							NotifyParent();
							// raise the event only after the _renewalBaseData has been updated with new value
							InternalOnPropertyChanged("APKEY", _renewalBaseData.APKEY);
						}
						if(IsEmptyValue(value))
						{
							_renewalBaseData.SetNull("APKEY");
						}
						else
						{
							_renewalBaseData.SetNotNull("APKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "APRENEWKEY":
					// if the pk column value is accessed in the absence of underlying component data,
					// load the component from the database using pk column values
					if(CanAutoLoad(name))	LoadByKey();
					if(value is int)
					{
						if ((int)value != _renewalBaseData.APRENEWKEY)
						{
							_renewalBaseData.SetDirty("APRENEWKEY");
							_renewalBaseData.APRENEWKEY = (int)value;
							// raise the event only after the _renewalBaseData has been updated with new value
							InternalOnPropertyChanged("APRENEWKEY", _renewalBaseData.APRENEWKEY);
						}
						if(IsEmptyValue(value))
						{
							_renewalBaseData.SetNull("APRENEWKEY");
						}
						else
						{
							_renewalBaseData.SetNotNull("APRENEWKEY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "RENEWBY":
					// if the pk column value is accessed in the absence of underlying component data,
					// load the component from the database using pk column values
					if(CanAutoLoad(name))	LoadByKey();
					if(value is string)
					{
						if ((string)value != _renewalBaseData.RENEWBY)
						{
							_renewalBaseData.SetDirty("RENEWBY");
							_renewalBaseData.RENEWBY = (string)value;
							// raise the event only after the _renewalBaseData has been updated with new value
							InternalOnPropertyChanged("RENEWBY", _renewalBaseData.RENEWBY);
						}
						if(IsEmptyValue(value))
						{
							_renewalBaseData.SetNull("RENEWBY");
						}
						else
						{
							_renewalBaseData.SetNotNull("RENEWBY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDBY":
					// if the pk column value is accessed in the absence of underlying component data,
					// load the component from the database using pk column values
					if(CanAutoLoad(name))	LoadByKey();
					if(value is string)
					{
						if ((string)value != _renewalBaseData.ADDBY)
						{
							_renewalBaseData.SetDirty("ADDBY");
							_renewalBaseData.ADDBY = (string)value;
							// raise the event only after the _renewalBaseData has been updated with new value
							InternalOnPropertyChanged("ADDBY", _renewalBaseData.ADDBY);
						}
						if(IsEmptyValue(value))
						{
							_renewalBaseData.SetNull("ADDBY");
						}
						else
						{
							_renewalBaseData.SetNotNull("ADDBY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					// if the pk column value is accessed in the absence of underlying component data,
					// load the component from the database using pk column values
					if(CanAutoLoad(name))	LoadByKey();
					if(value is DateTime)
					{
						if ((DateTime)value != _renewalBaseData.ADDDTTM)
						{
							_renewalBaseData.SetDirty("ADDDTTM");
							_renewalBaseData.ADDDTTM = (DateTime)value;
							// raise the event only after the _renewalBaseData has been updated with new value
							InternalOnPropertyChanged("ADDDTTM", _renewalBaseData.ADDDTTM);
						}
						if(IsEmptyValue(value))
						{
							_renewalBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_renewalBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "MODBY":
					// if the pk column value is accessed in the absence of underlying component data,
					// load the component from the database using pk column values
					if(CanAutoLoad(name))	LoadByKey();
					if(value is string)
					{
						if ((string)value != _renewalBaseData.MODBY)
						{
							_renewalBaseData.SetDirty("MODBY");
							_renewalBaseData.MODBY = (string)value;
							// raise the event only after the _renewalBaseData has been updated with new value
							InternalOnPropertyChanged("MODBY", _renewalBaseData.MODBY);
						}
						if(IsEmptyValue(value))
						{
							_renewalBaseData.SetNull("MODBY");
						}
						else
						{
							_renewalBaseData.SetNotNull("MODBY");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					// if the pk column value is accessed in the absence of underlying component data,
					// load the component from the database using pk column values
					if(CanAutoLoad(name))	LoadByKey();
					if(value is DateTime)
					{
						if ((DateTime)value != _renewalBaseData.MODDTTM)
						{
							_renewalBaseData.SetDirty("MODDTTM");
							_renewalBaseData.MODDTTM = (DateTime)value;
							// raise the event only after the _renewalBaseData has been updated with new value
							InternalOnPropertyChanged("MODDTTM", _renewalBaseData.MODDTTM);
						}
						if(IsEmptyValue(value))
						{
							_renewalBaseData.SetNull("MODDTTM");
						}
						else
						{
							_renewalBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion 
		#region Component Defaults
		/// <summary>
		/// <para>Sets all of this component's columns to their default values.</para>
		/// </summary>
		public override void SetDefaultValues()
		{
			_renewalBaseData.ADDBY = NullDefault.StringDefault;
			_renewalBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_renewalBaseData.APKEY = NullDefault.IntDefault;
			_renewalBaseData.APRENEWKEY = NullDefault.IntDefault;
			_renewalBaseData.MODBY = NullDefault.StringDefault;
			_renewalBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_renewalBaseData.RENEWBY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion

		#region Data Class
        /// <summary>
        /// <para>Provides basic data storage for the <c>RenewalBase</c> component.</para>
        /// </summary>
		/// <remarks>This class should not be inherited.</remarks>
        [GeneratedCode("Northwind Code Generator Rev 8.4.0.0", "8.4.0.0")]		public class RenewalBaseData : ComponentData<RenewalBaseData>
		{
			#region Instance attributes
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APKEY;
			public int APRENEWKEY;
			public string MODBY;
			public DateTime MODDTTM;
			public string RENEWBY;
			#endregion 
			#region Constructor
			public RenewalBaseData() : base(7)
			{}
			#endregion
			/// <summary>
			/// Returns the respective member index for the given property (ignore case),
			/// or -1 if the given property name is not found in the component schema.
			/// </summary>
            /// <param name="name">A string containing the column name whose member index is to be retrieved</param>
			/// <returns></returns>
			public override int GetColumnIndex(string name)
			{
				int returnValue = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
						returnValue = 0;
						break;
					case "ADDDTTM":
						returnValue = 1;
						break;
					case "APKEY":
						returnValue = 2;
						break;
					case "APRENEWKEY":
						returnValue = 3;
						break;
					case "MODBY":
						returnValue = 4;
						break;
					case "MODDTTM":
						returnValue = 5;
						break;
					case "RENEWBY":
						returnValue = 6;
						break;
				}
				return returnValue;
			}
			protected override void Copy(RenewalBaseData from, RenewalBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APKEY = from.APKEY;
				to.APRENEWKEY = from.APRENEWKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RENEWBY = from.RENEWBY;
			}
		}
		#endregion
	}
}
