using System;
using Welririx.CDR.BusinessLicense;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace Welririx.CDR.BusinessLicense
{
	#region Using directives

	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Business.Validation;
	using Welririx.Core.Business.Interfaces;
	using Welririx.Core.Authentication;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	
	#endregion

	/// <summary>
	/// <para>InspectionDetailLog object is a subtype draws data from the <b>LICINSPDETAILLOG</b> table.</para>
	/// <para>The InspectionDetailLogCollection class is used whenever we have a collection of
	/// InspectionDetailLog components and need to perform actions on the group.</para>
	/// </summary>
	[GeneratedCode("Example Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionDetailLogCollectionBase : ComponentCollection, IInspectionDetailLogCollectionBase
	{
		#region Constants

		#endregion

		#region Declarations

		/// <summary>
		/// Contains member variables for InspectionDetailLog.
		/// </summary>
		private InspectionDetailLogBase.InspectionDetailLogBaseData _inspectionDetailLogBaseData = new InspectionDetailLogBase.InspectionDetailLogBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// <para>Default constructor.</para>
		/// </summary>
		public InspectionDetailLogCollectionBase() : base()
		{
			//Initialize the member variables.
			m_sTableName = "LICINSPDETAILLOG";
			this.KeyColumns.Add(new DBRef(m_sTableName, "LICINSPDETAILLOGKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLKEY", "APLICINSPDTLKEY", "LICINSPDETAIL"));
			//Set the defaults for this component
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor required by .NET for serializing the object
		/// </summary>
		public InspectionDetailLogCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICINSPDETAILLOG";
			this.KeyColumns.Add(new DBRef(m_sTableName, "LICINSPDETAILLOGKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APPROJINSPDTLKEY", "APLICINSPDTLKEY", "LICINSPDETAIL"));
			//Set the defaults for this component
			SetDefaultValues();
		}

		#endregion

		#region Child Monikers

		/// <summary>
		/// Gets the moniker of the child component
		/// in order to create components dynamically.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.InspectionDetailLog";
			}
		}

		#endregion

		#region Properties/Attributes

		/// <summary>
		/// <para>Gets and Sets the value of InspectionDetail.</para>
		/// <para>If set to NullValue.Null, it will attempt to set itself to NullValue.NullDefault.IntDefault;
		/// There is NO validation done for this property. Therefore, we welcomes any is set.</para>
		/// </summary>
		public virtual int InspectionDetail
		{
			set
			{		
				// Check if this field can be loaded before we access it.
				if (base.CanAutoLoad("APPROJINSPDTLKEY"))
				{
					//Data is not loaded, load the data.
					this.LoadByKey();
				}

				bool bFirePropertyChange = false;
				if (_inspectionDetailLogBaseData.APPROJINSPDTLKEY != value)
				{
					_inspectionDetailLogBaseData.SetDirty("APPROJINSPDTLKEY");
					bFirePropertyChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionDetailLogBaseData.SetNull("APPROJINSPDTLKEY");//This field can accept a NULL value.
					_inspectionDetailLogBaseData.APPROJINSPDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");
					_inspectionDetailLogBaseData.APPROJINSPDTLKEY = value;
				}

				//Fire the PropertyChange event.
				if (bFirePropertyChange) 
				{
					InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);
				}
			}
			get
			{
				// Check if this field can be loaded before we access it.
				if (base.CanAutoLoad("APPROJINSPDTLKEY"))
				{
					//Data is not loaded, load the data.
					this.LoadByKey();
				}

				return _inspectionDetailLogBaseData.APPROJINSPDTLKEY;
			}
		}

		/// <summary>
		/// <para>Gets and Sets the value of InspectionDetailLogKey.</para>
		/// <para>If set to NullValue.Null, it will attempt to set itself to NullValue.NullDefault.IntDefault;
		/// There is NO validation done for this property. Therefore, we welcomes any is set.</para>
		/// </summary>
		public virtual int InspectionDetailLogKey
		{
			set
			{		
				bool bFirePropertyChange = false;
				bool bIsDirtyChange = false;
				if (_inspectionDetailLogBaseData.LICINSPDETAILLOGKEY != value)
				{
					_inspectionDetailLogBaseData.SetDirty("LICINSPDETAILLOGKEY");
					bIsDirtyChange = true;
					// Primary Business key value has changed. So this object is no longer valid.
					//  Mark this component as not valid.
					IsValid = false;
					IsLoaded = false;
					bFirePropertyChange = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_inspectionDetailLogBaseData.SetNull("LICINSPDETAILLOGKEY");//This field cannot accept a NULL value.
					_inspectionDetailLogBaseData.LICINSPDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_inspectionDetailLogBaseData.SetNotNull("LICINSPDETAILLOGKEY");
					_inspectionDetailLogBaseData.LICINSPDETAILLOGKEY = value;
				}

				//Notify the change to our parent collections.
				if (bFirePropertyChange) 
				{
					NotifyParent();
				}

				// Fire PropertyChange event.
				if (bIsDirtyChange) 
				{
					InternalOnPropertyChanged("LICINSPDETAILLOGKEY", _inspectionDetailLogBaseData.LICINSPDETAILLOGKEY);
				}
			}
			get
			{
				return _inspectionDetailLogBaseData.LICINSPDETAILLOGKEY;
			}
		}

		/// <summary>
		/// Gets the business license name for this component
		/// </summary>
		public override string SystemLicense
		{
			get 
			{
				return "SELTAVO Licensing";
			}
		}

		/// <summary>
		/// Gets the Data Provider of this component for serialization.
		/// Access is restricted to maintain data consistency and integrity.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _inspectionDetailLogBaseData; }
		}

		#endregion

		#region Methods

		#region GetDataValue

		/// <summary>
		/// Gets a Component property by name.
		/// </summary>
		/// <param name="name">The name of the property</param>
		/// <returns>The value of the property</returns>
		public override object GetDataValue(string name)
		{
			object propertyValue = null;

			switch (name.ToUpper())
			{
				case "APPROJINSPDTLKEY":
					// Check if this field can be loaded before we access it.
					if (base.CanAutoLoad(name))
					{
						//Data is not loaded, load the data.
						this.LoadByKey();
					}

					propertyValue = _inspectionDetailLogBaseData.APPROJINSPDTLKEY;
					break;

				case "LICINSPDETAILLOGKEY":
					propertyValue = _inspectionDetailLogBaseData.LICINSPDETAILLOGKEY;
					break;

				default:
					propertyValue = base.GetDataValue(name);
					break;
			}

			return propertyValue;
		}

		#endregion

		#region GetSchemaTable
		/// <summary>
		/// Gets the database table schema.
		/// </summary>
		/// <param name="oTable">Out: Returns the database table schema.</param>
		/// <returns>Result indicator.</returns>
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return InspectionDetailLogBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the database table schema.
		/// </summary>
		/// <param name="oTable">Out: Returns the database table schema.</param>
		/// <returns>Result indicator.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return InspectionDetailLogBase.GetSchemaTable(out oTable);
		}
		#endregion

		#region SetDataValue

		/// <summary>
		/// Sets a Component property by name
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="value">The value to set the property to.</param>
		/// <returns>Result indicator.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "APPROJINSPDTLKEY":
					// Check if this field can be loaded before we access it.
					if (base.CanAutoLoad(name))
					{
						//Data is not loaded, load the data.
						this.LoadByKey();
					}
					
					if (value is int)
					{
						if ((int)value != _inspectionDetailLogBaseData.APPROJINSPDTLKEY)
						{
							_inspectionDetailLogBaseData.SetDirty("APPROJINSPDTLKEY");
							_inspectionDetailLogBaseData.APPROJINSPDTLKEY = (int)value;
							InternalOnPropertyChanged("APPROJINSPDTLKEY", _inspectionDetailLogBaseData.APPROJINSPDTLKEY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailLogBaseData.SetNull("APPROJINSPDTLKEY");//This field can accept a NULL value.
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("APPROJINSPDTLKEY");
						}
					}					
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "LICINSPDETAILLOGKEY":
					if (value is int)
					{
						if ((int)value != _inspectionDetailLogBaseData.LICINSPDETAILLOGKEY)
						{
							_inspectionDetailLogBaseData.SetDirty("LICINSPDETAILLOGKEY");
							// Primary Business key value has changed. So this object is no longer valid.
							//  Mark this component as not valid.
							IsValid = false;
							IsLoaded = false;

							_inspectionDetailLogBaseData.LICINSPDETAILLOGKEY = (int)value;
							
							//Notify the parent component of the change.
							NotifyParent();
							InternalOnPropertyChanged("LICINSPDETAILLOGKEY", _inspectionDetailLogBaseData.LICINSPDETAILLOGKEY);
						}
						
						if (Component.IsEmptyValue(value))
						{
							_inspectionDetailLogBaseData.SetNull("LICINSPDETAILLOGKEY");//This field cannot accept a NULL value.
						}
						else
						{
							_inspectionDetailLogBaseData.SetNotNull("LICINSPDETAILLOGKEY");
						}
					}					
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				default:
					result = base.SetDataValue(name, value);
					break;
			}

			return result;
		}

		#endregion

		#region SetDefaultValues

		/// <summary>
		/// Sets the default values for the member values of this component.
		/// </summary>
		public override void SetDefaultValues()
		{
			//Initialize member variables
			_inspectionDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.APPROJINSPDTLKEY = NullDefault.IntDefault;
			_inspectionDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			_inspectionDetailLogBaseData.LICINSPDETAILLOGKEY = NullDefault.IntDefault;
			_inspectionDetailLogBaseData.MODBY = NullDefault.StringDefault;
			_inspectionDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;

			//Call the base SetDefaultValues to finish it up.
			base.SetDefaultValues();
		}

		#endregion

		#endregion
	}
}
