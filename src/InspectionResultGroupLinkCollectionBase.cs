using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Config;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Security;
using Welririx.Core.Business;


namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Represents the abstract class upon which 
	/// Welririx.CDR.BusinessLicense.InspectionResultGroupLinkCollection is based and inherits from the Welririx.Core.Business.LinkComponentCollection class. 
	/// <para><b>File:</b> InspectionResultGroupLinkCollectionBase.cs </para>
	/// <para><b>Product:</b> CDR Licensing </para>
	/// <para><b>Generated:</b> 8/23/2016 11:20:49 AM</para>
	/// <para>Database Table Name: LICINSPRESGRPLINK</para>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Contoso Solutions - Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class InspectionResultGroupLinkCollectionBase : Welririx.Core.Business.LinkComponentCollection, Welririx.CDR.BusinessLicense.IInspectionResultGroupLinkCollectionBase 
	{
        /// <summary>
		/// Strongly typed sub class that maps to the database data store mapping for this data collection.
		/// </summary>
		private InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData _inspectionResultGroupLinkBaseData = new InspectionResultGroupLinkBase.InspectionResultGroupLinkBaseData();

		/// <summary>
		/// ChildMoniker represents the objectname to use when writing messages to the Welririx 
		/// diagnostic log. This property is read-only.
		/// <para>Return Value: Welririx.CDR.BusinessLicense.InspectionResultGroupLink</para>
		/// </summary>
		/// <value>The ChildMoniker string</value>
		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.BusinessLicense.InspectionResultGroupLink"; }
		}


        public InspectionResultGroupLinkCollectionBase()
        {
		    m_sTableName = "LICINSPRESGRPLINK";

			this.KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "FILTERGRP" ) );
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "INSPRES" ) );
        
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP" ));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("INSPRES", "CODE", "LICINSPRESULT" ));

			this.SetDefaultValues();	
        }
        
        public InspectionResultGroupLinkCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context) 
        {
		    m_sTableName = "LICINSPRESGRPLINK";

			this.KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "FILTERGRP" ) );
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef( m_sTableName, "INSPRES" ) );
        
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("FILTERGRP", "LICFILTERGRPKEY", "LICFILTERGRP" ));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("INSPRES", "CODE", "LICINSPRESULT" ));

			this.SetDefaultValues();
        }
		


		/// <summary>
		/// Provides access to the underlying data store for this component. This property is read-only. 
		/// <para>Warning: This is a DataContainer object, NOT an actual DataTable.</para>
		/// </summary>
		/// <value>The underlying data container as an Welririx.Core.Data.DataContainer value.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Exclude)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _inspectionResultGroupLinkBaseData;
			}
		}

		/// <summary>
		/// Gets or sets the FILTERGRP value.
		/// <para>This maps to the ParentDBRef column: FILTERGRP.</para>
		/// <para>The corresponding database table is referenced: LICFILTERGRP.</para>
		/// <para>This column cannot contain null values.</para>
		/// </summary>
		/// <value>The FILTERGRP property is a integer value, null is not supported. The default value is the lower bound value, -2147483647.</value>
		public virtual int FilterGroup
		{
			get 
			{ 
				return _inspectionResultGroupLinkBaseData.FILTERGRP;
			}
			set
			{ 
				bool  fireCommand = false;
				bool  fireEvent   = false;
				
				// Only perform necessary work if value changed.
				if ( _inspectionResultGroupLinkBaseData.FILTERGRP != value )
				{
					// visually mark column as being dirty
					_inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");

					// fire event, if not suppressed
					fireEvent = true;

					// mark component as being dirty
					this.IsValid  = false;

					// Mark component as being unloaded
					this.IsLoaded = false;

					// indicate parent command should 
					// resolve state transition, if allowed
					fireCommand = true;

				} // value check

				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true)
				{
					// set flag to indicate this column contains a null value.
					_inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");

					// set value to component null default value
					_inspectionResultGroupLinkBaseData.FILTERGRP = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{

					// set flag to indicate this column no longer contains null
					_inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");

					// set value to converted input value
					_inspectionResultGroupLinkBaseData.FILTERGRP = (int) value;

				}


				// Notice that we should fire this event even if the value 
				// doesn't change because we'd still like to cause the 
				// parent to fire.
				if ( fireCommand )
				{
					this.NotifyParent();
				}
				
				// Notice that we should fire this event even if the value 
				// doesn't change because Nullable might have changed.
				if ( fireEvent )
				{
					this.InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);
				}
				
				
			}
		}

		/// <summary>
		/// Gets or sets the INSPRES value.
		/// <para>This maps to the ParentDBRef column: INSPRES.</para>
		/// <para>The corresponding database table is referenced: LICINSPRESULT.</para>
		/// <para>This column cannot contain null values.</para>
		/// </summary>
		/// <value>The INSPRES property is a string value, null is not supported. The default value is: ~</value>
		public virtual string InspectionResult
		{
			get 
			{ 
				return _inspectionResultGroupLinkBaseData.INSPRES;
			}
			set
			{ 
				bool  fireCommand = false;
				bool  fireEvent   = false;
				
				// Only perform necessary work if value changed.
				if ( _inspectionResultGroupLinkBaseData.INSPRES != value )
				{
					// visually mark column as being dirty
					_inspectionResultGroupLinkBaseData.SetDirty("INSPRES");

					// fire event, if not suppressed
					fireEvent = true;

					// mark component as being dirty
					this.IsValid  = false;

					// Mark component as being unloaded
					this.IsLoaded = false;

					// indicate parent command should 
					// resolve state transition, if allowed
					fireCommand = true;

				} // value check

				if (Welririx.Core.Business.Component.IsEmptyValue(value) == true)
				{
					// set flag to indicate this column contains a null value.
					_inspectionResultGroupLinkBaseData.SetNull("INSPRES");

					// set value to component null default value
					_inspectionResultGroupLinkBaseData.INSPRES = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{

					// set flag to indicate this column no longer contains null
					_inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");

					// set value to converted input value
					_inspectionResultGroupLinkBaseData.INSPRES = (string) value;

				}


				// Notice that we should fire this event even if the value 
				// doesn't change because we'd still like to cause the 
				// parent to fire.
				if ( fireCommand )
				{
					this.NotifyParent();
				}
				
				// Notice that we should fire this event even if the value 
				// doesn't change because Nullable might have changed.
				if ( fireEvent )
				{
					this.InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);
				}
				
				
			}
		}



		/// <summary>
		/// Gets the SystemLicense name attached to this DataCollection. This
		/// property is read-only. Derived from Welririx.CDR.BusinessLicense.InspectionResultGroupLink
		/// </summary>
		/// <value>The SystemLicense value</value>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}

		}



		/// <summary>
		/// Overridden. See Welririx.Core.Business.Component class header for details.
		/// </summary>
		/// <param name="name">A Welririx.CDR.BusinessLicense.InspectionResultGroupLinkData property name.</param>
		/// <returns>The property value.</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			switch (name.ToUpper())
			{
								
				case "FILTERGRP":
					oValue = _inspectionResultGroupLinkBaseData.FILTERGRP;
					break;
				case "INSPRES":
					oValue = _inspectionResultGroupLinkBaseData.INSPRES;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}

			return oValue;
			
		}
			
		/// <summary>
		/// Overridden. See Welririx.Core.Business.Component class header for details.
		/// </summary>
		/// <param name="oTable">A DataTable where the data is stored.</param>
		/// <returns>
		/// Completion Code with the following possible values:
		/// <list type="disc">
		///		<item>
		///			<description> Welririx.Core.Result.Success </description>
		///		</item>
		///		<item>
		///			<description> Welririx.Core.Result of Warning or Error </description>
		///		</item>
		/// </list>
		/// </returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return InspectionResultGroupLinkBase.GetSchemaTable( out oTable );
		}

		/// <summary>
		/// Overridden. See Welririx.Core.Business.Component class header for details.
		/// </summary>
		/// <param name="oTable">A SchemaTable where the data is stored.</param>
		/// <returns>
		/// Completion Code with the following possible values:
		/// <list type="disc">
		///		<item>
		///			<description> Welririx.Core.Result.Success </description>
		///		</item>
		///		<item>
		///			<description> Welririx.Core.Result of Warning or Error </description>
		///		</item>
		/// </list>
		/// </returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			oTable = null;
			return InspectionResultGroupLinkBase.GetSchemaTable(out oTable);
		}

	
		/// <summary>
		/// Overridden. See Welririx.Core.Business.Component class header for details.
		/// </summary>
		/// <param name="name">A Welririx.CDR.BusinessLicense.InspectionResultGroupLinkData property name.</param>
		/// <param name="value">The object value to set.</param>
		/// <returns>
		/// Completion Code with the following possible values:
		/// <list type="disc">
		///		<item>
		///			<description> Welririx.Core.Result.Success </description>
		///		</item>
		///		<item>
		///			<description> Welririx.Core.Result of Warning or Error </description>
		///		</item>
		/// </list>
		/// </returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Result.Success;
			
			switch (name.ToUpper())
			{
								
				case "FILTERGRP":
					if ( value is int)
					{
						if ( (int) value != _inspectionResultGroupLinkBaseData.FILTERGRP )
						{
							_inspectionResultGroupLinkBaseData.SetDirty("FILTERGRP");
							this.IsValid  = false;
							this.IsLoaded = false;
							
							_inspectionResultGroupLinkBaseData.FILTERGRP = (int) value;
							this.NotifyParent();

						   	this.InternalOnPropertyChanged("FILTERGRP", _inspectionResultGroupLinkBaseData.FILTERGRP);

						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value) == true)
						{
							// set flag to indicate this column contains a null value.
							_inspectionResultGroupLinkBaseData.SetNull("FILTERGRP");
							
						}
						else
						{
							// set flag to indicate this column no longer contains null
							_inspectionResultGroupLinkBaseData.SetNotNull("FILTERGRP");
						}
						
						
					}
					else
					{
						oResult = new Result( 28011L,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, (string) "System.Int32", Convert.ToString(value) }) );
					}
					break;
				case "INSPRES":
					if ( value is string)
					{
						if ( (string) value != _inspectionResultGroupLinkBaseData.INSPRES )
						{
							_inspectionResultGroupLinkBaseData.SetDirty("INSPRES");
							this.IsValid  = false;
							this.IsLoaded = false;
							
							_inspectionResultGroupLinkBaseData.INSPRES = (string) value;
							this.NotifyParent();

						   	this.InternalOnPropertyChanged("INSPRES", _inspectionResultGroupLinkBaseData.INSPRES);

						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value) == true)
						{
							// set flag to indicate this column contains a null value.
							_inspectionResultGroupLinkBaseData.SetNull("INSPRES");
							
						}
						else
						{
							// set flag to indicate this column no longer contains null
							_inspectionResultGroupLinkBaseData.SetNotNull("INSPRES");
						}
						
						
					}
					else
					{
						oResult = new Result( 28011L,
							ResultSeverity.Error,
							LoadLocalString("Component_ErrorInvalidValue", new string[] { name, (string) "System.String", Convert.ToString(value) }) );
					}
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}

			return oResult;			
			
		}
		
		/// <summary>
		/// Overridden. See Welririx.Core.Business.Component class header for details.
		/// </summary>
		public override void SetDefaultValues()
		{
			_inspectionResultGroupLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionResultGroupLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_inspectionResultGroupLinkBaseData.FILTERGRP = Welririx.Core.Business.NullDefault.IntDefault;
			_inspectionResultGroupLinkBaseData.INSPRES = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionResultGroupLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_inspectionResultGroupLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;


			base.SetDefaultValues ();
		}

	}
}
