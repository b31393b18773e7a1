using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// <para>Inherited static methods are not listed in this topic. Click the link to view the base type documentation.</para>
    /// </summary>
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ProcessStateCaseStatusCheckCollectionBase : ComponentCollection, IProcessStateCaseStatusCheckCollectionBase
    {
        
        #region ProcessStateCaseStatusCheckCollection component

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <remarks>
        /// After instantiation, this object should be initialized with the necessary properties prior to using most methods.
        /// </remarks>
        /// <example>
        /// This sample shows how to call the <see cref="ProcessStateCaseStatusCheckCollectionBase.ProcessStateCaseStatusCheckCollectionBase()"/> constructor.
        /// <code>
        /// [C#]
        /// ProcessStateCaseStatusCheckCollection myProcessStateCaseStatusCheckCollection = new ProcessStateCaseStatusCheckCollection();
        /// 
        /// // Initialize the properties on the ProcessStateCaseStatusCheckCollection component.
        /// // Please refer to the Property documentation for assistance with correct values.
        /// // myProcessStateCaseStatusCheckCollection.DATABASE=...
        /// 
        /// // Load the component with a collection of objects.
        /// oResult = myProcessStateCaseStatusCheckCollection.Load();
        /// if(oResult.IsSuccess)
        /// {
        ///     // Code to process successful load goes here.
        /// }
        /// </code>
        /// </example>
        public ProcessStateCaseStatusCheckCollectionBase() : base()
        {
            m_sTableName = ProcessStateCaseStatusCheckBase.TABLE_NAME;
			this.KeyColumns.Add(new DBRef(m_sTableName, ProcessStateCaseStatusCheckBase.ColumnNames.LICPROCSTATECHKCASEKEY));
			this.ParentLinkages.Add(new DBParentLinkage(ProcessStateCaseStatusCheckBase.ColumnNames.APLICPROCSTATECHKKEY, ProcessStateCaseStatusCheckBase.ColumnNames.APLICPROCSTATECHKKEY, "LICPROCSTATECHECK"));
        																	
            // This call sets the default values for all private data member variables.
            // If any default is not specified in the data definition file, it is defaulted to a System.Empty value (except for objects,
            // they are defaulted to null).
            SetDefaultValues();
        } // End of ProcessStateCaseStatusCheckCollection default constructor.

        /// <summary>
        /// Deserialization constructor.
        /// </summary>
		/// <remarks>
		/// <para>When a component is deserialized this special constructor is used by the .Net framework to construct the object.</para>
		/// </remarks>
        /// <param name="info">.Net serialization data.</param>
        /// <param name="context">.Net serialization streaming context.</param>
        public ProcessStateCaseStatusCheckCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_sTableName = ProcessStateCaseStatusCheckBase.TABLE_NAME;
			this.KeyColumns.Add(new DBRef(m_sTableName, ProcessStateCaseStatusCheckBase.ColumnNames.LICPROCSTATECHKCASEKEY));
			this.ParentLinkages.Add(new DBParentLinkage(ProcessStateCaseStatusCheckBase.ColumnNames.APLICPROCSTATECHKKEY, ProcessStateCaseStatusCheckBase.ColumnNames.APLICPROCSTATECHKKEY, "LICPROCSTATECHECK"));
        																	            
            // This call sets the default values for all private data member variables.
            // If any default is not specified in the data definition file, it is defaulted to a System.Empty value (except for objects,
            // they are defaulted to null).
            SetDefaultValues();
        }	// End of ProcessStateCaseStatusCheckCollection serializtion constructor.	 
        #endregion
        
        #region Local members

        private ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData _processStateCaseStatusCheckBaseData = new ProcessStateCaseStatusCheckBase.ProcessStateCaseStatusCheckBaseData();
        #endregion

        #region Properties

				
        /// <summary>
        /// This property corresponds to the LICPROCSTATECHKCASEKEY column in the LICPROCSTATECHKCASE table.
        /// </summary>
        /// <remarks>Inherits from IProcessStateCaseStatusCheck.ProcessStateCaseStatusCheckKey</remarks>
        public virtual int ProcessStateCaseStatusCheckKey
        {
            get { return _processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY; }
            set
			{
				bool noException = false;			
				bool changed = false;
				if ( _processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY != value ) 
				{
					_processStateCaseStatusCheckBaseData.SetDirty( ProcessStateCaseStatusCheckBase.ColumnNames.LICPROCSTATECHKCASEKEY );
					changed = true;
					this.IsValid = false;
					this.IsLoaded = false;
					noException = true;
				}

				if ( Component.IsEmptyValue( value ) )
				{
					_processStateCaseStatusCheckBaseData.SetNull( ProcessStateCaseStatusCheckBase.ColumnNames.LICPROCSTATECHKCASEKEY );
					_processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateCaseStatusCheckBaseData.SetNotNull( ProcessStateCaseStatusCheckBase.ColumnNames.LICPROCSTATECHKCASEKEY );
					_processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY = value;
				}
				if(noException)
				{
					NotifyParent();
				}
				if ( changed )
				{
					InternalOnPropertyChanged( ProcessStateCaseStatusCheckBase.PropertyNames.LICPROCSTATECHKCASEKEY, _processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY );
				}
			}
        }	

        /// <summary>
        /// This property corresponds to the APLICPROCSTATECHKKEY column in the LICPROCSTATECHKCASE table.
        /// </summary>
        /// <remarks>Inherits from IProcessStateCaseStatusCheck.ProcessStateStatusCheckKey</remarks>
        public virtual int ProcessStateStatusCheckKey
        {
			get 
			{ 
				if ( CanAutoLoad( ProcessStateCaseStatusCheckBase.ColumnNames.APLICPROCSTATECHKKEY ) )
				{
					this.LoadByKey();
				}
				return _processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY; 
			}
            set
			{
				if ( CanAutoLoad( ProcessStateCaseStatusCheckBase.ColumnNames.APLICPROCSTATECHKKEY ) )
				{
					this.LoadByKey();
				}
				bool changed = false;
				if ( _processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY != value ) 
				{
					_processStateCaseStatusCheckBaseData.SetDirty( ProcessStateCaseStatusCheckBase.ColumnNames.APLICPROCSTATECHKKEY );
					changed = true;
				}

				if ( Component.IsEmptyValue( value ) )
				{
					_processStateCaseStatusCheckBaseData.SetNull( ProcessStateCaseStatusCheckBase.ColumnNames.APLICPROCSTATECHKKEY );
					_processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
				}
				else
				{
					_processStateCaseStatusCheckBaseData.SetNotNull( ProcessStateCaseStatusCheckBase.ColumnNames.APLICPROCSTATECHKKEY );
					_processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY = value;
				}
				if ( changed )
				{
					InternalOnPropertyChanged( ProcessStateCaseStatusCheckBase.PropertyNames.APLICPROCSTATECHKKEY, _processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY );
				}
			}
        }	// End of ProcessStateStatusCheckKey property

        /// <summary>
        /// This property returns the associated system license.
        /// </summary>
        /// <remarks>Inherits from IProcessStateCaseStatusCheck.SystemLicense</remarks>
		public override string SystemLicense
		{
			get{ return "CDR Licensing"; }
		}	//End of SystemLicense property

        #region Underlying data store accessors

        /// <summary>
        /// The data store for this component. This will contain all of the data values, modification states and null flags
        /// for this object.
        /// </summary>
        /// <remarks>This property should only be used in advanced customization scenarios. This usually involves overriding the 
        /// standard data object with a new data object in the OOTBO namespace object constructor.
        /// </remarks>
        [ClientVisibility( ClientVisibility.VisibilityLevel.SlightlyVisible )]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _processStateCaseStatusCheckBaseData;
            }
        }	// End of UnderlyingDataStore property

        #endregion
        #endregion	// End of Properties

        #region Methods

		/// <summary>
		/// This method provides access to the underlying data.
		/// </summary>
		public override object GetDataValue(string name)
        {

            object value = null;
            switch ( name.ToUpper() )
            {
						case "APLICPROCSTATECHKKEY":
				{
					if ( CanAutoLoad( name ) )
					{
						this.LoadByKey();
					}
					value = _processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY;
					break;
				}
						case "LICPROCSTATECHKCASEKEY":
				{
					value = _processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY;
					break;
				}
						
				default:
					value = base.GetDataValue( name );
					break;
            }
            return value;
        }	// End of GetDataValue method
        
		/// <summary>
		/// This method sets the schema table associated with this object. It is a static version of the schema table property.
		/// It will retrieve the data defintion, populate the values in the schema table and return the Result, unless the
		/// schema table value specified in the data definition is false.
		/// </summary>
		/// <param name="oTable">The schema table is returned in this out parameter.</param>
		/// <returns>The database result status from getting the schema table.</returns>
		public static Result GetSchemaTable( out SchemaTable oTable )
		{
			return ProcessStateCaseStatusCheckBase.GetSchemaTable( out oTable );
		}	// End of GetSchemaTable method

		/// <summary>
		/// This method sets the schema table associated with this object. It is an overridable version of the schema table property.
		/// It will retrieve the data defintion, populate the values in the schema table and return the Result, unless the
		/// schema table value specified in the data definition is false.
		/// </summary>
		/// <param name="oTable">The schema table is returned in this out parameter.</param>
		/// <returns>The database result status from getting the schema table.</returns>
		protected override Result GetTheSchemaTable( out SchemaTable oTable )
		{
			oTable = null;
			return ProcessStateCaseStatusCheckBase.GetSchemaTable( out oTable );
		}	// End of GetSchemaTable method

		/// <summary>
		/// This method provides callers with the means to assign a new value to any property.
		/// </summary>
		/// <remarks>Please use the static implementation of <c>SetDataValue</c>, which is provided for each
		/// business class.</remarks>
		/// <example>
		/// <code>
		/// [C#]
		///
		/// component.SetDataValue( "LastName", "Smith" );
		///
		/// </code>
		/// </example>
		/// <param name="name">The fully-qualified property name</param>
		/// <param name="value">The new value of the property</param>
		public override Result SetDataValue(string name, object value)
        {
			Result oResult = Result.Success;
			switch ( name.ToUpper() )
			{
					case "APLICPROCSTATECHKKEY":
					{
						if ( CanAutoLoad( name ) )
						{
							this.LoadByKey();
						}
						if( value is int )
						{
							if( (int) value != _processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY )
							{
								_processStateCaseStatusCheckBaseData.SetDirty( ProcessStateCaseStatusCheckBase.ColumnNames.APLICPROCSTATECHKKEY );
								_processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY = (int)value;
								InternalOnPropertyChanged( ProcessStateCaseStatusCheckBase.PropertyNames.APLICPROCSTATECHKKEY, _processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY );
							}
							if( Component.IsEmptyValue( value ) )
							{
								this._processStateCaseStatusCheckBaseData.SetNull( ProcessStateCaseStatusCheckBase.ColumnNames.APLICPROCSTATECHKKEY );
							}
							else
							{
								this._processStateCaseStatusCheckBaseData.SetNotNull( ProcessStateCaseStatusCheckBase.ColumnNames.APLICPROCSTATECHKKEY );
							}
						}
						else
						{
							oResult = new Result( (int)ComponentResultCode.ErrorInvalidValue, ResultSeverity.SevereError, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString( value ) ) );
						}
						break;
					}
						
					case "LICPROCSTATECHKCASEKEY":
					{
						if( value is int )
						{
							if( (int) value != _processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY )
							{
								_processStateCaseStatusCheckBaseData.SetDirty( ProcessStateCaseStatusCheckBase.ColumnNames.LICPROCSTATECHKCASEKEY );
								this.IsValid = false;
								this.IsLoaded = false;
								_processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY = (int)value;
								NotifyParent();
								InternalOnPropertyChanged( ProcessStateCaseStatusCheckBase.PropertyNames.LICPROCSTATECHKCASEKEY, _processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY );
							}
							if( Component.IsEmptyValue( value ) )
							{
								this._processStateCaseStatusCheckBaseData.SetNull( ProcessStateCaseStatusCheckBase.ColumnNames.LICPROCSTATECHKCASEKEY );
							}
							else
							{
								this._processStateCaseStatusCheckBaseData.SetNotNull( ProcessStateCaseStatusCheckBase.ColumnNames.LICPROCSTATECHKCASEKEY );
							}
						}
						else
						{
							oResult = new Result( (int)ComponentResultCode.ErrorInvalidValue, ResultSeverity.SevereError, LoadLocalString( "Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString( value ) ) );
						}
						break;
					}
									default:
						oResult = base.SetDataValue( name, value );
						break;
				
			}
			return oResult;
        }	// End of SetDataValue method


        /// <summary>
        /// This method sets all properties to their default values as specified in the data dictionary.
        /// </summary>
        public override void SetDefaultValues()
        {
			_processStateCaseStatusCheckBaseData.ADDBY = NullDefault.StringDefault;
			_processStateCaseStatusCheckBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_processStateCaseStatusCheckBaseData.APLICPROCSTATECHKKEY = NullDefault.IntDefault;
			_processStateCaseStatusCheckBaseData.CASEINFOSTATUS = NullDefault.StringDefault;
			_processStateCaseStatusCheckBaseData.LICPROCSTATECHKCASEKEY = NullDefault.IntDefault;
			_processStateCaseStatusCheckBaseData.MODBY = NullDefault.StringDefault;
			_processStateCaseStatusCheckBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();	
        } // End of SetDefaultValues method
        #endregion    // End of Methods

        #region ChildMoniker

		/// <summary>
		/// This property is used to return the type string for use with creating a default component to fill the collection.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.ProcessStateCaseStatusCheck";
			}
		}
        #endregion

    } // End of ProcessStateCaseStatusCheckCollection component class.
}	// End of namespace...
