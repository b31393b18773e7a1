#region auto-generated code
namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Security;

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ConditionTypeCollectionBase : ComponentCollection, IConditionTypeCollectionBase
	{
		#region Schema

		private ConditionTypeBase.ConditionTypeBaseData _conditionTypeBaseData = new ConditionTypeBase.ConditionTypeBaseData();

		#endregion

		#region Initialization

		public ConditionTypeCollectionBase()
		{
			this.m_sTableName = "LICCONDTYPE";

			KeyColumns.Add(new DBRef(m_sTableName,"APLICCONDTYPEKEY"));

			// ID Columns
			IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));

			ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));

			this.SetDefaultValues();
		}
		public ConditionTypeCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this.m_sTableName = "LICCONDTYPE";

			KeyColumns.Add(new DBRef(m_sTableName,"APLICCONDTYPEKEY"));

			// ID Columns
			IDColumns.Add(new DBRef(m_sTableName, "CONDTYPE"));
			IDColumns.Add(new DBRef(m_sTableName, "DESCRIPT"));
			IDColumns.Add(new DBRef(m_sTableName, "APLICDEFNKEY"));

			ParentLinkages.Add(new DBParentLinkage("APLICDEFNKEY", "APLICDEFNKEY", "LICTYPE"));

			this.SetDefaultValues();
		}

		#endregion

		#region Properties

		/// <summary>
		/// The moniker used in getting a child type creator.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.ConditionType";
			}
		}

		/// <summary> 'AddOnConditionFormula' (ADDCONDFRMLA) Database field value or component property value.</summary>
		public virtual int AddOnConditionFormula
		{
			get
			{
				// Will force Load-By-Key when needed.
				if (this.CanAutoLoad("ADDCONDFRMLA"))
				{
					this.LoadByKey();
				}
				return _conditionTypeBaseData.ADDCONDFRMLA;
			}
			set
			{
				// Will force Load-By-Key when needed.
				if (this.CanAutoLoad("ADDCONDFRMLA"))
				{
					this.LoadByKey();
				}
				// Set local value.
				bool fireEvent = false;
				if (_conditionTypeBaseData.ADDCONDFRMLA != value)
				{
					_conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
					fireEvent = true;
				}

				// Set null status.
				if (Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("ADDCONDFRMLA");
					_conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
					_conditionTypeBaseData.ADDCONDFRMLA = value;
				}

				if (fireEvent)
				{
					this.InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		/// <summary> 'AddOnProcessState' (APLICPROCESSSTATEKEY) Database field value or component property value.</summary>
		public virtual int AddOnProcessState
		{
			get
			{
				// Will force Load-By-Key when needed.
				if (this.CanAutoLoad("APLICPROCESSSTATEKEY"))
				{
					this.LoadByKey();
				}
				return _conditionTypeBaseData.APLICPROCESSSTATEKEY;
			}
			set
			{
				// Will force Load-By-Key when needed.
				if (this.CanAutoLoad("APLICPROCESSSTATEKEY"))
				{
					this.LoadByKey();
				}
				// Set local value.
				bool fireEvent = false;
				if (_conditionTypeBaseData.APLICPROCESSSTATEKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
					fireEvent = true;
				}

				// Set null status.
				if (Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APLICPROCESSSTATEKEY");
					_conditionTypeBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
					_conditionTypeBaseData.APLICPROCESSSTATEKEY = value;
				}

				if (fireEvent)
				{
					this.InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _conditionTypeBaseData.APLICPROCESSSTATEKEY);
				}
			}
		}

		/// <summary> 'ConditionTypeKey' (APLICCONDTYPEKEY) Key Field for this component.</summary>
		public virtual int ConditionTypeKey
		{
			get
			{
				// Key field.
				return _conditionTypeBaseData.APLICCONDTYPEKEY;
			}
			set
			{

				// Set local value.
				bool triggerReload = false;
				bool fireEvent = false;
				if (_conditionTypeBaseData.APLICCONDTYPEKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APLICCONDTYPEKEY");
					fireEvent = true;

					// Key Field changes
					this.IsValid = false;
					this.IsLoaded = false;
					triggerReload = true;
				}

				// Set null status.
				if (Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APLICCONDTYPEKEY");
					_conditionTypeBaseData.APLICCONDTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APLICCONDTYPEKEY");
					_conditionTypeBaseData.APLICCONDTYPEKEY = value;
				}

				if (triggerReload)
				{
					this.NotifyParent();
				}

				if (fireEvent)
				{
					this.InternalOnPropertyChanged("APLICCONDTYPEKEY", _conditionTypeBaseData.APLICCONDTYPEKEY);
				}
			}
		}

		/// <summary> 'LicenseType' (APLICDEFNKEY) Database field value or component property value.</summary>
		public virtual int LicenseType
		{
			get
			{
				// Will force Load-By-Key when needed.
				if (this.CanAutoLoad("APLICDEFNKEY"))
				{
					this.LoadByKey();
				}
				return _conditionTypeBaseData.APLICDEFNKEY;
			}
			set
			{
				// Will force Load-By-Key when needed.
				if (this.CanAutoLoad("APLICDEFNKEY"))
				{
					this.LoadByKey();
				}
				// Set local value.
				bool fireEvent = false;
				if (_conditionTypeBaseData.APLICDEFNKEY != value)
				{
					_conditionTypeBaseData.SetDirty("APLICDEFNKEY");
					fireEvent = true;

					// Field changes the key.
					IsValid = false;

					// Parent Key must be set to default value
					if (Component.IsEmptyValue(value))
					{	
					    ConditionTypeKey = NullDefault.IntDefault;
					}
				}

				// Set null status.
				if (Component.IsEmptyValue(value))
				{
					_conditionTypeBaseData.SetNull("APLICDEFNKEY");
					_conditionTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
				}
				else
				{
					_conditionTypeBaseData.SetNotNull("APLICDEFNKEY");
					_conditionTypeBaseData.APLICDEFNKEY = value;
				}

				if (fireEvent)
				{
					this.InternalOnPropertyChanged("APLICDEFNKEY", _conditionTypeBaseData.APLICDEFNKEY);
				}
			}
		}

		/// <summary>
		/// Override this get-only property to return a string value identifying the subsystem (License system, Default settings system, etc)
		/// for the exception reporting id.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.InternalOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._conditionTypeBaseData;
			}
		}

		#endregion

		#region Methods
		
		public override object GetDataValue(string name)
		{
			object oRet = null;
			switch (name.ToUpper())
			{
				case "ADDCONDFRMLA":
					// Will force Load-By-Key when needed.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _conditionTypeBaseData.ADDCONDFRMLA;
					break;
				case "APLICCONDTYPEKEY":
					oRet = _conditionTypeBaseData.APLICCONDTYPEKEY;
					break;
				case "APLICDEFNKEY":
					// Will force Load-By-Key when needed.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _conditionTypeBaseData.APLICDEFNKEY;
					break;
				case "APLICPROCESSSTATEKEY":
					// Will force Load-By-Key when needed.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					oRet = _conditionTypeBaseData.APLICPROCESSSTATEKEY;
					break;
				default:
					oRet = base.GetDataValue(name);
					break;
			}

			return oRet;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ConditionTypeBase.GetSchemaTable( out oTable );
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ConditionTypeBase.GetSchemaTable( out oTable );
		}
		
		/// <summary> Set a column value, don't touch the database.
		///</summary>
		public override Result SetDataValue(string name, object value)
		{
			Result oRet = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDCONDFRMLA":
					// Will force Load-By-Key when needed.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						// Set local value.
						if ((int)value != _conditionTypeBaseData.ADDCONDFRMLA)
						{
							_conditionTypeBaseData.SetDirty("ADDCONDFRMLA");
							_conditionTypeBaseData.ADDCONDFRMLA = (int)value;
							this.InternalOnPropertyChanged("ADDCONDFRMLA", _conditionTypeBaseData.ADDCONDFRMLA);
						}

						// Set null status.
						if (Component.IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						oRet = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APLICCONDTYPEKEY":
					if (value is int)
					{
						// Set local value.
						if ((int)value != _conditionTypeBaseData.APLICCONDTYPEKEY)
						{
							_conditionTypeBaseData.SetDirty("APLICCONDTYPEKEY");

							// Key Field changes
							this.IsValid = false;
							this.IsLoaded = false;
							_conditionTypeBaseData.APLICCONDTYPEKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("APLICCONDTYPEKEY", _conditionTypeBaseData.APLICCONDTYPEKEY);
						}

						// Set null status.
						if (Component.IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("APLICCONDTYPEKEY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("APLICCONDTYPEKEY");
						}
					}
					else
					{
						oRet = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APLICDEFNKEY":
					// Will force Load-By-Key when needed.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						// Set local value.
						if ((int)value != _conditionTypeBaseData.APLICDEFNKEY)
						{
							_conditionTypeBaseData.SetDirty("APLICDEFNKEY");

							// Field changes the key.
							IsValid = false;
							_conditionTypeBaseData.APLICDEFNKEY = (int)value;
							this.InternalOnPropertyChanged("APLICDEFNKEY", _conditionTypeBaseData.APLICDEFNKEY);

							// Parent Key must be set to default value
							if (Component.IsEmptyValue(value))
							{	
							    SetDataValue("APLICCONDTYPEKEY", NullDefault.IntDefault);
							}
						}

						// Set null status.
						if (Component.IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("APLICDEFNKEY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("APLICDEFNKEY");
						}
					}
					else
					{
						oRet = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				case "APLICPROCESSSTATEKEY":
					// Will force Load-By-Key when needed.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						// Set local value.
						if ((int)value != _conditionTypeBaseData.APLICPROCESSSTATEKEY)
						{
							_conditionTypeBaseData.SetDirty("APLICPROCESSSTATEKEY");
							_conditionTypeBaseData.APLICPROCESSSTATEKEY = (int)value;
							this.InternalOnPropertyChanged("APLICPROCESSSTATEKEY", _conditionTypeBaseData.APLICPROCESSSTATEKEY);
						}

						// Set null status.
						if (Component.IsEmptyValue(value))
						{
							_conditionTypeBaseData.SetNull("APLICPROCESSSTATEKEY");
						}
						else
						{
							_conditionTypeBaseData.SetNotNull("APLICPROCESSSTATEKEY");
						}
					}
					else
					{
						oRet = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				default:
					oRet = base.SetDataValue(name, value);
					break;
			}

			return oRet;
		}

		/// <summary> Set collections default values.
		///</summary>
		public override void SetDefaultValues()
		{
			_conditionTypeBaseData.ADDBY = NullDefault.StringDefault;
			_conditionTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
			_conditionTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.APLICCONDTYPEKEY = NullDefault.IntDefault;
			_conditionTypeBaseData.APLICDEFNKEY = NullDefault.IntDefault;
			_conditionTypeBaseData.APLICPROCESSSTATEKEY = NullDefault.IntDefault;
			_conditionTypeBaseData.COMMENTS = NullDefault.StringDefault;
			_conditionTypeBaseData.CONDTYPE = NullDefault.StringDefault;
			_conditionTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_conditionTypeBaseData.DPDESC = NullDefault.StringDefault;
			_conditionTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.INTERNALONLYFLAG = NullDefault.StringDefault;
			_conditionTypeBaseData.MODBY = NullDefault.StringDefault;
			_conditionTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_conditionTypeBaseData.SUPREQD = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
#endregion
