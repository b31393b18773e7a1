using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Logging;
using Welririx.Core.Shared;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.QMI;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Represents a collection of ParentChildRelationship objects. 
	/// This class provides the ability to load a collection of ParentChildRelationship and IParentChildRelationship objects from the database,
	/// persiste the objects to the database, update and delete the objects a block at a time. The collection is disconnected from the database
	/// after the database call, and no open connections are maintained.
	/// Please note that this class does not allow the Add and Remove methods. This is necessary to prevent the creation or deletion of objects that
	/// might not exist in the database. 
	/// </summary> 
	[System.CodeDom.Compiler.GeneratedCode("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class ParentChildRelationshipCollectionBase : LinkComponentCollection, IParentChildRelationshipCollectionBase
	{
		#region Class Data

		private ParentChildRelationshipBase.ParentChildRelationshipBaseData _parentChildRelationshipBaseData = new ParentChildRelationshipBase.ParentChildRelationshipBaseData();

		#endregion

		#region Constructors

		/// <summary>
		/// Default constructor. Creates a new uninitialized instance of ParentChildRelationshipCollectionBase.
		/// </summary>
		public ParentChildRelationshipCollectionBase() : base()
		{
			m_sTableName = "LICPARENTCHILD";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICPARENTCHILDKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			this.ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APLICKEY", "LICAPPL"));
			this.ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APLICKEY", "LICAPPL"));
			SetDefaultValues();
		}

		/// <summary>
		/// Required constructor for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ParentChildRelationshipCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			m_sTableName = "LICPARENTCHILD";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICPARENTCHILDKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "CHILDKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "PARENTKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("CAPACITY", "CODE", "RelationCapacity"));
			this.ParentLinkages.Add(new DBParentLinkage("CHILDKEY", "APLICKEY", "LICAPPL"));
			this.ParentLinkages.Add(new DBParentLinkage("PARENTKEY", "APLICKEY", "LICAPPL"));
			SetDefaultValues();
		}
		#endregion

		#region Public Json Properties


		protected override string ChildMoniker
		{
			get{ return "Welririx.CDR.BusinessLicense.ParentChildRelationship"; }
		}
		#endregion

		#region Properties

		/// <summary>
		/// Capacity attribute.
		/// </summary> 
		public virtual string Capacity
		{
			get 
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				return _parentChildRelationshipBaseData.CAPACITY;
			}
			set 
			{
				if (CanAutoLoad("CAPACITY"))
				{
					LoadByKey();
				}
				bool isChanged = new bool();
				if (_parentChildRelationshipBaseData.CAPACITY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("CAPACITY");
					isChanged = true;
				}								
				if (IsEmptyValue(value)) 
				{          
					_parentChildRelationshipBaseData.SetNull("CAPACITY");
					_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;        
					
				} 
				else 
				{ 					
					_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
					_parentChildRelationshipBaseData.CAPACITY = value;
				}        			
				if (isChanged)
				{				
					InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY); 
				}
			}
		}

		/// <summary>
		/// ChildApplication attribute.
		/// </summary> 
		public virtual int ChildApplication
		{
			get 
			{
				if (CanAutoLoad("CHILDKEY"))
				{
					LoadByKey();
				}
				return _parentChildRelationshipBaseData.CHILDKEY;
			}
			set 
			{
				if (CanAutoLoad("CHILDKEY"))
				{
					LoadByKey();
				}
				bool isChanged = new bool();
				if (_parentChildRelationshipBaseData.CHILDKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
					isChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						ParentChildRelationshipKey = NullDefault.IntDefault;
					}
				}								
				if (IsEmptyValue(value)) 
				{          
					_parentChildRelationshipBaseData.SetNull("CHILDKEY");
					_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;        
					
				} 
				else 
				{ 					
					_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
					_parentChildRelationshipBaseData.CHILDKEY = value;
				}        			
				if (isChanged)
				{				
					InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY); 
				}
			}
		}

		/// <summary>
		/// ParentApplication attribute.
		/// </summary> 
		public virtual int ParentApplication
		{
			get 
			{
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}
				return _parentChildRelationshipBaseData.PARENTKEY;
			}
			set 
			{
				if (CanAutoLoad("PARENTKEY"))
				{
					LoadByKey();
				}
				bool isChanged = new bool();
				if (_parentChildRelationshipBaseData.PARENTKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
					isChanged = true;
					IsValid = false;
					if (IsEmptyValue(value))
					{
						ParentChildRelationshipKey = NullDefault.IntDefault;
					}
				}								
				if (IsEmptyValue(value)) 
				{          
					_parentChildRelationshipBaseData.SetNull("PARENTKEY");
					_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;        
					
				} 
				else 
				{ 					
					_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
					_parentChildRelationshipBaseData.PARENTKEY = value;
				}        			
				if (isChanged)
				{				
					InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY); 
				}
			}
		}

		/// <summary>
		/// ParentChildRelationshipKey attribute.
		/// </summary> 
		public virtual int ParentChildRelationshipKey
		{
			get { return _parentChildRelationshipBaseData.APLICPARENTCHILDKEY; }
			set 
			{
				bool internalCall = false;
				bool isChanged = new bool();
				if (_parentChildRelationshipBaseData.APLICPARENTCHILDKEY != value)
				{
					_parentChildRelationshipBaseData.SetDirty("APLICPARENTCHILDKEY");
					isChanged = true;
					IsValid = false;
					IsLoaded = false; 
					internalCall = true;
				}								
				if (IsEmptyValue(value)) 
				{          
					_parentChildRelationshipBaseData.SetNull("APLICPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APLICPARENTCHILDKEY = NullDefault.IntDefault;        
					
				} 
				else 
				{ 					
					_parentChildRelationshipBaseData.SetNotNull("APLICPARENTCHILDKEY");
					_parentChildRelationshipBaseData.APLICPARENTCHILDKEY = value;
				}        			
				if (internalCall)
				{
					NotifyParent();
				}								
				if (isChanged)
				{				
					InternalOnPropertyChanged("APLICPARENTCHILDKEY", _parentChildRelationshipBaseData.APLICPARENTCHILDKEY); 
				}
			}
		}
		#endregion

		#region Base Class Implementation


		/// <summary>
		/// SystemLicense specifies which module this Component belongs to.
		/// Overrides the default implementation of SystemLicense in its parent class.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}


		/// <summary>
		/// Provides access to the current data stored in the underlying data store.
		/// Overrides parent method to return the local ParentChildRelationshipBaseData object.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Methods)]
		public override IComponentData UnderlyingDataStore
		{
			get {return _parentChildRelationshipBaseData;}
		}

        /// <summary>
        /// Retrieves the value of a piece of data in the Data Store. This can be used instead
        /// of the Properties, when the calling code is aware of the component, but cannot
        /// access the Property or doesn't know it at compile time.
        /// </summary>
        /// <param name="name">The name of the field whose value is to be retrieved.</param>
        /// <returns>The object represented by the parameter name.</returns>
        public override object GetDataValue(string name)
        {
            //---------------------------------
            // The value to return
            //---------------------------------
            object oRet = null;

            //---------------------------------
            // Return data value (table columns)
            //---------------------------------
            switch (name.ToUpper()) 
            {
				case "APLICPARENTCHILDKEY":
						oRet = _parentChildRelationshipBaseData.APLICPARENTCHILDKEY;	
					break;
				case "CAPACITY":
					if (CanAutoLoad(name)) LoadByKey();
						oRet = _parentChildRelationshipBaseData.CAPACITY;	
					break;
				case "CHILDKEY":
					if (CanAutoLoad(name)) LoadByKey();
						oRet = _parentChildRelationshipBaseData.CHILDKEY;	
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name)) LoadByKey();
						oRet = _parentChildRelationshipBaseData.PARENTKEY;	
					break;

                default:
                    oRet = base.GetDataValue(name);
                    break;
            }
            return oRet;
        }

        /// <summary>
        /// Retrieves the <see cref="SchemaTable">schema</see> that defines the
        /// data whiched is stored in this Component.  
        /// </summary>
		/// <param name="oTable">The <see cref="SchemaTable"/> containing the list of Schema Table information.</param>
		/// <returns>A <see cref="Result"/> object representing the status of the operation.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
            return ParentChildRelationshipBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieves the schema for this component. Overrides the parent method to provide a method
		/// for this component.
		/// </summary>
		/// <param name="oTable">The <see cref="SchemaTable"/> to retrieve values from.</param>
		/// <returns>A <see cref="Result"/> object representing the status of the operation.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
            oTable = null;
            return ParentChildRelationshipBase.GetSchemaTable(out oTable);
		}


        /// <summary>
        /// Sets the value of the specified field in the underlying data store, where the value 
        /// of the field is passed in as an object. This can be used instead of the Set methods,
        /// when the value being passed is not the component's native type.
        /// 
        /// Unlike the other Set methods, this one is not type-safe.
        /// 
        /// </summary>
        /// <param name="name">The name of the field whose value is to be set.</param>
        /// <param name="value">The value to set into the field. This should be an object of the
        /// appropriate type corresponding to the component's data value.</param>
        /// <returns>A Result object indicating the outcome of the operation.</returns>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;

            switch (name.ToUpper()) 
            {
				case "APLICPARENTCHILDKEY":
					if (value is Int32)
					{
						if ((int)value != _parentChildRelationshipBaseData.APLICPARENTCHILDKEY)
						{
							_parentChildRelationshipBaseData.SetDirty("APLICPARENTCHILDKEY");
							IsValid = false;
							IsLoaded = false; 
							_parentChildRelationshipBaseData.APLICPARENTCHILDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICPARENTCHILDKEY", _parentChildRelationshipBaseData.APLICPARENTCHILDKEY); 
						}   							
					if (Component.IsEmptyValue(value)) 
					{
						_parentChildRelationshipBaseData.SetNull("APLICPARENTCHILDKEY");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("APLICPARENTCHILDKEY");
					}       					
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "CAPACITY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _parentChildRelationshipBaseData.CAPACITY)
						{
							_parentChildRelationshipBaseData.SetDirty("CAPACITY");
							_parentChildRelationshipBaseData.CAPACITY = (string)value;
							InternalOnPropertyChanged("CAPACITY", _parentChildRelationshipBaseData.CAPACITY); 
						}   							
					if (Component.IsEmptyValue(value)) 
					{
						_parentChildRelationshipBaseData.SetNull("CAPACITY");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("CAPACITY");
					}       					
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				case "CHILDKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
						if ((int)value != _parentChildRelationshipBaseData.CHILDKEY)
						{
							_parentChildRelationshipBaseData.SetDirty("CHILDKEY");
							IsValid = false;
							_parentChildRelationshipBaseData.CHILDKEY = (int)value;
							InternalOnPropertyChanged("CHILDKEY", _parentChildRelationshipBaseData.CHILDKEY); 
					if (Component.IsEmptyValue(value)) 
					{
						SetDataValue("APLICPARENTCHILDKEY", NullDefault.IntDefault);
					}
						}   							
					if (Component.IsEmptyValue(value)) 
					{
						_parentChildRelationshipBaseData.SetNull("CHILDKEY");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("CHILDKEY");
					}       					
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				case "PARENTKEY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
						if ((int)value != _parentChildRelationshipBaseData.PARENTKEY)
						{
							_parentChildRelationshipBaseData.SetDirty("PARENTKEY");
							IsValid = false;
							_parentChildRelationshipBaseData.PARENTKEY = (int)value;
							InternalOnPropertyChanged("PARENTKEY", _parentChildRelationshipBaseData.PARENTKEY); 
					if (Component.IsEmptyValue(value)) 
					{
						SetDataValue("APLICPARENTCHILDKEY", NullDefault.IntDefault);
					}
						}   							
					if (Component.IsEmptyValue(value)) 
					{
						_parentChildRelationshipBaseData.SetNull("PARENTKEY");
					}
					else
					{
						_parentChildRelationshipBaseData.SetNotNull("PARENTKEY");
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

		/// <summary>
		/// Sets the default values for all columns for this object. 
		/// </summary>
		public override void SetDefaultValues()
		{
			//---------------------------------
			// Defaults for data columns
			//---------------------------------
			_parentChildRelationshipBaseData.ADDBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.APLICPARENTCHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.CAPACITY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.CHILDKEY = NullDefault.IntDefault;
			_parentChildRelationshipBaseData.COMMENTS = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODBY = NullDefault.StringDefault;
			_parentChildRelationshipBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_parentChildRelationshipBaseData.PARENTKEY = NullDefault.IntDefault;
			
			base.SetDefaultValues();
		}
		#endregion
	}
	#region Collection Class

	/// <summary>
	/// Represents a collection of ParentChildRelationship objects. 
	/// This class provides the ability to load a collection of ParentChildRelationship and IParentChildRelationship objects from the database,
	/// persiste the objects to the database, update and delete the objects a block at a time. The collection is disconnected from the database
	/// after the database call, and no open connections are maintained.
	/// Please note that this class does not allow the Add and Remove methods. This is necessary to prevent the creation or deletion of objects that
	/// might not exist in the database. 
	/// </summary> 
	[Serializable()]
	public class ParentChildRelationshipCollection : ParentChildRelationshipCollectionBase, IParentChildRelationshipCollection
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
	public ParentChildRelationshipCollection() : base()
		{
			base.UseParentLineage = false;
		}

		/// <summary>
		/// Required constructor for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ParentChildRelationshipCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
			base.UseParentLineage = false;
			// No custom serialization info should be added here.
		}
	}
	#endregion
}
