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
	/// The LicenseInspectionAssignmentGroupBase class is the base class for the LicenseInspectionAssignmentGroup business component: a named group
	/// that inspection assignments are assigned to (table LICINSPASSGNGROUP).
	/// </summary>
    [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LicenseInspectionAssignmentGroupBase : Component, ILicenseInspectionAssignmentGroupBase
	{
        [Serializable, GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseInspectionAssignmentGroupBaseData : ComponentData<LicenseInspectionAssignmentGroupBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public string ASSGNGROUP;
            public int ASSGNGRPKEY;
            public System.DateTime EFFDATE;
            public System.DateTime EXPDATE;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string OBJMODEL;
            public string PROPERTY;

            public LicenseInspectionAssignmentGroupBaseData() : base(10)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int idx = -1;
                switch ((name.ToUpper()))
                {
                    case "ADDBY":
                        idx = 0;
                        break;
                    case "ADDDTTM":
                        idx = 1;
                        break;
                    case "ASSGNGROUP":
                        idx = 2;
                        break;
                    case "ASSGNGRPKEY":
                        idx = 3;
                        break;
                    case "EFFDATE":
                        idx = 4;
                        break;
                    case "EXPDATE":
                        idx = 5;
                        break;
                    case "MODBY":
                        idx = 6;
                        break;
                    case "MODDTTM":
                        idx = 7;
                        break;
                    case "OBJMODEL":
                        idx = 8;
                        break;
                    case "PROPERTY":
                        idx = 9;
                        break;
                }

                return idx;
            }

            protected override void Copy(LicenseInspectionAssignmentGroupBaseData from, LicenseInspectionAssignmentGroupBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ASSGNGROUP = from.ASSGNGROUP;
                to.ASSGNGRPKEY = from.ASSGNGRPKEY;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.OBJMODEL = from.OBJMODEL;
                to.PROPERTY = from.PROPERTY;
            }
        }   // end class LicenseInspectionAssignmentGroupBaseData

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		private LicenseInspectionAssignmentGroupBaseData _licenseInspectionAssignmentGroupBaseData = new LicenseInspectionAssignmentGroupBaseData();

		#region Constructors
		public LicenseInspectionAssignmentGroupBase() : base()
		{
			m_sTableName = "LICINSPASSGNGROUP";
			KeyColumns.Add( new DBRef( m_sTableName, "ASSGNGRPKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "ASSGNGROUP" ) );

			SetDefaultValues();
		}

		public LicenseInspectionAssignmentGroupBase( SerializationInfo info, StreamingContext context ) : base(info,context)
		{
			m_sTableName = "LICINSPASSGNGROUP";
			KeyColumns.Add( new DBRef( m_sTableName, "ASSGNGRPKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "ASSGNGROUP" ) );

			SetDefaultValues();
		}

		#endregion Constructors

		#region Public

        /// <summary>
        /// User who added the record (column LICINSPASSGNGROUP.ADDBY).
        /// </summary>
		public virtual string AddBy
		{
			get
			{
				if (this.CanAutoLoad("ADDBY"))
				{
					this.LoadByKey();
				}
				return _licenseInspectionAssignmentGroupBaseData.ADDBY;
			}
			set
			{
				if (this.CanAutoLoad("ADDBY"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseInspectionAssignmentGroupBaseData.ADDBY != value )
				{
					_licenseInspectionAssignmentGroupBaseData.SetDirty("ADDBY");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseInspectionAssignmentGroupBaseData.SetNull("ADDBY");
					_licenseInspectionAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
				}
				else
				{
					_licenseInspectionAssignmentGroupBaseData.SetNotNull("ADDBY");
					_licenseInspectionAssignmentGroupBaseData.ADDBY = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("ADDBY", _licenseInspectionAssignmentGroupBaseData.ADDBY);
				}
			}
		}

        /// <summary>
        /// Date and time the record was added (column LICINSPASSGNGROUP.ADDDTTM).
        /// </summary>
		public virtual System.DateTime AddDateTime
		{
			get
			{
				if (this.CanAutoLoad("ADDDTTM"))
				{
					this.LoadByKey();
				}
				return _licenseInspectionAssignmentGroupBaseData.ADDDTTM;
			}
			set
			{
				if (this.CanAutoLoad("ADDDTTM"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseInspectionAssignmentGroupBaseData.ADDDTTM != value )
				{
					_licenseInspectionAssignmentGroupBaseData.SetDirty("ADDDTTM");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseInspectionAssignmentGroupBaseData.SetNull("ADDDTTM");
					_licenseInspectionAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseInspectionAssignmentGroupBaseData.SetNotNull("ADDDTTM");
					_licenseInspectionAssignmentGroupBaseData.ADDDTTM = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("ADDDTTM", _licenseInspectionAssignmentGroupBaseData.ADDDTTM);
				}
			}
		}

        /// <summary>
        /// Name of the assignment group (column LICINSPASSGNGROUP.ASSGNGROUP).
        /// </summary>
		public virtual string AssignmentGroup
		{
			get
			{
				if (this.CanAutoLoad("ASSGNGROUP"))
				{
					this.LoadByKey();
				}
				return _licenseInspectionAssignmentGroupBaseData.ASSGNGROUP;
			}
			set
			{
				if (this.CanAutoLoad("ASSGNGROUP"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseInspectionAssignmentGroupBaseData.ASSGNGROUP != value )
				{
					_licenseInspectionAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
					bChanged = true;
					IsValid = false;
					if ( IsEmptyValue(value) )
					{
						AssignmentGroupKey = NullDefault.IntDefault;
					}
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseInspectionAssignmentGroupBaseData.SetNull("ASSGNGROUP");
					_licenseInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
				}
				else
				{
					_licenseInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
					_licenseInspectionAssignmentGroupBaseData.ASSGNGROUP = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("ASSGNGROUP", _licenseInspectionAssignmentGroupBaseData.ASSGNGROUP);
				}
			}
		}

        /// <summary>
        /// Surrogate key of the assignment group (column LICINSPASSGNGROUP.ASSGNGRPKEY).
        /// </summary>
		public virtual int AssignmentGroupKey
		{
			get
			{
				return _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
			}
			set
			{
				bool bChanged = false;
				if ( _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY != value )
				{
					_licenseInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
					_licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
					_licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY = value;
				}
				if ( bChanged == true )
				{
					// Notify the parent of the change.
					NotifyParent();
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("ASSGNGRPKEY", _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
				}
			}
		}

        /// <summary>
        /// Date the assignment group becomes effective (column LICINSPASSGNGROUP.EFFDATE).
        /// </summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (this.CanAutoLoad("EFFDATE"))
				{
					this.LoadByKey();
				}
				return _licenseInspectionAssignmentGroupBaseData.EFFDATE;
			}
			set
			{
				if (this.CanAutoLoad("EFFDATE"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseInspectionAssignmentGroupBaseData.EFFDATE != value )
				{
					_licenseInspectionAssignmentGroupBaseData.SetDirty("EFFDATE");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseInspectionAssignmentGroupBaseData.SetNull("EFFDATE");
					_licenseInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseInspectionAssignmentGroupBaseData.SetNotNull("EFFDATE");
					_licenseInspectionAssignmentGroupBaseData.EFFDATE = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("EFFDATE", _licenseInspectionAssignmentGroupBaseData.EFFDATE);
				}
			}
		}

        /// <summary>
        /// Date the assignment group expires (column LICINSPASSGNGROUP.EXPDATE).
        /// </summary>
		public virtual System.DateTime ExpirationDate
		{
			get
			{
				if (this.CanAutoLoad("EXPDATE"))
				{
					this.LoadByKey();
				}
				return _licenseInspectionAssignmentGroupBaseData.EXPDATE;
			}
			set
			{
				if (this.CanAutoLoad("EXPDATE"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseInspectionAssignmentGroupBaseData.EXPDATE != value )
				{
					_licenseInspectionAssignmentGroupBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseInspectionAssignmentGroupBaseData.SetNull("EXPDATE");
					_licenseInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseInspectionAssignmentGroupBaseData.SetNotNull("EXPDATE");
					_licenseInspectionAssignmentGroupBaseData.EXPDATE = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("EXPDATE", _licenseInspectionAssignmentGroupBaseData.EXPDATE);
				}
			}
		}

        /// <summary>
        /// User who last modified the record (column LICINSPASSGNGROUP.MODBY).
        /// </summary>
		public virtual string ModBy
		{
			get
			{
				if (this.CanAutoLoad("MODBY"))
				{
					this.LoadByKey();
				}
				return _licenseInspectionAssignmentGroupBaseData.MODBY;
			}
			set
			{
				if (this.CanAutoLoad("MODBY"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseInspectionAssignmentGroupBaseData.MODBY != value )
				{
					_licenseInspectionAssignmentGroupBaseData.SetDirty("MODBY");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseInspectionAssignmentGroupBaseData.SetNull("MODBY");
					_licenseInspectionAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
				}
				else
				{
					_licenseInspectionAssignmentGroupBaseData.SetNotNull("MODBY");
					_licenseInspectionAssignmentGroupBaseData.MODBY = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("MODBY", _licenseInspectionAssignmentGroupBaseData.MODBY);
				}
			}
		}

        /// <summary>
        /// Date and time the record was last modified (column LICINSPASSGNGROUP.MODDTTM).
        /// </summary>
		public virtual System.DateTime ModDateTime
		{
			get
			{
				if (this.CanAutoLoad("MODDTTM"))
				{
					this.LoadByKey();
				}
				return _licenseInspectionAssignmentGroupBaseData.MODDTTM;
			}
			set
			{
				if (this.CanAutoLoad("MODDTTM"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseInspectionAssignmentGroupBaseData.MODDTTM != value )
				{
					_licenseInspectionAssignmentGroupBaseData.SetDirty("MODDTTM");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseInspectionAssignmentGroupBaseData.SetNull("MODDTTM");
					_licenseInspectionAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseInspectionAssignmentGroupBaseData.SetNotNull("MODDTTM");
					_licenseInspectionAssignmentGroupBaseData.MODDTTM = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("MODDTTM", _licenseInspectionAssignmentGroupBaseData.MODDTTM);
				}
			}
		}

        /// <summary>
        /// Object model the assignment group selects on (column LICINSPASSGNGROUP.OBJMODEL).
        /// </summary>
		public virtual string ObjectModel
		{
			get
			{
				if (this.CanAutoLoad("OBJMODEL"))
				{
					this.LoadByKey();
				}
				return _licenseInspectionAssignmentGroupBaseData.OBJMODEL;
			}
			set
			{
				if (this.CanAutoLoad("OBJMODEL"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseInspectionAssignmentGroupBaseData.OBJMODEL != value )
				{
					_licenseInspectionAssignmentGroupBaseData.SetDirty("OBJMODEL");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseInspectionAssignmentGroupBaseData.SetNull("OBJMODEL");
					_licenseInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
				}
				else
				{
					_licenseInspectionAssignmentGroupBaseData.SetNotNull("OBJMODEL");
					_licenseInspectionAssignmentGroupBaseData.OBJMODEL = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("OBJMODEL", _licenseInspectionAssignmentGroupBaseData.OBJMODEL);
				}
			}
		}

        /// <summary>
        /// Standard property the assignment group selects on (column LICINSPASSGNGROUP.PROPERTY).
        /// </summary>
		public virtual string Property
		{
			get
			{
				if (this.CanAutoLoad("PROPERTY"))
				{
					this.LoadByKey();
				}
				return _licenseInspectionAssignmentGroupBaseData.PROPERTY;
			}
			set
			{
				if (this.CanAutoLoad("PROPERTY"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseInspectionAssignmentGroupBaseData.PROPERTY != value )
				{
					_licenseInspectionAssignmentGroupBaseData.SetDirty("PROPERTY");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseInspectionAssignmentGroupBaseData.SetNull("PROPERTY");
					_licenseInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
				}
				else
				{
					_licenseInspectionAssignmentGroupBaseData.SetNotNull("PROPERTY");
					_licenseInspectionAssignmentGroupBaseData.PROPERTY = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("PROPERTY", _licenseInspectionAssignmentGroupBaseData.PROPERTY);
				}
			}
		}

        /// <summary>
        /// True while today lies between the effective and the expiration date; a blank date is open-ended.
        /// </summary>
		public override bool IsEffective
		{
			get
			{
				if ((this.ExpirationDate == NullDefault.DateTimeDefault) || (this.ExpirationDate.Date >= System.DateTime.Now.Date))
				{
					return (this.EffectiveDate == NullDefault.DateTimeDefault) || (this.EffectiveDate.Date <= System.DateTime.Now.Date);
				}
				return false;
			}
		}

        /// <summary>Return the name of the system license.</summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

        /// <summary>
        /// Gets the underlying data value object for this instance
        /// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Friend)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return(_licenseInspectionAssignmentGroupBaseData);
			}
		}

        #endregion Public

        #region Checks For Required Fields and Database Violations
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			result = base.CheckAllRequired();

			if (IsNull("ASSGNGROUP"))
			{
				result = result.Add( new Welririx.Core.Result(4150200, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"AssignmentGroup", "LicenseInspectionAssignmentGroup"} ) ) );
			}

			return result;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			result = base.CheckChildrenInDatabase();

			return result;
		}
        #endregion Checks For Required Fields and Database Violations 

        #region Data Access

        /// <summary>Look up column value by name.</summary>
		public override object GetDataValue(string name)
		{
			object colValue = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseInspectionAssignmentGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseInspectionAssignmentGroupBaseData.ADDDTTM;
					break;
				case "ASSGNGROUP":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseInspectionAssignmentGroupBaseData.ASSGNGROUP;
					break;
				case "ASSGNGRPKEY":
					colValue = _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY;
					break;
				case "EFFDATE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseInspectionAssignmentGroupBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseInspectionAssignmentGroupBaseData.EXPDATE;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseInspectionAssignmentGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseInspectionAssignmentGroupBaseData.MODDTTM;
					break;
				case "OBJMODEL":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseInspectionAssignmentGroupBaseData.OBJMODEL;
					break;
				case "PROPERTY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseInspectionAssignmentGroupBaseData.PROPERTY;
					break;
				default:
					colValue = base.GetDataValue(name);
					break;
			}	// end switch

			return colValue;
		}

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			
			return result;
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			if (m_SchemaTable ==  null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable ==  null)
					{
						oTable = new SchemaTable();
						oTable.Name = "LICINSPASSGNGROUP";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "LicenseInspectionAssignmentGroup";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseInspectionAssignmentGroup";
						oTable.TableType = Welririx.Core.Data.TableType.UserTable;
						
						SchemaColumn col;
						
						#region ADDBY column properties setup
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = (short)30;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDBY", col );
						#endregion
						
						#region ADDDTTM column properties setup
						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = (short)0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "ADDDTTM", col );
						#endregion
						
						#region ASSGNGROUP column properties setup
						col = new SchemaColumn();
						col.Name = "ASSGNGROUP";
						col.CommonID = "AssignmentGroup";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = (short)30;
						col.UseSearchOrder = (short)1;
						col.ShowSearchOrder = (short)1;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("AssignmentGroup");
						oTable.Columns.Add( "ASSGNGROUP", col );
						#endregion
						
						#region ASSGNGRPKEY column properties setup
						col = new SchemaColumn();
						col.Name = "ASSGNGRPKEY";
						col.CommonID = "AssignmentGroupKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = (short)0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ASSGNGRPKEY");
						oTable.Columns.Add( "ASSGNGRPKEY", col );
						#endregion
						
						#region EFFDATE column properties setup
						col = new SchemaColumn();
						col.Name = "EFFDATE";
						col.CommonID = "EffectiveDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = (short)0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)2;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "EFFDATE", col );
						#endregion
						
						#region EXPDATE column properties setup
						col = new SchemaColumn();
						col.Name = "EXPDATE";
						col.CommonID = "ExpirationDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = (short)0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)3;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "EXPDATE", col );
						#endregion
						
						#region MODBY column properties setup
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "ModBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = (short)30;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "MODBY", col );
						#endregion
						
						#region MODDTTM column properties setup
						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "ModDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = (short)0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "MODDTTM", col );
						#endregion
						
						#region OBJMODEL column properties setup
						col = new SchemaColumn();
						col.Name = "OBJMODEL";
						col.CommonID = "ObjectModel";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = (short)255;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "OBJMODEL", col );
						#endregion
						
						#region PROPERTY column properties setup
						col = new SchemaColumn();
						col.Name = "PROPERTY";
						col.CommonID = "Property";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = (short)255;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add( "PROPERTY", col );
						#endregion
				
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			
			return result;
		}

        /// <summary>Returns the table name that stores information about this component</summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		protected override Result GetTheSchemaTable(out SchemaTable table)
		{
			Result result = Result.Success;
			
			table = null;
			result = GetSchemaTable(out table);
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref table);
			}
			return result;
		}

		/// <summary>Sets the value of a specific column.</summary>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					// Kick in the delayed load.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is System.String)
					{
						if ((string)value != _licenseInspectionAssignmentGroupBaseData.ADDBY)
						{
							_licenseInspectionAssignmentGroupBaseData.SetDirty("ADDBY");
							_licenseInspectionAssignmentGroupBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _licenseInspectionAssignmentGroupBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_licenseInspectionAssignmentGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_licenseInspectionAssignmentGroupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "ADDDTTM":
				{
					// Kick in the delayed load.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseInspectionAssignmentGroupBaseData.ADDDTTM)
						{
							_licenseInspectionAssignmentGroupBaseData.SetDirty("ADDDTTM");
							_licenseInspectionAssignmentGroupBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _licenseInspectionAssignmentGroupBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseInspectionAssignmentGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_licenseInspectionAssignmentGroupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "ASSGNGROUP":
				{
					// Kick in the delayed load.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is System.String)
					{
						if ((string)value != _licenseInspectionAssignmentGroupBaseData.ASSGNGROUP)
						{
							_licenseInspectionAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
							_licenseInspectionAssignmentGroupBaseData.ASSGNGROUP = (string) value;
							InternalOnPropertyChanged("ASSGNGROUP", _licenseInspectionAssignmentGroupBaseData.ASSGNGROUP);
						}
						if (IsEmptyValue(value))
						{
							_licenseInspectionAssignmentGroupBaseData.SetNull("ASSGNGROUP");
						}
						else
						{
							_licenseInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "ASSGNGRPKEY":
				{
					if (value is System.Int32)
					{
						if ((int)value != _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY)
						{
							_licenseInspectionAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY = (int) value;
							this.NotifyParent();
							InternalOnPropertyChanged("ASSGNGRPKEY", _licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY);
						}
						if (IsEmptyValue(value))
						{
							_licenseInspectionAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
						}
						else
						{
							_licenseInspectionAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				}
				case "EFFDATE":
				{
					// Kick in the delayed load.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseInspectionAssignmentGroupBaseData.EFFDATE)
						{
							_licenseInspectionAssignmentGroupBaseData.SetDirty("EFFDATE");
							_licenseInspectionAssignmentGroupBaseData.EFFDATE = (System.DateTime) value;
							InternalOnPropertyChanged("EFFDATE", _licenseInspectionAssignmentGroupBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_licenseInspectionAssignmentGroupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_licenseInspectionAssignmentGroupBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "EXPDATE":
				{
					// Kick in the delayed load.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseInspectionAssignmentGroupBaseData.EXPDATE)
						{
							_licenseInspectionAssignmentGroupBaseData.SetDirty("EXPDATE");
							_licenseInspectionAssignmentGroupBaseData.EXPDATE = (System.DateTime) value;
							InternalOnPropertyChanged("EXPDATE", _licenseInspectionAssignmentGroupBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_licenseInspectionAssignmentGroupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_licenseInspectionAssignmentGroupBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "MODBY":
				{
					// Kick in the delayed load.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is System.String)
					{
						if ((string)value != _licenseInspectionAssignmentGroupBaseData.MODBY)
						{
							_licenseInspectionAssignmentGroupBaseData.SetDirty("MODBY");
							_licenseInspectionAssignmentGroupBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _licenseInspectionAssignmentGroupBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_licenseInspectionAssignmentGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_licenseInspectionAssignmentGroupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "MODDTTM":
				{
					// Kick in the delayed load.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _licenseInspectionAssignmentGroupBaseData.MODDTTM)
						{
							_licenseInspectionAssignmentGroupBaseData.SetDirty("MODDTTM");
							_licenseInspectionAssignmentGroupBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _licenseInspectionAssignmentGroupBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseInspectionAssignmentGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_licenseInspectionAssignmentGroupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
				}
				case "OBJMODEL":
				{
					// Kick in the delayed load.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is System.String)
					{
						if ((string)value != _licenseInspectionAssignmentGroupBaseData.OBJMODEL)
						{
							_licenseInspectionAssignmentGroupBaseData.SetDirty("OBJMODEL");
							_licenseInspectionAssignmentGroupBaseData.OBJMODEL = (string) value;
							InternalOnPropertyChanged("OBJMODEL", _licenseInspectionAssignmentGroupBaseData.OBJMODEL);
						}
						if (IsEmptyValue(value))
						{
							_licenseInspectionAssignmentGroupBaseData.SetNull("OBJMODEL");
						}
						else
						{
							_licenseInspectionAssignmentGroupBaseData.SetNotNull("OBJMODEL");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				case "PROPERTY":
				{
					// Kick in the delayed load.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is System.String)
					{
						if ((string)value != _licenseInspectionAssignmentGroupBaseData.PROPERTY)
						{
							_licenseInspectionAssignmentGroupBaseData.SetDirty("PROPERTY");
							_licenseInspectionAssignmentGroupBaseData.PROPERTY = (string) value;
							InternalOnPropertyChanged("PROPERTY", _licenseInspectionAssignmentGroupBaseData.PROPERTY);
						}
						if (IsEmptyValue(value))
						{
							_licenseInspectionAssignmentGroupBaseData.SetNull("PROPERTY");
						}
						else
						{
							_licenseInspectionAssignmentGroupBaseData.SetNotNull("PROPERTY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}));
					}
					break;
				}
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		/// <summary>Assign default values to all columns on this component.</summary>
		public override void SetDefaultValues()
		{
			_licenseInspectionAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
			_licenseInspectionAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseInspectionAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
			_licenseInspectionAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
			_licenseInspectionAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_licenseInspectionAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_licenseInspectionAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
			_licenseInspectionAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_licenseInspectionAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
			_licenseInspectionAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		
		#region private----------------------------------------------------

		private static object m_SchemaTableSync = new object();
		#endregion
        #endregion Data Access
    }	// end class LicenseInspectionAssignmentGroupBase
}	// end namespace Welririx.CDR.BusinessLicense
