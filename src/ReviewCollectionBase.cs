namespace Welririx.CDR.BusinessLicense
{
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Component collection base class for BusinessLicense.Review.
    /// </summary>
    [GeneratedCode("ObtaZa - RenraTro Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewCollectionBase : ComponentCollection, IReviewCollectionBase
    {
        
        /// <summary>
        /// Underlying data store.
        /// </summary>
        private ReviewBase.ReviewBaseData _reviewBaseData = new ReviewBase.ReviewBaseData();
        
        /// <summary>
        /// Constructs a new collection for Welririx.CDR.BusinessLicense.Review.
        /// </summary>
        public ReviewCollectionBase()
        {
            // Set the table name.
            m_sTableName = "LICREVIEW";			

			// Add the primary key columns.
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICREVIEWKEY"));

			// Add any parent linkages.
			this.ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));

            // Initialize to default values.
            SetDefaultValues();												
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Welririx.CDR.BusinessLicense.ReviewCollectionBase"/> class using serialization.
        /// </summary>
        /// <param name="info">Serialization information used to deserialize the object.</param>
        /// <param name="context">Streaming context used to deserialize the object.</param>
        public ReviewCollectionBase(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            // Set the table name.
            m_sTableName = "LICREVIEW";			

			// Add the primary key columns.
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICREVIEWKEY"));

			// Add any parent linkages.
			this.ParentLinkages.Add(new DBParentLinkage("APLICKEY", "APLICKEY", "LICAPPL"));

			// Initialize to default values.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Returns the class name of the child component class associated with this
        /// collection class (i.e. BusinessLicense.Review).
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CDR.BusinessLicense.Review";
            }
        }
        
        public virtual string AssignedTo
        {
            get
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("ASSIGNTO")) LoadByKey();

                return _reviewBaseData.ASSIGNTO;
            }
            set
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("ASSIGNTO")) LoadByKey();
                
                bool changed = false;
                if (_reviewBaseData.ASSIGNTO != value)
                {
                    _reviewBaseData.SetDirty("ASSIGNTO");
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("ASSIGNTO");
                    _reviewBaseData.ASSIGNTO = NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("ASSIGNTO");                    
                    _reviewBaseData.ASSIGNTO = (string) value;
                }

                if (changed) InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
            }
        }
        
        public virtual string CompletedBy
        {
            get
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("COMPBY")) LoadByKey();

                return _reviewBaseData.COMPBY;
            }
            set
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("COMPBY")) LoadByKey();
                
                bool changed = false;
                if (_reviewBaseData.COMPBY != value)
                {
                    _reviewBaseData.SetDirty("COMPBY");
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("COMPBY");
                    _reviewBaseData.COMPBY = NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("COMPBY");                    
                    _reviewBaseData.COMPBY = (string) value;
                }

                if (changed) InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
            }
        }
        
        /// <summary>
        /// Department assigned to perform the review.   
        /// </summary>
        public virtual string Department
        {
            get
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("DEPT")) LoadByKey();

                return _reviewBaseData.DEPT;
            }
            set
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("DEPT")) LoadByKey();
                
                bool changed = false;
                if (_reviewBaseData.DEPT != value)
                {
                    _reviewBaseData.SetDirty("DEPT");
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("DEPT");
                    _reviewBaseData.DEPT = NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("DEPT");                    
                    _reviewBaseData.DEPT = (string) value;
                }

                if (changed) InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
            }
        }
        
        public virtual string IssuedBy
        {
            get
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("ISSBY")) LoadByKey();

                return _reviewBaseData.ISSBY;
            }
            set
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("ISSBY")) LoadByKey();
                
                bool changed = false;
                if (_reviewBaseData.ISSBY != value)
                {
                    _reviewBaseData.SetDirty("ISSBY");
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("ISSBY");
                    _reviewBaseData.ISSBY = NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("ISSBY");                    
                    _reviewBaseData.ISSBY = (string) value;
                }

                if (changed) InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
            }
        }
        
        public virtual int LicenseApplication
        {
            get
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("APLICKEY")) LoadByKey();

                return _reviewBaseData.APLICKEY;
            }
            set
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("APLICKEY")) LoadByKey();
                
                bool changed = false;
                if (_reviewBaseData.APLICKEY != value)
                {
                    _reviewBaseData.SetDirty("APLICKEY");
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("APLICKEY");
                    _reviewBaseData.APLICKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("APLICKEY");                    
                    _reviewBaseData.APLICKEY = (int) value;
                }

                if (changed) InternalOnPropertyChanged("APLICKEY", _reviewBaseData.APLICKEY);
            }
        }
        
        public virtual string ResultBy
        {
            get
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("RESULTBY")) LoadByKey();

                return _reviewBaseData.RESULTBY;
            }
            set
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("RESULTBY")) LoadByKey();
                
                bool changed = false;
                if (_reviewBaseData.RESULTBY != value)
                {
                    _reviewBaseData.SetDirty("RESULTBY");
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("RESULTBY");
                    _reviewBaseData.RESULTBY = NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("RESULTBY");                    
                    _reviewBaseData.RESULTBY = (string) value;
                }

                if (changed) InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
            }
        }
        
        public virtual int ReviewKey
        {
            get
            {
                return _reviewBaseData.APLICREVIEWKEY;
            }
            set
            {
                bool notifyParent = false;
                            bool changed = false;
                if (_reviewBaseData.APLICREVIEWKEY != value)
                {
                    _reviewBaseData.SetDirty("APLICREVIEWKEY");
                    changed = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }

                if (Component.IsEmptyValue(value)) 
                {
                    _reviewBaseData.SetNull("APLICREVIEWKEY");
                    _reviewBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
                }
                else             
                {
                    _reviewBaseData.SetNotNull("APLICREVIEWKEY");
                    _reviewBaseData.APLICREVIEWKEY = (int) value;
                }
                        							
                if (notifyParent) NotifyParent();
                				                    if (changed) InternalOnPropertyChanged("APLICREVIEWKEY", _reviewBaseData.APLICREVIEWKEY);


            }
        }
        
        public virtual string ReviewResult
        {
            get
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("RESULT")) LoadByKey();

                return _reviewBaseData.RESULT;
            }
            set
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("RESULT")) LoadByKey();
                
                bool changed = false;
                if (_reviewBaseData.RESULT != value)
                {
                    _reviewBaseData.SetDirty("RESULT");
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("RESULT");
                    _reviewBaseData.RESULT = NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("RESULT");                    
                    _reviewBaseData.RESULT = (string) value;
                }

                if (changed) InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
            }
        }
        
        public virtual int ReviewType
        {
            get
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("APLICREVIEWTYPEKEY")) LoadByKey();

                return _reviewBaseData.APLICREVIEWTYPEKEY;
            }
            set
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("APLICREVIEWTYPEKEY")) LoadByKey();
                
                bool changed = false;
                if (_reviewBaseData.APLICREVIEWTYPEKEY != value)
                {
                    _reviewBaseData.SetDirty("APLICREVIEWTYPEKEY");
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("APLICREVIEWTYPEKEY");
                    _reviewBaseData.APLICREVIEWTYPEKEY = NullDefault.IntDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("APLICREVIEWTYPEKEY");                    
                    _reviewBaseData.APLICREVIEWTYPEKEY = (int) value;
                }

                if (changed) InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewBaseData.APLICREVIEWTYPEKEY);
            }
        }
        
        public virtual string ScheduledBy
        {
            get
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("SCHEDBY")) LoadByKey();

                return _reviewBaseData.SCHEDBY;
            }
            set
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("SCHEDBY")) LoadByKey();
                
                bool changed = false;
                if (_reviewBaseData.SCHEDBY != value)
                {
                    _reviewBaseData.SetDirty("SCHEDBY");
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("SCHEDBY");
                    _reviewBaseData.SCHEDBY = NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("SCHEDBY");                    
                    _reviewBaseData.SCHEDBY = (string) value;
                }

                if (changed) InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
            }
        }
        
        public virtual string StartedBy
        {
            get
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("STARTBY")) LoadByKey();

                return _reviewBaseData.STARTBY;
            }
            set
            {
                // Make sure the underlying data is loaded.
                if (CanAutoLoad("STARTBY")) LoadByKey();
                
                bool changed = false;
                if (_reviewBaseData.STARTBY != value)
                {
                    _reviewBaseData.SetDirty("STARTBY");
                    changed = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _reviewBaseData.SetNull("STARTBY");
                    _reviewBaseData.STARTBY = NullDefault.StringDefault;
                }
                else
                {
                    _reviewBaseData.SetNotNull("STARTBY");                    
                    _reviewBaseData.STARTBY = (string) value;
                }

                if (changed) InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
            }
        }
        
        /// <summary>
        /// Returns the name of the system license required for the component.
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "CDR Licensing";
            }
        }				

        /// <summary>
        /// Return the underlying data store.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.None)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _reviewBaseData;
            }
        }
		
		/// <summary>
        /// Retrieves the value of the specified property.
        /// </summary>
        /// <param name="name">The name of the property whose value is to be retrieved.</param>
        /// <returns>The value of the specified property.</returns>
        public override object GetDataValue(string name)
        {
            object oVal = null;

			switch (name.ToUpper())
            {
                case "APLICKEY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    oVal = _reviewBaseData.APLICKEY;
                    break;						
                }
                case "APLICREVIEWKEY":
                {
                    oVal = _reviewBaseData.APLICREVIEWKEY;
                    break;						
                }
                case "APLICREVIEWTYPEKEY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    oVal = _reviewBaseData.APLICREVIEWTYPEKEY;
                    break;						
                }
                case "ASSIGNTO":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    oVal = _reviewBaseData.ASSIGNTO;
                    break;						
                }
                case "COMPBY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    oVal = _reviewBaseData.COMPBY;
                    break;						
                }
                case "DEPT":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    oVal = _reviewBaseData.DEPT;
                    break;						
                }
                case "ISSBY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    oVal = _reviewBaseData.ISSBY;
                    break;						
                }
                case "RESULT":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    oVal = _reviewBaseData.RESULT;
                    break;						
                }
                case "RESULTBY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    oVal = _reviewBaseData.RESULTBY;
                    break;						
                }
                case "SCHEDBY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    oVal = _reviewBaseData.SCHEDBY;
                    break;						
                }
                case "STARTBY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    oVal = _reviewBaseData.STARTBY;
                    break;						
                }
                default:
                {
					// Let the base handle any others.
					oVal = base.GetDataValue(name); 
                    break;               
                }                    
            }            

            return oVal;
        }		
		
		/// <summary>
        /// Retrieves the SchemaTable definition used by the component.
        /// </summary>
        /// <param name="oTable">The variable that will receive a reference to the SchemaTable.</param>
        /// <returns>An instance of the Result class.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return ReviewBase.GetSchemaTable(out oTable);
        }

		/// <summary>
        /// Retrieves the SchemaTable used by the instance of the component used by the 
		/// Configurator
        /// </summary>
        /// <param name="oTable">The variable that will receive a reference to the SchemaTable.</param>
        /// <returns>An instance of the Result class.</returns>		
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return ReviewBase.GetSchemaTable(out oTable);
        }
		
        /// <summary>
        /// Sets the specified property to a value.
        /// </summary>
        /// <param name="name">The name of the property whose value is to be set.</param>
        /// <param name="value">The value to assign to the specified property.</param>
        /// <returns>An instance of the Result class.</returns>		
        public override Result SetDataValue(string name, object value)
        {
            Result oRes = Result.Success; // Assume success.
			
			switch (name.ToUpper())
            {                
                case "APLICKEY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int) value != _reviewBaseData.APLICKEY)
                        {
                            _reviewBaseData.SetDirty("APLICKEY");
                            _reviewBaseData.APLICKEY = (int) value;
                            InternalOnPropertyChanged("APLICKEY", _reviewBaseData.APLICKEY);
                        }

                        if (Component.IsEmptyValue(value)) 
                        {
                            _reviewBaseData.SetNull("APLICKEY");
                        }
                        else  
                        {
                            _reviewBaseData.SetNotNull("APLICKEY");
                        }
                    }
                    else
                    {
                        oRes = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    }					
                    break;						
                }                
                case "APLICREVIEWKEY":
                {
                    if (value is int)
                    {
                        if ((int) value != _reviewBaseData.APLICREVIEWKEY)
                        {                    
                            _reviewBaseData.SetDirty("APLICREVIEWKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewBaseData.APLICREVIEWKEY = (int) value;
				            NotifyParent();
                            InternalOnPropertyChanged("APLICREVIEWKEY", _reviewBaseData.APLICREVIEWKEY);
                        }

                        if (Component.IsEmptyValue(value)) 
                        {
                            _reviewBaseData.SetNull("APLICREVIEWKEY");
                        }
                        else  
                        {
                            _reviewBaseData.SetNotNull("APLICREVIEWKEY");
                        }
                    }
                    else
                    {
                        oRes = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    }					
                    break;						
                }                
                case "APLICREVIEWTYPEKEY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is int)
                    {
                        if ((int) value != _reviewBaseData.APLICREVIEWTYPEKEY)
                        {
                            _reviewBaseData.SetDirty("APLICREVIEWTYPEKEY");
                            _reviewBaseData.APLICREVIEWTYPEKEY = (int) value;
                            InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewBaseData.APLICREVIEWTYPEKEY);
                        }

                        if (Component.IsEmptyValue(value)) 
                        {
                            _reviewBaseData.SetNull("APLICREVIEWTYPEKEY");
                        }
                        else  
                        {
                            _reviewBaseData.SetNotNull("APLICREVIEWTYPEKEY");
                        }
                    }
                    else
                    {
                        oRes = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
                    }					
                    break;						
                }                
                case "ASSIGNTO":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _reviewBaseData.ASSIGNTO)
                        {
                            _reviewBaseData.SetDirty("ASSIGNTO");
                            _reviewBaseData.ASSIGNTO = (string) value;
                            InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
                        }

                        if (Component.IsEmptyValue(value)) 
                        {
                            _reviewBaseData.SetNull("ASSIGNTO");
                        }
                        else  
                        {
                            _reviewBaseData.SetNotNull("ASSIGNTO");
                        }
                    }
                    else
                    {
                        oRes = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }					
                    break;						
                }                
                case "COMPBY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _reviewBaseData.COMPBY)
                        {
                            _reviewBaseData.SetDirty("COMPBY");
                            _reviewBaseData.COMPBY = (string) value;
                            InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
                        }

                        if (Component.IsEmptyValue(value)) 
                        {
                            _reviewBaseData.SetNull("COMPBY");
                        }
                        else  
                        {
                            _reviewBaseData.SetNotNull("COMPBY");
                        }
                    }
                    else
                    {
                        oRes = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }					
                    break;						
                }                
                case "DEPT":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _reviewBaseData.DEPT)
                        {
                            _reviewBaseData.SetDirty("DEPT");
                            _reviewBaseData.DEPT = (string) value;
                            InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
                        }

                        if (Component.IsEmptyValue(value)) 
                        {
                            _reviewBaseData.SetNull("DEPT");
                        }
                        else  
                        {
                            _reviewBaseData.SetNotNull("DEPT");
                        }
                    }
                    else
                    {
                        oRes = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }					
                    break;						
                }                
                case "ISSBY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _reviewBaseData.ISSBY)
                        {
                            _reviewBaseData.SetDirty("ISSBY");
                            _reviewBaseData.ISSBY = (string) value;
                            InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
                        }

                        if (Component.IsEmptyValue(value)) 
                        {
                            _reviewBaseData.SetNull("ISSBY");
                        }
                        else  
                        {
                            _reviewBaseData.SetNotNull("ISSBY");
                        }
                    }
                    else
                    {
                        oRes = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }					
                    break;						
                }                
                case "RESULT":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _reviewBaseData.RESULT)
                        {
                            _reviewBaseData.SetDirty("RESULT");
                            _reviewBaseData.RESULT = (string) value;
                            InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
                        }

                        if (Component.IsEmptyValue(value)) 
                        {
                            _reviewBaseData.SetNull("RESULT");
                        }
                        else  
                        {
                            _reviewBaseData.SetNotNull("RESULT");
                        }
                    }
                    else
                    {
                        oRes = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }					
                    break;						
                }                
                case "RESULTBY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _reviewBaseData.RESULTBY)
                        {
                            _reviewBaseData.SetDirty("RESULTBY");
                            _reviewBaseData.RESULTBY = (string) value;
                            InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
                        }

                        if (Component.IsEmptyValue(value)) 
                        {
                            _reviewBaseData.SetNull("RESULTBY");
                        }
                        else  
                        {
                            _reviewBaseData.SetNotNull("RESULTBY");
                        }
                    }
                    else
                    {
                        oRes = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }					
                    break;						
                }                
                case "SCHEDBY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _reviewBaseData.SCHEDBY)
                        {
                            _reviewBaseData.SetDirty("SCHEDBY");
                            _reviewBaseData.SCHEDBY = (string) value;
                            InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
                        }

                        if (Component.IsEmptyValue(value)) 
                        {
                            _reviewBaseData.SetNull("SCHEDBY");
                        }
                        else  
                        {
                            _reviewBaseData.SetNotNull("SCHEDBY");
                        }
                    }
                    else
                    {
                        oRes = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }					
                    break;						
                }                
                case "STARTBY":
                {
                    // Make sure the underlying data is loaded.
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
                        if ((string) value != _reviewBaseData.STARTBY)
                        {
                            _reviewBaseData.SetDirty("STARTBY");
                            _reviewBaseData.STARTBY = (string) value;
                            InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
                        }

                        if (Component.IsEmptyValue(value)) 
                        {
                            _reviewBaseData.SetNull("STARTBY");
                        }
                        else  
                        {
                            _reviewBaseData.SetNotNull("STARTBY");
                        }
                    }
                    else
                    {
                        oRes = new Result((long)ResultMessage.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.String", Convert.ToString(value) }));
                    }					
                    break;						
                }                
                default:
                {                
					// Let the base handle any others.
					oRes = base.SetDataValue(name, value); 
                    break;               
                }                    
            }

            return oRes;
        }
		      
		/// <summary>
		/// Sets the component's properties to default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_reviewBaseData.ACTLTM = (double) NullDefault.DoubleDefault;
			_reviewBaseData.ADDBY = (string) NullDefault.StringDefault;
			_reviewBaseData.ADDDTTM = (DateTime) NullDefault.DateTimeDefault;
			_reviewBaseData.APLICKEY = (int) NullDefault.IntDefault;
			_reviewBaseData.APLICREVIEWKEY = (int) NullDefault.IntDefault;
			_reviewBaseData.APLICREVIEWTYPEKEY = (int) NullDefault.IntDefault;
			_reviewBaseData.ASSIGNED = "N";
			_reviewBaseData.ASSIGNTO = (string) NullDefault.StringDefault;
			_reviewBaseData.CMPTRGEN = "Y";
			_reviewBaseData.COMMENTS = (string) NullDefault.StringDefault;
			_reviewBaseData.COMP = (string) NullDefault.StringDefault;
			_reviewBaseData.COMPBY = (string) NullDefault.StringDefault;
			_reviewBaseData.COMPDTTM = (DateTime) NullDefault.DateTimeDefault;
			_reviewBaseData.DEPT = (string) NullDefault.StringDefault;
			_reviewBaseData.ISSBY = (string) NullDefault.StringDefault;
			_reviewBaseData.ISSDTTM = (DateTime) NullDefault.DateTimeDefault;
			_reviewBaseData.MODBY = (string) NullDefault.StringDefault;
			_reviewBaseData.MODDTTM = (DateTime) NullDefault.DateTimeDefault;
			_reviewBaseData.RELEVANTREVIEW = (string) NullDefault.StringDefault;
			_reviewBaseData.RESULT = (string) NullDefault.StringDefault;
			_reviewBaseData.RESULTBY = (string) NullDefault.StringDefault;
			_reviewBaseData.RESULTDTTM = (DateTime) NullDefault.DateTimeDefault;
			_reviewBaseData.RESULTGEN = (string) NullDefault.StringDefault;
			_reviewBaseData.SCHEDBY = (string) NullDefault.StringDefault;
			_reviewBaseData.SCHEDDTTM = (DateTime) NullDefault.DateTimeDefault;
			_reviewBaseData.STARTBY = (string) NullDefault.StringDefault;
			_reviewBaseData.STARTDTTM = (DateTime) NullDefault.DateTimeDefault;
			_reviewBaseData.STARTED = (string) NullDefault.StringDefault;
			_reviewBaseData.SUSPDT = (DateTime) NullDefault.DateTimeDefault;
			_reviewBaseData.TYPENO = (int) NullDefault.IntDefault;
			base.SetDefaultValues();
		}
    }
}
