namespace Welririx.CDR.BusinessLicense
{
	#region Using Directives
	using System;
	using Welririx.Core.Data;
    using Welririx.Core.Attributes;
    using System.Xml.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using System.Runtime.Serialization;
	using Welririx.Workflow;
	#endregion
	/// <summary>
	/// Base representation of a collection of ReviewResult within the CDR System.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Please take note of the following when working with the ReviewResultCollectionBase.
	/// This is a system generated base Collection class. Please do not modify, as any changes you
	/// make will most likely be over written and cause unexpected results and while debugging
	/// you may find it diffficult to find your code. Modify the ReviewResultCollection class instead
	/// and add your additional code there. <see cref="ReviewResultCollection"/></para>
	/// <para>Also note that all events and custom code written in these classes will be lost if a new
	/// base class is generated. We recommended that you not put any code in these classes.
	/// </para>
	/// </remarks>
	[System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewResultCollectionBase : ComponentCodeCollection, IReviewResultCollectionBase
    {
		#region Private Variables
		
		
		private ReviewResultBase.ReviewResultBaseData _reviewResultBaseData = new ReviewResultBase.ReviewResultBaseData();		
		#endregion 
		
		#region Constructors
		
		
		/// <summary>
		/// Creates a ReviewResultCollectionBase component. The collection will not be
		/// populated with any data.
		/// </summary>
		public ReviewResultCollectionBase() : base()
		{ 
			
			//Sets up the table name variable and add the key columns.
			m_sTableName = "LICREVIEWRESULT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
		
			
			//Setup default values for this component.
			this.SetDefaultValues();			
			
		}
		
		
		/// <summary>
		/// Creates a serializable ReviewResultCollectionBase.
		/// </summary>
		/// <param name="info"> A SerializationInfo object containing the information required to serialize the ReviewResultCollectionBase.</param>
		/// <param name="context"> A StreamingContext object containing the source and destination of the serialized stream associated with the ReviewResultCollectionBase</param>
		public ReviewResultCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			//Sets up the table name variable and add the key columns.
			m_sTableName = "LICREVIEWRESULT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
		
			
			//Setup default values for this component.
			this.SetDefaultValues();			
			
		}	
		#endregion 
	
		#region Protected Properties
		
		
		/// <summary>
		/// Returns the Moniker for a ReviewResult Component.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				
				return "Welririx.CDR.BusinessLicense.ReviewResult";
			}
		}
		#endregion
		#region Public Properties
		
		/// <summary>
		/// Data property for the field AUTORESOLVEPROBLEM.
		/// </summary>
		public virtual string AutoResolveProblem 
		{
			get 
			{
				if (CanAutoLoad("AUTORESOLVEPROBLEM")) LoadByKey();
				return _reviewResultBaseData.AUTORESOLVEPROBLEM;
			}
			set
			{
				if (CanAutoLoad("AUTORESOLVEPROBLEM")) LoadByKey();
				bool bRaisePropertyChanged = false;
				if (_reviewResultBaseData.AUTORESOLVEPROBLEM != value)
				{
					_reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
					bRaisePropertyChanged = true;					
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
					_reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
				}
				else
				{
					_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");   
					_reviewResultBaseData.AUTORESOLVEPROBLEM = value;
				}
				if (bRaisePropertyChanged)
				{
				InternalOnPropertyChanged("AUTORESOLVEPROBLEM",_reviewResultBaseData.AUTORESOLVEPROBLEM);
				}
			}
		}
		
		/// <summary>
		/// Data property for the field CODE. Indicates whether this field is set to NOT NULL
		/// </summary>
		public virtual string Code
		{
			get
			{
								return _reviewResultBaseData.CODE;
			}
			set
			{
				bool bRaisePropertyChanged = false;
				bool bResetComponentCode = false;
				if (_reviewResultBaseData.CODE != value)
				{
					_reviewResultBaseData.SetDirty("CODE");
					bResetComponentCode = true;		
					IsValid = false;
					IsLoaded = false;
					bRaisePropertyChanged = true;					
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewResultBaseData.SetNull("CODE");
					_reviewResultBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_reviewResultBaseData.SetNotNull("CODE");   
					_reviewResultBaseData.CODE = value;
				}
				if (bRaisePropertyChanged)
				{
					NotifyParent();
				}
				if (bResetComponentCode)
				{
				InternalOnPropertyChanged("CODE",_reviewResultBaseData.CODE);
				}
			}
		}
		
		
		/// <summary>The system license name</summary>
		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}
		/// <summary>Returns the underlying data store for the collection</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.LocalOnly)] //Marked as LocalOnly because the reference is held by derived collections.
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewResultBaseData; }
		}

        #endregion

        #region Protected Methods
        /// <summary>
        /// A method to get the value of a given data property.
        /// </summary>
        /// <param name="name">The name of the data property.</param>
        /// <returns>The value of the data property.</returns>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch(name.ToUpper())
            {
                case "AUTORESOLVEPROBLEM":
                if (CanAutoLoad(name)) LoadByKey();
                oValue =_reviewResultBaseData.AUTORESOLVEPROBLEM;
                break;
                case "CODE":
                oValue =_reviewResultBaseData.CODE;
                break;
                default:
                {
                    oValue = base.GetDataValue(name);
                }
                break;	
            }	
            return oValue;
        }
		
		/// <summary>
		/// The method to Open the table.
		/// </summary>
		/// <param name="oTable">OUTPUT: a SchemaTable from the database.</param>
        /// <returns>A SchemaTable for the associated component.</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewResultBase.GetSchemaTable(out oTable);
		}		
	
		/// <summary>
		/// The method to Open the table.
		/// </summary>
		/// <param name="oTable">OUTPUT: a SchemaTable from the database.</param>
        /// <returns>A SchemaTable for the associated component.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			
			oTable = null;
			
			return ReviewResultBase.GetSchemaTable(out oTable);
		}
		
		
		/// <summary>
		/// A method to set the data value of a given data property.
		/// </summary>
		/// <param name="name">The name of the data property.</param>
		/// <param name="value">The value to be passes in to the data property.</param>
		/// <returns>Result indicating whether or not the operation was successful.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch(name.ToUpper())
			{
					case "AUTORESOLVEPROBLEM":
               if (CanAutoLoad(name)) LoadByKey(); if(value is string)
						{
							if ((string)value!= _reviewResultBaseData.AUTORESOLVEPROBLEM)
							{
								_reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");							
								_reviewResultBaseData.AUTORESOLVEPROBLEM = (string)value;								
							InternalOnPropertyChanged("AUTORESOLVEPROBLEM",_reviewResultBaseData.AUTORESOLVEPROBLEM);
							}
							if (IsEmptyValue(value))
							{
								_reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");								
							}
							else
							{
								_reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
							}
						}
						else
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
						break;
					case "CODE":
						if(value is string)
						{
							if ((string)value!= _reviewResultBaseData.CODE)
							{
								_reviewResultBaseData.SetDirty("CODE");
								IsValid = false;
								IsLoaded = false;							
								_reviewResultBaseData.CODE = (string)value;
								NotifyParent();
							InternalOnPropertyChanged("CODE",_reviewResultBaseData.CODE);
							}
							if (IsEmptyValue(value))
							{
								_reviewResultBaseData.SetNull("CODE");								
							}
							else
							{
								_reviewResultBaseData.SetNotNull("CODE");
							}
						}
						else
							oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",name,"System.String",Convert.ToString(value)));
						break;					
				default:
				{	
					oResult = base.SetDataValue(name, value);
					break;				
				}
			}
			return oResult;			
		}

		
		/// <summary>
		/// Set up the default values for the component.
		/// </summary>
		public override void SetDefaultValues()
		{
		
		_reviewResultBaseData.ADDBY = NullDefault.StringDefault;
		
		_reviewResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		
		_reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
		
		_reviewResultBaseData.CODE = NullDefault.StringDefault;
		
		_reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
		
		_reviewResultBaseData.DESCRIPT = NullDefault.StringDefault;
		
		_reviewResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
		
		_reviewResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
		
		_reviewResultBaseData.MODBY = NullDefault.StringDefault;
		
		_reviewResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
		
		_reviewResultBaseData.RESULTACTION = 3;
		
			base.SetDefaultValues();
		}
		#endregion
	}
}
