using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Utility;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
    /// EndorsementProcessStateCollectionBase class - base class for the EndorsementProcessStateCollection class.
    /// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class EndorsementProcessStateCollectionBase : LinkComponentCollection, IEndorsementProcessStateCollectionBase
	{
        private EndorsementProcessStateBase.EndorsementProcessStateBaseData _endorsementProcessStateBaseData = new EndorsementProcessStateBase.EndorsementProcessStateBaseData();

		#region Class Construction & Destruction

		/// <summary>
		/// Constructor
		/// </summary>
		public EndorsementProcessStateCollectionBase()
		{
            /*** Table ***/
            m_sTableName = "ENDRPROCSTATE";

            /*** PrimaryKey ***/
            this.KeyColumns.Add(new DBRef(m_sTableName, "ENDRPROCSTATEKEY"));

            /*** Tables ENDRPROCSTATE, APLICENDRTYPEKEY, APLICPROCESSSTATEKEY ***/
            this.IDColumns.Add(new DBRef(m_sTableName, "APLICENDRTYPEKEY"));

            /*** Tables ENDRPROCSTATE, APLICPROCESSSTATEKEY, APLICENDRTYPEKEY ***/
            this.IDColumns.Add(new DBRef(m_sTableName, "APLICPROCESSSTATEKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("APLICENDRTYPEKEY", "APLICENDRTYPEKEY", "LICENDRTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICPROCESSSTATEKEY", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));

			SetDefaultValues();
		}

        /// <summary>
        /// Constructs an EndorsementProcessStateCollectionBase from serialized information. 
        /// </summary>
        public EndorsementProcessStateCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            /*** Table ***/
            m_sTableName = "ENDRPROCSTATE";

            /*** PrimaryKey ***/
            this.KeyColumns.Add(new DBRef(m_sTableName, "ENDRPROCSTATEKEY"));

            /*** Tables ENDRPROCSTATE, APLICENDRTYPEKEY, APLICPROCESSSTATEKEY ***/
            this.IDColumns.Add(new DBRef(m_sTableName, "APLICENDRTYPEKEY"));

            /*** Tables ENDRPROCSTATE, APLICPROCESSSTATEKEY, APLICENDRTYPEKEY ***/
            this.IDColumns.Add(new DBRef(m_sTableName, "APLICPROCESSSTATEKEY"));

            this.ParentLinkages.Add(new DBParentLinkage("APLICENDRTYPEKEY", "APLICENDRTYPEKEY", "LICENDRTYPE"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICPROCESSSTATEKEY", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));

            SetDefaultValues();
        }
        #endregion

		#region Public Properties

        /// <summary>
        /// The type name of the child components held by the collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.BusinessLicense.EndorsementProcessState"; }
        }

        /// <summary>
        /// ENDRPROCSTATE table key
        /// <para>The collection gets the value of EndorsementProcessStateKey.  The collection sets the value of EndorsementProcessStateKey.
        /// </para>
        /// </summary>
        /// <value>A value of type int representing the EndorsementProcessStateKey.</value>
		public virtual int EndorsementProcessStateKey
		{
			get { return _endorsementProcessStateBaseData.ENDRPROCSTATEKEY; }
			set 
			{
				bool valueChanged = false;
				bool notifyParent = false;

				if (_endorsementProcessStateBaseData.ENDRPROCSTATEKEY != value)
				{
					_endorsementProcessStateBaseData.SetDirty("ENDRPROCSTATEKEY");
                    notifyParent = true;
					if (true) IsValid = false; if (true) IsLoaded = false; valueChanged = true;
				}

				if (IsEmptyValue(value))
				{
					_endorsementProcessStateBaseData.SetNull("ENDRPROCSTATEKEY");
					_endorsementProcessStateBaseData.ENDRPROCSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_endorsementProcessStateBaseData.SetNotNull("ENDRPROCSTATEKEY");
					_endorsementProcessStateBaseData.ENDRPROCSTATEKEY = value;
				}
                if (valueChanged)
                {
                    NotifyParent();
                }
                if (notifyParent)
                {
                    InternalOnPropertyChanged("ENDRPROCSTATEKEY", _endorsementProcessStateBaseData.ENDRPROCSTATEKEY);
                }
			}
		}

        /// <summary>
        /// LICENDRTYPE table key
        /// <para>The collection gets the value of EndorsementType.  The collection sets the value of EndorsementType.
        /// </para>
        /// </summary>
        /// <value>A value of type int representing the EndorsementType.</value>
		public virtual int EndorsementType
		{
			get 
			{ 
                if (CanAutoLoad("APLICENDRTYPEKEY"))
                {
                    LoadByKey();
                }
                return _endorsementProcessStateBaseData.APLICENDRTYPEKEY; 
			}
			set 
			{ 
                if (CanAutoLoad("APLICENDRTYPEKEY"))
                {
                    LoadByKey();
                }
				bool valueChanged = false;
				
				if (_endorsementProcessStateBaseData.APLICENDRTYPEKEY != value)
				{
					_endorsementProcessStateBaseData.SetDirty("APLICENDRTYPEKEY");
					if (true) IsValid = false; valueChanged = true;
					if (IsEmptyValue(value)) EndorsementProcessStateKey = NullDefault.IntDefault;
				}
			
				if (IsEmptyValue(value))
				{
					_endorsementProcessStateBaseData.SetNull("APLICENDRTYPEKEY");
					_endorsementProcessStateBaseData.APLICENDRTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_endorsementProcessStateBaseData.SetNotNull("APLICENDRTYPEKEY");
					_endorsementProcessStateBaseData.APLICENDRTYPEKEY = value;
				}
                if (valueChanged) { InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementProcessStateBaseData.APLICENDRTYPEKEY); }
			}
		}

        /// <summary>
        /// LICPROCESSSTATE table key
        /// <para>The collection gets the value of ProcessState.  The collection sets the value of ProcessState.
        /// </para>
        /// </summary>
        /// <value>A value of type int representing the ProcessState.</value>
		public virtual int ProcessState
		{
			get 
			{ 
                if (CanAutoLoad("APLICPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
                return _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY; 
			}
			set 
			{ 
                if (CanAutoLoad("APLICPROCESSSTATEKEY"))
                {
                    LoadByKey();
                }
				bool valueChanged = false;
				
				if (_endorsementProcessStateBaseData.APLICPROCESSSTATEKEY != value)
				{
					_endorsementProcessStateBaseData.SetDirty("APLICPROCESSSTATEKEY");
					if (true) IsValid = false; valueChanged = true;
					if (IsEmptyValue(value)) EndorsementProcessStateKey = NullDefault.IntDefault;
				}
			
				if (IsEmptyValue(value))
				{
					_endorsementProcessStateBaseData.SetNull("APLICPROCESSSTATEKEY");
					_endorsementProcessStateBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_endorsementProcessStateBaseData.SetNotNull("APLICPROCESSSTATEKEY");
					_endorsementProcessStateBaseData.APLICPROCESSSTATEKEY = value;
				}
                if (valueChanged) { InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY); }
			}
		}
        /// <summary>
        /// The system license associated with the component. 
        /// </summary>
        /// <value>The system license.</value>
        public override string SystemLicense
        {
            get { return "CDR Licensing"; }
        }
        /// <summary>
        /// A component-specific DataStore to expose client-visible component specific functionality.
        /// </summary>
        /// <value>The underlying data store.</value>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ClientInterfaceVisible)]
        public override IComponentData UnderlyingDataStore { get { return _endorsementProcessStateBaseData; } }

		#endregion
		#region Public Methods

        /// <summary>
        /// Gets the value of a member by the property name.
        /// </summary>
        /// <param name="name">The name of the member.</param>
        /// <returns>The value of the member.</returns>
        /// <remarks>NOTE: Use a ToString() on the return value to get the default string value.</remarks>
        public override object GetDataValue(string name)
        {
            object _value = null;

            switch (name.ToUpper())
            {
                case "ENDRPROCSTATEKEY":
                    _value = _endorsementProcessStateBaseData.ENDRPROCSTATEKEY;
                    break;
                case "APLICENDRTYPEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    _value = _endorsementProcessStateBaseData.APLICENDRTYPEKEY;
                    break;
                case "APLICPROCESSSTATEKEY":
                    if (CanAutoLoad(name))
                    {
                        LoadByKey();
                    }
                    _value = _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY;
                    break;
                default:
                    _value = base.GetDataValue(name);
                    break;
            }

            return _value;
        }

        /// <summary>
        /// This method is used to populate a ComponentSchemaTable that defines the schema for the component.
        /// </summary>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return EndorsementProcessStateBase.GetSchemaTable(out oTable);
        }

        /// <summary>
        /// This method is used to populate a ComponentSchemaTable that defines the schema for the component.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return EndorsementProcessStateBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// Sets the value of a member by name.
        /// </summary>
        /// <param name="name">The name of the member to be set.</param>
        /// <param name="value">The new value of the member.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result l_Result = Result.Success;
            switch (name.ToUpper())
            {
                case "ENDRPROCSTATEKEY":
                    {
                        if (value is System.Int32)
                        {
                            if ((int)value != _endorsementProcessStateBaseData.ENDRPROCSTATEKEY)
                            {
                                _endorsementProcessStateBaseData.SetDirty("ENDRPROCSTATEKEY");
                                if (true) IsValid = false; if (true) IsLoaded = false;
                                NotifyParent();
                                _endorsementProcessStateBaseData.ENDRPROCSTATEKEY = (int)value;
                                InternalOnPropertyChanged("ENDRPROCSTATEKEY", _endorsementProcessStateBaseData.ENDRPROCSTATEKEY);
                            }
                            if (IsEmptyValue(value))
                            {
                                _endorsementProcessStateBaseData.SetNull("ENDRPROCSTATEKEY");
                            }
                            else
                            {
                                _endorsementProcessStateBaseData.SetNotNull("ENDRPROCSTATEKEY");
                            }
                        }
                        else
                        {
                            l_Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.Int32).ToString(), Convert.ToString(value) }));
                        }
                        break;
                    }


                case "APLICENDRTYPEKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is System.Int32)
                        {
                            if ((int)value != _endorsementProcessStateBaseData.APLICENDRTYPEKEY)
                            {
                                _endorsementProcessStateBaseData.SetDirty("APLICENDRTYPEKEY");
                                if (true) IsValid = false;
                                _endorsementProcessStateBaseData.APLICENDRTYPEKEY = (int)value;
                                InternalOnPropertyChanged("APLICENDRTYPEKEY", _endorsementProcessStateBaseData.APLICENDRTYPEKEY);
                                if (IsEmptyValue(value)) SetDataValue("ENDRPROCSTATEKEY", NullDefault.IntDefault);
                            }
                            if (IsEmptyValue(value))
                            {
                                _endorsementProcessStateBaseData.SetNull("APLICENDRTYPEKEY");
                            }
                            else
                            {
                                _endorsementProcessStateBaseData.SetNotNull("APLICENDRTYPEKEY");
                            }
                        }
                        else
                        {
                            l_Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.Int32).ToString(), Convert.ToString(value) }));
                        }
                        break;
                    }


                case "APLICPROCESSSTATEKEY":
                    {
                        if (CanAutoLoad(name))
                        {
                            LoadByKey();
                        }
                        
                        if (value is System.Int32)
                        {
                            if ((int)value != _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY)
                            {
                                _endorsementProcessStateBaseData.SetDirty("APLICPROCESSSTATEKEY");
                                if (true) IsValid = false;
                                _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY = (int)value;
                                InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY);
                                if (IsEmptyValue(value)) SetDataValue("ENDRPROCSTATEKEY", NullDefault.IntDefault);
                            }
                            if (IsEmptyValue(value))
                            {
                                _endorsementProcessStateBaseData.SetNull("APLICPROCESSSTATEKEY");
                            }
                            else
                            {
                                _endorsementProcessStateBaseData.SetNotNull("APLICPROCESSSTATEKEY");
                            }
                        }
                        else
                        {
                            l_Result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(System.Int32).ToString(), Convert.ToString(value) }));
                        }
                        break;
                    }


                default:
                    l_Result = base.SetDataValue(name, value);
                    break;
            }
            return l_Result;
        }

		/// <summary>
		/// Sets all properties to their logical default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			/*** default values for the class member variables belonging to the this class ***/
            _endorsementProcessStateBaseData.ADDBY = NullDefault.StringDefault;
            _endorsementProcessStateBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _endorsementProcessStateBaseData.APLICENDRTYPEKEY = NullDefault.IntDefault;
            _endorsementProcessStateBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
            _endorsementProcessStateBaseData.ENDRPROCSTATEKEY = NullDefault.IntDefault;
            _endorsementProcessStateBaseData.MODBY = NullDefault.StringDefault;
            _endorsementProcessStateBaseData.MODDTTM = NullDefault.DateTimeDefault;
		
			/*** default values for the class member variables inherited from the parent class ***/
			base.SetDefaultValues();
		}

		#endregion
	}

	#region EndorsementProcessStateCollection

    /// <summary>
    /// EndorsementProcessStateCollection - implementation of the <see cref="EndorsementProcessStateCollection"/> class.
    /// </summary>
    /// <remarks>
    /// An EndorsementProcessStateCollection object contains all the non-key columns from the ENDRPROCSTATE table.
    /// </remarks>
    [Serializable()]
    public class EndorsementProcessStateCollection : EndorsementProcessStateCollectionBase, IEndorsementProcessStateCollection
	{
		#region Constructors

		/// <summary>
        /// Construction
		/// </summary>
		public EndorsementProcessStateCollection()
		{
		}

        /// <summary>
        /// Constructs an EndorsementProcessStateCollection from serialized information. 
        /// </summary>
        public EndorsementProcessStateCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

		#endregion
	}

	#endregion
}
