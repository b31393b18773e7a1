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
	/// The LicenseReviewAssignmentGroupBase class is the base class for the LicenseReviewAssignmentGroup business component: a named group
	/// that review assignments are assigned to (table LICRVWASSGNGRP).
	/// </summary>
    [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class LicenseReviewAssignmentGroupBase : Component, ILicenseReviewAssignmentGroupBase
	{
        [Serializable, GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class LicenseReviewAssignmentGroupBaseData : ComponentData<LicenseReviewAssignmentGroupBaseData>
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

            public LicenseReviewAssignmentGroupBaseData() : base(10)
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

            protected override void Copy(LicenseReviewAssignmentGroupBaseData from, LicenseReviewAssignmentGroupBaseData to)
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
        }   // end class LicenseReviewAssignmentGroupBaseData

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		private LicenseReviewAssignmentGroupBaseData _licenseReviewAssignmentGroupBaseData = new LicenseReviewAssignmentGroupBaseData();

		#region Constructors
		public LicenseReviewAssignmentGroupBase() : base()
		{
			m_sTableName = "LICRVWASSGNGRP";
			KeyColumns.Add( new DBRef( m_sTableName, "ASSGNGRPKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "ASSGNGROUP" ) );

			SetDefaultValues();
		}

		public LicenseReviewAssignmentGroupBase( SerializationInfo info, StreamingContext context ) : base(info,context)
		{
			m_sTableName = "LICRVWASSGNGRP";
			KeyColumns.Add( new DBRef( m_sTableName, "ASSGNGRPKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "ASSGNGROUP" ) );

			SetDefaultValues();
		}

		#endregion Constructors

		#region Public

        /// <summary>
        /// User who added the record (column LICRVWASSGNGRP.ADDBY).
        /// </summary>
		public virtual string AddBy
		{
			get
			{
				if (this.CanAutoLoad("ADDBY"))
				{
					this.LoadByKey();
				}
				return _licenseReviewAssignmentGroupBaseData.ADDBY;
			}
			set
			{
				if (this.CanAutoLoad("ADDBY"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseReviewAssignmentGroupBaseData.ADDBY != value )
				{
					_licenseReviewAssignmentGroupBaseData.SetDirty("ADDBY");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseReviewAssignmentGroupBaseData.SetNull("ADDBY");
					_licenseReviewAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
				}
				else
				{
					_licenseReviewAssignmentGroupBaseData.SetNotNull("ADDBY");
					_licenseReviewAssignmentGroupBaseData.ADDBY = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("ADDBY", _licenseReviewAssignmentGroupBaseData.ADDBY);
				}
			}
		}

        /// <summary>
        /// Date and time the record was added (column LICRVWASSGNGRP.ADDDTTM).
        /// </summary>
		public virtual System.DateTime AddDateTime
		{
			get
			{
				if (this.CanAutoLoad("ADDDTTM"))
				{
					this.LoadByKey();
				}
				return _licenseReviewAssignmentGroupBaseData.ADDDTTM;
			}
			set
			{
				if (this.CanAutoLoad("ADDDTTM"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseReviewAssignmentGroupBaseData.ADDDTTM != value )
				{
					_licenseReviewAssignmentGroupBaseData.SetDirty("ADDDTTM");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseReviewAssignmentGroupBaseData.SetNull("ADDDTTM");
					_licenseReviewAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseReviewAssignmentGroupBaseData.SetNotNull("ADDDTTM");
					_licenseReviewAssignmentGroupBaseData.ADDDTTM = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("ADDDTTM", _licenseReviewAssignmentGroupBaseData.ADDDTTM);
				}
			}
		}

        /// <summary>
        /// Name of the assignment group (column LICRVWASSGNGRP.ASSGNGROUP).
        /// </summary>
		public virtual string AssignmentGroup
		{
			get
			{
				if (this.CanAutoLoad("ASSGNGROUP"))
				{
					this.LoadByKey();
				}
				return _licenseReviewAssignmentGroupBaseData.ASSGNGROUP;
			}
			set
			{
				if (this.CanAutoLoad("ASSGNGROUP"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseReviewAssignmentGroupBaseData.ASSGNGROUP != value )
				{
					_licenseReviewAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
					bChanged = true;
					IsValid = false;
					if ( IsEmptyValue(value) )
					{
						AssignmentGroupKey = NullDefault.IntDefault;
					}
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseReviewAssignmentGroupBaseData.SetNull("ASSGNGROUP");
					_licenseReviewAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
				}
				else
				{
					_licenseReviewAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
					_licenseReviewAssignmentGroupBaseData.ASSGNGROUP = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("ASSGNGROUP", _licenseReviewAssignmentGroupBaseData.ASSGNGROUP);
				}
			}
		}

        /// <summary>
        /// Surrogate key of the assignment group (column LICRVWASSGNGRP.ASSGNGRPKEY).
        /// </summary>
		public virtual int AssignmentGroupKey
		{
			get
			{
				return _licenseReviewAssignmentGroupBaseData.ASSGNGRPKEY;
			}
			set
			{
				bool bChanged = false;
				if ( _licenseReviewAssignmentGroupBaseData.ASSGNGRPKEY != value )
				{
					_licenseReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
					bChanged = true;
					IsValid = false;
					IsLoaded = false;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
					_licenseReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_licenseReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
					_licenseReviewAssignmentGroupBaseData.ASSGNGRPKEY = value;
				}
				if ( bChanged == true )
				{
					// Notify the parent of the change.
					NotifyParent();
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("ASSGNGRPKEY", _licenseReviewAssignmentGroupBaseData.ASSGNGRPKEY);
				}
			}
		}

        /// <summary>
        /// Date the assignment group becomes effective (column LICRVWASSGNGRP.EFFDATE).
        /// </summary>
		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (this.CanAutoLoad("EFFDATE"))
				{
					this.LoadByKey();
				}
				return _licenseReviewAssignmentGroupBaseData.EFFDATE;
			}
			set
			{
				if (this.CanAutoLoad("EFFDATE"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseReviewAssignmentGroupBaseData.EFFDATE != value )
				{
					_licenseReviewAssignmentGroupBaseData.SetDirty("EFFDATE");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseReviewAssignmentGroupBaseData.SetNull("EFFDATE");
					_licenseReviewAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseReviewAssignmentGroupBaseData.SetNotNull("EFFDATE");
					_licenseReviewAssignmentGroupBaseData.EFFDATE = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("EFFDATE", _licenseReviewAssignmentGroupBaseData.EFFDATE);
				}
			}
		}

        /// <summary>
        /// Date the assignment group expires (column LICRVWASSGNGRP.EXPDATE).
        /// </summary>
		public virtual System.DateTime ExpirationDate
		{
			get
			{
				if (this.CanAutoLoad("EXPDATE"))
				{
					this.LoadByKey();
				}
				return _licenseReviewAssignmentGroupBaseData.EXPDATE;
			}
			set
			{
				if (this.CanAutoLoad("EXPDATE"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseReviewAssignmentGroupBaseData.EXPDATE != value )
				{
					_licenseReviewAssignmentGroupBaseData.SetDirty("EXPDATE");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseReviewAssignmentGroupBaseData.SetNull("EXPDATE");
					_licenseReviewAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseReviewAssignmentGroupBaseData.SetNotNull("EXPDATE");
					_licenseReviewAssignmentGroupBaseData.EXPDATE = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("EXPDATE", _licenseReviewAssignmentGroupBaseData.EXPDATE);
				}
			}
		}

        /// <summary>
        /// User who last modified the record (column LICRVWASSGNGRP.MODBY).
        /// </summary>
		public virtual string ModBy
		{
			get
			{
				if (this.CanAutoLoad("MODBY"))
				{
					this.LoadByKey();
				}
				return _licenseReviewAssignmentGroupBaseData.MODBY;
			}
			set
			{
				if (this.CanAutoLoad("MODBY"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseReviewAssignmentGroupBaseData.MODBY != value )
				{
					_licenseReviewAssignmentGroupBaseData.SetDirty("MODBY");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseReviewAssignmentGroupBaseData.SetNull("MODBY");
					_licenseReviewAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
				}
				else
				{
					_licenseReviewAssignmentGroupBaseData.SetNotNull("MODBY");
					_licenseReviewAssignmentGroupBaseData.MODBY = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("MODBY", _licenseReviewAssignmentGroupBaseData.MODBY);
				}
			}
		}

        /// <summary>
        /// Date and time the record was last modified (column LICRVWASSGNGRP.MODDTTM).
        /// </summary>
		public virtual System.DateTime ModDateTime
		{
			get
			{
				if (this.CanAutoLoad("MODDTTM"))
				{
					this.LoadByKey();
				}
				return _licenseReviewAssignmentGroupBaseData.MODDTTM;
			}
			set
			{
				if (this.CanAutoLoad("MODDTTM"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseReviewAssignmentGroupBaseData.MODDTTM != value )
				{
					_licenseReviewAssignmentGroupBaseData.SetDirty("MODDTTM");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseReviewAssignmentGroupBaseData.SetNull("MODDTTM");
					_licenseReviewAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_licenseReviewAssignmentGroupBaseData.SetNotNull("MODDTTM");
					_licenseReviewAssignmentGroupBaseData.MODDTTM = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("MODDTTM", _licenseReviewAssignmentGroupBaseData.MODDTTM);
				}
			}
		}

        /// <summary>
        /// Object model the assignment group selects on (column LICRVWASSGNGRP.OBJMODEL).
        /// </summary>
		public virtual string ObjectModel
		{
			get
			{
				if (this.CanAutoLoad("OBJMODEL"))
				{
					this.LoadByKey();
				}
				return _licenseReviewAssignmentGroupBaseData.OBJMODEL;
			}
			set
			{
				if (this.CanAutoLoad("OBJMODEL"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseReviewAssignmentGroupBaseData.OBJMODEL != value )
				{
					_licenseReviewAssignmentGroupBaseData.SetDirty("OBJMODEL");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseReviewAssignmentGroupBaseData.SetNull("OBJMODEL");
					_licenseReviewAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
				}
				else
				{
					_licenseReviewAssignmentGroupBaseData.SetNotNull("OBJMODEL");
					_licenseReviewAssignmentGroupBaseData.OBJMODEL = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("OBJMODEL", _licenseReviewAssignmentGroupBaseData.OBJMODEL);
				}
			}
		}

        /// <summary>
        /// Standard property the assignment group selects on (column LICRVWASSGNGRP.PROPERTY).
        /// </summary>
		public virtual string Property
		{
			get
			{
				if (this.CanAutoLoad("PROPERTY"))
				{
					this.LoadByKey();
				}
				return _licenseReviewAssignmentGroupBaseData.PROPERTY;
			}
			set
			{
				if (this.CanAutoLoad("PROPERTY"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _licenseReviewAssignmentGroupBaseData.PROPERTY != value )
				{
					_licenseReviewAssignmentGroupBaseData.SetDirty("PROPERTY");
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_licenseReviewAssignmentGroupBaseData.SetNull("PROPERTY");
					_licenseReviewAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
				}
				else
				{
					_licenseReviewAssignmentGroupBaseData.SetNotNull("PROPERTY");
					_licenseReviewAssignmentGroupBaseData.PROPERTY = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("PROPERTY", _licenseReviewAssignmentGroupBaseData.PROPERTY);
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
				return(_licenseReviewAssignmentGroupBaseData);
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
				result = result.Add( new Welririx.Core.Result(4150210, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"AssignmentGroup", "LicenseReviewAssignmentGroup"} ) ) );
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
					colValue = _licenseReviewAssignmentGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseReviewAssignmentGroupBaseData.ADDDTTM;
					break;
				case "ASSGNGROUP":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseReviewAssignmentGroupBaseData.ASSGNGROUP;
					break;
				case "ASSGNGRPKEY":
					colValue = _licenseReviewAssignmentGroupBaseData.ASSGNGRPKEY;
					break;
				case "EFFDATE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseReviewAssignmentGroupBaseData.EFFDATE;
					break;
				case "EXPDATE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseReviewAssignmentGroupBaseData.EXPDATE;
					break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseReviewAssignmentGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseReviewAssignmentGroupBaseData.MODDTTM;
					break;
				case "OBJMODEL":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseReviewAssignmentGroupBaseData.OBJMODEL;
					break;
				case "PROPERTY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _licenseReviewAssignmentGroupBaseData.PROPERTY;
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
						oTable.Name = "LICRVWASSGNGRP";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "LicenseReviewAssignmentGroup";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.LicenseReviewAssignmentGroup";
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
						if ((string)value != _licenseReviewAssignmentGroupBaseData.ADDBY)
						{
							_licenseReviewAssignmentGroupBaseData.SetDirty("ADDBY");
							_licenseReviewAssignmentGroupBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _licenseReviewAssignmentGroupBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_licenseReviewAssignmentGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_licenseReviewAssignmentGroupBaseData.SetNotNull("ADDBY");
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
						if ((System.DateTime)value != _licenseReviewAssignmentGroupBaseData.ADDDTTM)
						{
							_licenseReviewAssignmentGroupBaseData.SetDirty("ADDDTTM");
							_licenseReviewAssignmentGroupBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _licenseReviewAssignmentGroupBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseReviewAssignmentGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_licenseReviewAssignmentGroupBaseData.SetNotNull("ADDDTTM");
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
						if ((string)value != _licenseReviewAssignmentGroupBaseData.ASSGNGROUP)
						{
							_licenseReviewAssignmentGroupBaseData.SetDirty("ASSGNGROUP");
							_licenseReviewAssignmentGroupBaseData.ASSGNGROUP = (string) value;
							InternalOnPropertyChanged("ASSGNGROUP", _licenseReviewAssignmentGroupBaseData.ASSGNGROUP);
						}
						if (IsEmptyValue(value))
						{
							_licenseReviewAssignmentGroupBaseData.SetNull("ASSGNGROUP");
						}
						else
						{
							_licenseReviewAssignmentGroupBaseData.SetNotNull("ASSGNGROUP");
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
						if ((int)value != _licenseReviewAssignmentGroupBaseData.ASSGNGRPKEY)
						{
							_licenseReviewAssignmentGroupBaseData.SetDirty("ASSGNGRPKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_licenseReviewAssignmentGroupBaseData.ASSGNGRPKEY = (int) value;
							this.NotifyParent();
							InternalOnPropertyChanged("ASSGNGRPKEY", _licenseReviewAssignmentGroupBaseData.ASSGNGRPKEY);
						}
						if (IsEmptyValue(value))
						{
							_licenseReviewAssignmentGroupBaseData.SetNull("ASSGNGRPKEY");
						}
						else
						{
							_licenseReviewAssignmentGroupBaseData.SetNotNull("ASSGNGRPKEY");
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
						if ((System.DateTime)value != _licenseReviewAssignmentGroupBaseData.EFFDATE)
						{
							_licenseReviewAssignmentGroupBaseData.SetDirty("EFFDATE");
							_licenseReviewAssignmentGroupBaseData.EFFDATE = (System.DateTime) value;
							InternalOnPropertyChanged("EFFDATE", _licenseReviewAssignmentGroupBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_licenseReviewAssignmentGroupBaseData.SetNull("EFFDATE");
						}
						else
						{
							_licenseReviewAssignmentGroupBaseData.SetNotNull("EFFDATE");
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
						if ((System.DateTime)value != _licenseReviewAssignmentGroupBaseData.EXPDATE)
						{
							_licenseReviewAssignmentGroupBaseData.SetDirty("EXPDATE");
							_licenseReviewAssignmentGroupBaseData.EXPDATE = (System.DateTime) value;
							InternalOnPropertyChanged("EXPDATE", _licenseReviewAssignmentGroupBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_licenseReviewAssignmentGroupBaseData.SetNull("EXPDATE");
						}
						else
						{
							_licenseReviewAssignmentGroupBaseData.SetNotNull("EXPDATE");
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
						if ((string)value != _licenseReviewAssignmentGroupBaseData.MODBY)
						{
							_licenseReviewAssignmentGroupBaseData.SetDirty("MODBY");
							_licenseReviewAssignmentGroupBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _licenseReviewAssignmentGroupBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_licenseReviewAssignmentGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_licenseReviewAssignmentGroupBaseData.SetNotNull("MODBY");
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
						if ((System.DateTime)value != _licenseReviewAssignmentGroupBaseData.MODDTTM)
						{
							_licenseReviewAssignmentGroupBaseData.SetDirty("MODDTTM");
							_licenseReviewAssignmentGroupBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _licenseReviewAssignmentGroupBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_licenseReviewAssignmentGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_licenseReviewAssignmentGroupBaseData.SetNotNull("MODDTTM");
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
						if ((string)value != _licenseReviewAssignmentGroupBaseData.OBJMODEL)
						{
							_licenseReviewAssignmentGroupBaseData.SetDirty("OBJMODEL");
							_licenseReviewAssignmentGroupBaseData.OBJMODEL = (string) value;
							InternalOnPropertyChanged("OBJMODEL", _licenseReviewAssignmentGroupBaseData.OBJMODEL);
						}
						if (IsEmptyValue(value))
						{
							_licenseReviewAssignmentGroupBaseData.SetNull("OBJMODEL");
						}
						else
						{
							_licenseReviewAssignmentGroupBaseData.SetNotNull("OBJMODEL");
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
						if ((string)value != _licenseReviewAssignmentGroupBaseData.PROPERTY)
						{
							_licenseReviewAssignmentGroupBaseData.SetDirty("PROPERTY");
							_licenseReviewAssignmentGroupBaseData.PROPERTY = (string) value;
							InternalOnPropertyChanged("PROPERTY", _licenseReviewAssignmentGroupBaseData.PROPERTY);
						}
						if (IsEmptyValue(value))
						{
							_licenseReviewAssignmentGroupBaseData.SetNull("PROPERTY");
						}
						else
						{
							_licenseReviewAssignmentGroupBaseData.SetNotNull("PROPERTY");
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
			_licenseReviewAssignmentGroupBaseData.ADDBY = NullDefault.StringDefault;
			_licenseReviewAssignmentGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_licenseReviewAssignmentGroupBaseData.ASSGNGROUP = NullDefault.StringDefault;
			_licenseReviewAssignmentGroupBaseData.ASSGNGRPKEY = NullDefault.IntDefault;
			_licenseReviewAssignmentGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_licenseReviewAssignmentGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_licenseReviewAssignmentGroupBaseData.MODBY = NullDefault.StringDefault;
			_licenseReviewAssignmentGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_licenseReviewAssignmentGroupBaseData.OBJMODEL = NullDefault.StringDefault;
			_licenseReviewAssignmentGroupBaseData.PROPERTY = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		
		#region private----------------------------------------------------

		private static object m_SchemaTableSync = new object();
		#endregion
        #endregion Data Access
    }	// end class LicenseReviewAssignmentGroupBase
}	// end namespace Welririx.CDR.BusinessLicense
