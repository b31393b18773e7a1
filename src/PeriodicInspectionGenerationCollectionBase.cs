using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// This is the System behavior class for the PeriodicInspectionGenerationCollection object.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
	public class PeriodicInspectionGenerationCollectionBase : ComponentCollection, IPeriodicInspectionGenerationCollectionBase
	{
		/// <summary>
		/// This is the UnderlyingDataStore that will be passed on to the childrens data 
		/// </summary>
		private PeriodicInspectionGenerationBase.PeriodicInspectionGenerationBaseData _periodicInspectionGenerationBaseData = new PeriodicInspectionGenerationBase.PeriodicInspectionGenerationBaseData();

		/// <summary>
		/// Constructor, the table name and key columns are set to their default values
		/// </summary>
		public PeriodicInspectionGenerationCollectionBase() : base()
		{
			// The table name must be set before the key column is built, because DBRef takes it as
			// an argument.
			m_sTableName = "LICPERDINSPGEN";
			
			//Load Keys
			KeyColumns.Add(new DBRef(m_sTableName, "APLICPERDGENKEY"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor, used for deserialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public PeriodicInspectionGenerationCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "LICPERDINSPGEN";
			
			//Load Keys
			KeyColumns.Add(new DBRef(m_sTableName, "APLICPERDGENKEY"));
			// The deserialization constructor repeats the table, key and default setup, so a
			// deserialized collection has the same key column as a new one.
			SetDefaultValues();
		}

		#region Component properties and methods

		/// <summary>
		/// Gets the moniker name of the child class.  Used by the 
		/// ObjectBuilder to create child objects.  
		/// Must be overridden by child classes
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CDR.BusinessLicense.PeriodicInspectionGeneration";
			}
		}
		#endregion

		#region Public Properties 

		/// <summary>
		/// Gets or sets the periodic inspection generation key.
		/// </summary>
		public virtual int PeriodicInspectionGenerationKey
		{
			get
			{
				return this._periodicInspectionGenerationBaseData.APLICPERDGENKEY;
			}
			set
			{
				bool isChildNotifyRequired = false;
				bool isSpecialColumnRefresh = false;
				// Only a real change marks the column dirty and invalidates the loaded state;
				// setting the same value leaves IsValid and IsLoaded untouched.
				if( _periodicInspectionGenerationBaseData.APLICPERDGENKEY != value )
				{
					_periodicInspectionGenerationBaseData.SetDirty("APLICPERDGENKEY");
					isSpecialColumnRefresh = true;
					this.IsValid = false;
					this.IsLoaded = false;
					isChildNotifyRequired = true;
				}
				// An empty value is stored as the integer null default and flagged null, so the
				// column is written as null rather than as that number.
				if( Component.IsEmptyValue(value) ) 
				{
					_periodicInspectionGenerationBaseData.SetNull("APLICPERDGENKEY");
					_periodicInspectionGenerationBaseData.APLICPERDGENKEY = NullDefault.IntDefault;
				}
				else
				{
					_periodicInspectionGenerationBaseData.SetNotNull("APLICPERDGENKEY");
					_periodicInspectionGenerationBaseData.APLICPERDGENKEY = value;
				}
				// Parent and property-change notices are sent only after the stored value and its
				// null flag are final, so listeners read the settled value.
				if(isChildNotifyRequired) this.NotifyParent();
				if(isSpecialColumnRefresh) InternalOnPropertyChanged("APLICPERDGENKEY",(object)_periodicInspectionGenerationBaseData.APLICPERDGENKEY);
			}
		}

		/// <summary>
		/// Gets the license name of the system this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

        #endregion

		#region Component data

		/// <summary>
		/// Gets the underlying data store.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.DoNotDisplay)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._periodicInspectionGenerationBaseData;
			}
		}

		/// <summary>
		/// Gets the value of the named column.
		/// </summary>
		/// <param name="name">
		/// A <see cref="System.String"/>
		/// </param>
		/// <returns>
		/// A <see cref="System.Object"/>
		/// </returns>
		public override object GetDataValue(string name)
		{
			object v = null;
			// Column names are matched case-insensitively; any name other than the key is resolved
			// by the base class.
			string key = name.ToUpper();
			switch(key)
			{
				case "APLICPERDGENKEY":
					v = this._periodicInspectionGenerationBaseData.APLICPERDGENKEY;
					break;

				default:
					v = base.GetDataValue(name);
					break;
			}
			return v;
		}

		/// <summary>
		/// Get the schema table
		/// </summary>
		/// <param name="oTable"></param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// return the static method
			return PeriodicInspectionGenerationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the schema table
		/// </summary>
		/// <param name="oTable"></param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			// return the static method
			return PeriodicInspectionGenerationBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// This method allows for setting of the values on the Data Store object.
		/// </summary>
		/// <param name="name">Property to set</param>
		/// <param name="value">The new value</param>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			string key = name.ToUpper();
			switch (key)
			{
				case "APLICPERDGENKEY": // PRIMARY KEY  
					// Only a boxed Int32 is accepted; a long or string holding the same number is
					// rejected with error 28011.
					if (value is Int32)
					{
						if ((Int32)value != _periodicInspectionGenerationBaseData.APLICPERDGENKEY)
						{
							this._periodicInspectionGenerationBaseData.SetDirty("APLICPERDGENKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							this._periodicInspectionGenerationBaseData.APLICPERDGENKEY = (Int32) value;
							// Unlike the property setter, the change notices here fire before the
							// null flag is updated, so a listener may see the previous null state.
							this.NotifyParent();
							InternalOnPropertyChanged("APLICPERDGENKEY",(object)_periodicInspectionGenerationBaseData.APLICPERDGENKEY);
							
						}
						// The null flag is refreshed even when the value is unchanged.
						if (Component.IsEmptyValue(value)) 
						{
							this._periodicInspectionGenerationBaseData.SetNull("APLICPERDGENKEY");
						}
						else 
						{
							this._periodicInspectionGenerationBaseData.SetNotNull("APLICPERDGENKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Fatal, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;


				default:
					// Unknown columns return the base result directly instead of falling through
					// to the local result.
					return base.SetDataValue(name, value);
			}
			return result;
		}

		/// <summary>
		/// Set default values
		/// </summary>
		public override void SetDefaultValues()
		{
			// Every column of the underlying data starts at its type's null default, including
			// audit and timing columns that the collection has no properties for.
			this._periodicInspectionGenerationBaseData.ADDBY = NullDefault.StringDefault;
			this._periodicInspectionGenerationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._periodicInspectionGenerationBaseData.APLICPERDGENKEY = NullDefault.IntDefault;
			this._periodicInspectionGenerationBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			this._periodicInspectionGenerationBaseData.MODBY = NullDefault.StringDefault;
			this._periodicInspectionGenerationBaseData.MODDTTM = NullDefault.DateTimeDefault;
			this._periodicInspectionGenerationBaseData.NOINSP = NullDefault.IntDefault;
			this._periodicInspectionGenerationBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			this._periodicInspectionGenerationBaseData.TASKKEY = NullDefault.IntDefault;
			// The base defaults are applied after this component's columns, so the base class sets
			// its own state last.
			base.SetDefaultValues();
		}

	
		#endregion
	}
}
