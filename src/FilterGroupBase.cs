using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Validation;
using Welririx.Core.Utilities;
using Core = Welririx.Core;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The FilterGroup class is the base class for the FilterGroup business component. This component models the CDR approval type/code filtering
	/// group. When a user assigns type/code filtering group to a formal business license entity, that licening entity will be automatically linked
	/// with the type/codes contained in the group.
	/// </summary>
    [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
    public abstract class FilterGroupBase : Component, IFilterGroupBase
	{
        [GeneratedCode("Business Component Generator Rev 8.4.0.0", "8.4.0.0")]
        public class FilterGroupBaseData : ComponentData<FilterGroupBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int GRPTYPE;
            public int LICFILTERGRPKEY;
            public string MODBY;
            public System.DateTime MODDTTM;
            public string NAME;
            public string SHOWALLCODE;

            public FilterGroupBaseData() : base(8)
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
                    case "GRPTYPE":
                        idx = 2;
                        break;
                    case "LICFILTERGRPKEY":
                        idx = 3;
                        break;
                    case "MODBY":
                        idx = 4;
                        break;
                    case "MODDTTM":
                        idx = 5;
                        break;
                    case "NAME":
                        idx = 6;
                        break;
                    case "SHOWALLCODE":
                        idx = 7;
                        break;
                }

                return idx;
            }

            protected override void Copy(FilterGroupBaseData from, FilterGroupBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.GRPTYPE = from.GRPTYPE;
                to.LICFILTERGRPKEY = from.LICFILTERGRPKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NAME = from.NAME;
                to.SHOWALLCODE = from.SHOWALLCODE;
            }
        }   // end class FilterGroupBaseData

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		private FilterGroupBaseData _filterGroupBaseData = new FilterGroupBaseData();

		#region Constructors
		public FilterGroupBase() : base()
		{		
			m_sTableName = "LICFILTERGRP";
			KeyColumns.Add( new DBRef( m_sTableName, "LICFILTERGRPKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "NAME" ) );
			
			SetDefaultValues();
		}
		
		public FilterGroupBase( SerializationInfo info, StreamingContext context ) : base(info,context)
		{
			m_sTableName = "LICFILTERGRP";
			KeyColumns.Add( new DBRef( m_sTableName, "LICFILTERGRPKEY" ) );
			IDColumns.Add( new DBRef( m_sTableName, "NAME" ) );
			
			SetDefaultValues();
		}
		
		#endregion Constructors

		#region Public

        /// <summary>
        /// Gets or sets the surrogate key that uniquely identifies a record in the LICFILTERGRP table. 
        /// </summary>
        /// <value>
        /// This is the readable form of the underlying column LICFILTERGRP.LICFILTERGRPKEY.  The underlying column is documented as:
        /// <i>
        /// The surrogate key that uniquely identifies a record in this table.
        /// </i>
        /// <para>
        /// The LICFILTERGRP table contains information about a type/code filtering group.
        /// </para>
        /// </value>
		public virtual System.Int32 FilterGroupKey
		{
			get
			{
				return _filterGroupBaseData.LICFILTERGRPKEY;
			}
			set
			{
				bool bChanged = false;
				bool bPostNotifyError = false;
				if ( _filterGroupBaseData.LICFILTERGRPKEY != value )
				{
					_filterGroupBaseData.SetDirty("LICFILTERGRPKEY");
					bPostNotifyError = true;
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
				{
					_filterGroupBaseData.SetNull("LICFILTERGRPKEY");
					_filterGroupBaseData.LICFILTERGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("LICFILTERGRPKEY");
					_filterGroupBaseData.LICFILTERGRPKEY = value;
				}
				if ( bChanged == true )
				{
					// Notify the parent of the change.
					NotifyParent();
				}
				if( bPostNotifyError == true )
				{
					InternalOnPropertyChanged("LICFILTERGRPKEY", _filterGroupBaseData.LICFILTERGRPKEY);
				}
			}
		}

        /// <summary>
        /// Gets or sets the value of the group type. 
        /// </summary>
        /// <value>
        /// This is the readable form of the underlying column LICFILTERGRP.GRPTYPE.  The underlying column is documented as:
        /// <i>
        /// This column stores the type of this group, either a type/code filtering group for a type/code selection list, 
        /// or a type/code filtering group for adding approval entity's approval type/code.
        /// </i>
        /// </value>
		public virtual CDRFilterCodeGroupType GroupType
		{
			get
			{
				if (this.CanAutoLoad("GRPTYPE"))
				{
					this.LoadByKey();
				}
				return ((CDRFilterCodeGroupType)_filterGroupBaseData.GRPTYPE);
			}
			set
			{
				bool bChanged = false;
				// Kick in the delayed load.
				if (this.CanAutoLoad("GRPTYPE"))
				{
					this.LoadByKey();
				}
				if (_filterGroupBaseData.GRPTYPE != ((int)value)) 
				{
					_filterGroupBaseData.SetDirty("GRPTYPE");
					bChanged = true;
				}
				if (value == default(CDRFilterCodeGroupType))
				{
					_filterGroupBaseData.SetNull("GRPTYPE");
					_filterGroupBaseData.GRPTYPE = NullDefault.IntDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("GRPTYPE");
					_filterGroupBaseData.GRPTYPE = (int)value;
				}
				if( bChanged == true )
				{
					InternalOnPropertyChanged("GRPTYPE", _filterGroupBaseData.GRPTYPE);
				}
			}
		}

		#region link any collection properties
		public virtual IInspectionResultGroupLinkCollection InspectionResultLinks
		{
			get
			{
				IComponent child;
				Welririx.Core.Result result = GetChild("Welririx.CDR.BusinessLicense.InspectionResultGroupLinkCollection","InspectionResultLinks", out child);
				if(result[0].Code == 30)
					((IInspectionResultGroupLinkCollectionBase) child).FilterGroup = 
                        _filterGroupBaseData.LICFILTERGRPKEY;
				return (IInspectionResultGroupLinkCollection) child;
			}
		}

		public virtual IInspectionTypeGroupLinkCollection InspectionTypeLinks
		{
			get
			{
				IComponent child;
				Welririx.Core.Result result = GetChild("Welririx.CDR.BusinessLicense.InspectionTypeGroupLinkCollection","InspectionTypeLinks", out child);
				if(result[0].Code == 30)
					((IInspectionTypeGroupLinkCollectionBase) child).FilterGroup = 
                        _filterGroupBaseData.LICFILTERGRPKEY;
				return (IInspectionTypeGroupLinkCollection) child;
			}
		}

		public virtual ILicenseCategoryGroupLinkCollection LicenseCategoryLinks
		{
			get
			{
				IComponent child;
				Welririx.Core.Result result = GetChild("Welririx.CDR.BusinessLicense.LicenseCategoryGroupLinkCollection","LicenseCategoryLinks", out child);
				if(result[0].Code == 30)
					((ILicenseCategoryGroupLinkCollectionBase) child).FilterGroup = 
                        _filterGroupBaseData.LICFILTERGRPKEY;
				return (ILicenseCategoryGroupLinkCollection) child;
			}
		}

		public virtual ILicTypeGroupLinkCollection LicenseTypeLinks
		{
			get
			{
				IComponent child;
				Welririx.Core.Result result = GetChild("Welririx.CDR.BusinessLicense.LicTypeGroupLinkCollection","LicenseTypeLinks", out child);
				if(result[0].Code == 30)
					((ILicTypeGroupLinkCollectionBase) child).FilterGroup = 
                        _filterGroupBaseData.LICFILTERGRPKEY;
				return (ILicTypeGroupLinkCollection) child;
			}
		}

		public virtual IReviewResultGroupLinkCollection ReviewResultLinks
		{
			get
			{
				IComponent child;
				Welririx.Core.Result result = GetChild("Welririx.CDR.BusinessLicense.ReviewResultGroupLinkCollection","ReviewResultLinks", out child);
				if(result[0].Code == 30)
					((IReviewResultGroupLinkCollectionBase) child).FilterGroup = 
                        _filterGroupBaseData.LICFILTERGRPKEY;
				return (IReviewResultGroupLinkCollection) child;
			}
		}

		public virtual IReviewTypeGroupLinkCollection ReviewTypeLinks
		{
			get
			{
				IComponent child;
				Welririx.Core.Result result = GetChild("Welririx.CDR.BusinessLicense.ReviewTypeGroupLinkCollection","ReviewTypeLinks", out child);
				if(result[0].Code == 30)
					((IReviewTypeGroupLinkCollectionBase) child).FilterGroup = 
                        _filterGroupBaseData.LICFILTERGRPKEY;
				return (IReviewTypeGroupLinkCollection) child;
			}
		}
		#endregion
        /// <summary>
        /// Gets or sets the value of the approval type name. 
        /// </summary>
        /// <value>
        /// This is the readable form of the underlying column LICFILTERGRP.NAME.  The underlying column is documented as:
        /// <i>
        /// This column stores the unique type name.
        /// </i>
        /// </value>
		public virtual string Name
		{
			get
			{
				if (this.CanAutoLoad("NAME"))
				{
					this.LoadByKey();
				}
				return _filterGroupBaseData.NAME;
			}
			set
			{
				// Kick in the delayed load.
				if ( this.CanAutoLoad("NAME") ) 
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if ( _filterGroupBaseData.NAME != value ) 
				{
					_filterGroupBaseData.SetDirty("NAME");
					bChanged = true;
					IsValid = false;
					if ( IsEmptyValue(value) ) 
					{
						FilterGroupKey = NullDefault.IntDefault;
					}
				}
				if ( Welririx.Core.Business.Component.IsEmptyValue(value) ) 
				{
					_filterGroupBaseData.SetNull("NAME");
					_filterGroupBaseData.NAME = NullDefault.StringDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("NAME");
					_filterGroupBaseData.NAME = value;
				}
				if ( bChanged == true )
				{
					InternalOnPropertyChanged("NAME", _filterGroupBaseData.NAME);
				}
			}
		}

        /// <summary>
        /// Gets or sets the value of the show all option. 
        /// </summary>
        /// <value>
        /// This is the readable form of the underlying column LICFILTERGRP.SHOWALLCODE.  The underlying column is documented as:
        /// <i>
        /// This column stores whether to show all type/codes, including those not in this group, for selection.
        /// </i>
        /// </value>
		public virtual bool ShowAllCode
		{
			get
			{
				if (this.CanAutoLoad("SHOWALLCODE"))
				{
					this.LoadByKey();
				}
				return ((bool)(_filterGroupBaseData.SHOWALLCODE == "Y"));
			}
			set
			{
				// Kick in the delayed load.
				if (this.CanAutoLoad("SHOWALLCODE"))
				{
					this.LoadByKey();
				}
				bool bChanged = false;
				if (_filterGroupBaseData.SHOWALLCODE != (value ? "Y" : "N")) 
				{
					_filterGroupBaseData.SetDirty("SHOWALLCODE");
					bChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("SHOWALLCODE");
					_filterGroupBaseData.SHOWALLCODE = "N";
				}
				else
				{
					_filterGroupBaseData.SetNotNull("SHOWALLCODE");
					_filterGroupBaseData.SHOWALLCODE = ((bool)(value))==true ? "Y" : "N";
				}
				if( bChanged == true )
				{
					InternalOnPropertyChanged("SHOWALLCODE", _filterGroupBaseData.SHOWALLCODE);
				}
			}
		}

        /// <summary>Return the name of the system license.</summary> 
        /// <value>Returns the localized version of the Code/Description Retrieval (CDR) Licensing system license description.</value>
        /// <seealso cref="Component"/>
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
        /// <value>
        /// This read-only property is never available to the clients (it throws an error if access). This property is intended to be used only for performance
        /// critical server code.
        /// <p>
        /// To enhance performance, platform business component usually work with underlying data values represented as simple value types, like strings, integers, longs, doubles, and datetimes.
        /// This property returns the data object that holds the working values. The goal of this property is to enhance performance by enabling developers to
        /// use other more efficient methods that directly use the underlying data object. A good example is the CDI API method GetDataWithValues(). 
        /// </p>
        /// <p>The data object holds simple .NET data type represenation of database values</p>
        /// <p>Suppose A is an object of this class. Suppose A has been loaded with data. Then A.UnderlyingDataStore is simply
        /// another way to refer to members of A that contains the most recent data. This property is useful when there simple data member names on this object and
        /// the designers would like to enforce property access so that the property setter logic are consistently invoked.</p>
        /// </value>
        /// <seealso cref="Component"/>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Friend)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return(_filterGroupBaseData);
			}
		}

        #endregion Properties

        #region Checks For Required Fields and Database Violations
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result localresult = Welririx.Core.Result.Success;
			
			result = base.CheckAllRequired();
			
			if (IsNull("LICFILTERGRPKEY") && this.ComponentStatus != ComponentProcessStatus.NEW)
			{
				result = result.Add( new Welririx.Core.Result(4588000, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"FilterGroupKey", "FilterGroup"} ) ) );
			}
			
			if (IsNull("NAME"))
			{
				result = result.Add( new Welririx.Core.Result(4588001, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[]{"Name", "FilterGroup"} ) ) );
			}
			
			return result;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result localresult = Welririx.Core.Result.Success;
			
			result = base.CheckChildrenInDatabase();
			
			return result;
		}
        #endregion Checks For Required Fields and Database Violations 

        #region Data Access

        /// <summary>Look up column value by name.</summary>
        /// <returns>Value of the specified column. Value is returned as simple .NET Data types</returns>
        /// <remarks>Callers outside the framwork can only access this method if they have been given CDI DataStoreSystemManagement permission</remarks>
        /// <exception cref="Core.Business.UnknownColumnNameException">Exception for requesting a column that the component does not support.</exception>
        /// <seealso cref="Component"/>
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
					colValue = _filterGroupBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _filterGroupBaseData.ADDDTTM;
					break;
				case "GRPTYPE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _filterGroupBaseData.GRPTYPE;
					break;
				case "LICFILTERGRPKEY":
				{
					colValue = _filterGroupBaseData.LICFILTERGRPKEY;
				}
				break;
				case "MODBY":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _filterGroupBaseData.MODBY;
					break;
				case "MODDTTM":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _filterGroupBaseData.MODDTTM;
					break;
				case "NAME":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _filterGroupBaseData.NAME;
					break;
				case "SHOWALLCODE":
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					colValue = _filterGroupBaseData.SHOWALLCODE;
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
						oTable.Name = "LICFILTERGRP";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "FilterGroup";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.BusinessLicense.FilterGroup";
						oTable.TableType = Welririx.Core.Data.TableType.UserTable;
						
						SchemaColumn col;
						
						#region ADDBY column properties setup
						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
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
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
			
						col.ParentObject = oTable;
						col.Length = (short)0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
				
						oTable.Columns.Add( "ADDDTTM", col );
						#endregion
				
						#region LICFILTERGRPKEY column properties setup
						col = new SchemaColumn();
						col.Name = "LICFILTERGRPKEY";
						col.CommonID = "FilterGroupKey";
						col.DataType = "I";
			
						col.ParentObject = oTable;
						col.Length = (short)0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_LICFILTERGRP";
						oTable.PrimaryKeyColl.Add("LICFILTERGRPKEY" );
				
						oTable.Columns.Add( "LICFILTERGRPKEY", col );
						#endregion
				
						#region GRPTYPE column properties setup
						col = new SchemaColumn();
						col.Name = "GRPTYPE";
						col.CommonID = "GroupType";
						col.DataType = "I";
			
						col.ParentObject = oTable;
						col.Length = (short)0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "0";
						col.HasCheckConstraint = true;
				
						oTable.Columns.Add( "GRPTYPE", col );
						#endregion
				
						#region MODBY column properties setup
						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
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
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
			
						col.ParentObject = oTable;
						col.Length = (short)0;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
				
						oTable.Columns.Add( "MODDTTM", col );
						#endregion
				
						#region NAME column properties setup
						col = new SchemaColumn();
						col.Name = "NAME";
						col.CommonID = "Name";
						col.DataType = "V";
			
						col.ParentObject = oTable;
						col.Length = (short)30;
						col.UseSearchOrder = (short)1;
						col.ShowSearchOrder = (short)1;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Name");
				
						oTable.Columns.Add( "NAME", col );
						#endregion
				
						#region SHOWALLCODE column properties setup
						col = new SchemaColumn();
						col.Name = "SHOWALLCODE";
						col.CommonID = "ShowAllCode";
						col.DataType = "V";
			
						col.ParentObject = oTable;
						col.Length = (short)1;
						col.UseSearchOrder = (short)0;
						col.ShowSearchOrder = (short)0;
						col.DefaultValue = "";
						col.HasCheckConstraint = true;
				
						oTable.Columns.Add( "SHOWALLCODE", col );
						#endregion
				
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			
			return result;
		}

#pragma warning disable 162
        /// <summary>Returns the table name that stores information about this component</summary>
        /// <remarks>this info can be used to effectively manage tables (like clearing a cache table) when this
        /// component changes. Note that this is a static function specific to the current class. For generic access
        /// from framework, one should go thru instances, that is, IComponent interface's function.</remarks>
        /// <seealso cref="Component"/>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("InspectionResultLinks")==0)
			{
				return "CDR.BusinessLicense.InspectionResultGroupLink";
			}
			if (sFKCommonID.CompareTo("InspectionTypeLinks")==0)
			{
				return "CDR.BusinessLicense.InspectionTypeGroupLink";
			}
			if (sFKCommonID.CompareTo("LicenseCategoryLinks")==0)
			{
				return "CDR.BusinessLicense.LicenseCategoryGroupLink";
			}
			if (sFKCommonID.CompareTo("LicenseTypeLinks")==0)
			{
				return "CDR.BusinessLicense.LicTypeGroupLink";
			}
			if (sFKCommonID.CompareTo("ReviewResultLinks")==0)
			{
				return "CDR.BusinessLicense.ReviewResultGroupLink";
			}
			if (sFKCommonID.CompareTo("ReviewTypeLinks")==0)
			{
				return "CDR.BusinessLicense.ReviewTypeGroupLink";
			}
			
			return null;
		}
#pragma warning restore 162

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
		/// <param name="name">Provides the name of the column whose value needs to be changed</param>
		/// <param name="value">After this call, the component's name column will contain this value</param>
		/// <returns>Result of the operation; will indicate exception of the name is not existed in the column.</returns>
		/// <remarks>Callers outside the framwork can only access this method if they have been given CDI DataStoreSystemManagement permission</remarks>
		/// <exception cref="Core.Business.UnknownColumnNameException">Exception for requesting a column that the component does not support.</exception>
        /// <exception cref="Core.Business.ValueTypeNotMatchedException">Exception for assigning a value that cannot be cast to the right underlying type required by the compenent.</exception>
        /// <seealso cref="Component"/>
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
					
					if (value is string)
					{
						if ((string)value != _filterGroupBaseData.ADDBY)
						{
							_filterGroupBaseData.SetDirty("ADDBY");
							_filterGroupBaseData.ADDBY = (string) value;
							InternalOnPropertyChanged("ADDBY", _filterGroupBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("ADDBY");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}), "");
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
						if ((System.DateTime)value != _filterGroupBaseData.ADDDTTM)
						{
							_filterGroupBaseData.SetDirty("ADDDTTM");
							_filterGroupBaseData.ADDDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("ADDDTTM", _filterGroupBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}), "");
					}
					break;
				}
				case "GRPTYPE":
				{
					// Kick in the delayed load.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is CDRFilterCodeGroupType)
					{
						this.SetProperty("GroupType", value);
					}
					else if (value is int)
					{
						if ((int)value != _filterGroupBaseData.GRPTYPE)
						{
							_filterGroupBaseData.SetDirty("GRPTYPE");
							_filterGroupBaseData.GRPTYPE = (int) value;
							InternalOnPropertyChanged("GRPTYPE", _filterGroupBaseData.GRPTYPE);
						}
						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("GRPTYPE");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("GRPTYPE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}), "");
					}
					break;
				}
				case "LICFILTERGRPKEY":
				{
					if (value is int)
					{
						if ((int)value != _filterGroupBaseData.LICFILTERGRPKEY)
						{
							_filterGroupBaseData.SetDirty("LICFILTERGRPKEY");
							IsValid = false;
							IsLoaded = false;
							_filterGroupBaseData.LICFILTERGRPKEY = (int) value;
							NotifyParent();
							InternalOnPropertyChanged("LICFILTERGRPKEY", _filterGroupBaseData.LICFILTERGRPKEY);
						}
						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("LICFILTERGRPKEY");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("LICFILTERGRPKEY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.Int32", Convert.ToString(value)}), "");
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
					
					if (value is string)
					{
						if ((string)value != _filterGroupBaseData.MODBY)
						{
							_filterGroupBaseData.SetDirty("MODBY");
							_filterGroupBaseData.MODBY = (string) value;
							InternalOnPropertyChanged("MODBY", _filterGroupBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("MODBY");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}), "");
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
						if ((System.DateTime)value != _filterGroupBaseData.MODDTTM)
						{
							_filterGroupBaseData.SetDirty("MODDTTM");
							_filterGroupBaseData.MODDTTM = (System.DateTime) value;
							InternalOnPropertyChanged("MODDTTM", _filterGroupBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("MODDTTM");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.DateTime", Convert.ToString(value)}), "");
					}
					break;
				}
				case "NAME":
				{
					// Kick in the delayed load.
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					
					if (value is string)
					{
						if ((string)value != _filterGroupBaseData.NAME)
						{
							_filterGroupBaseData.SetDirty("NAME");
							IsValid = false;
							_filterGroupBaseData.NAME = (string) value;
							InternalOnPropertyChanged("NAME", _filterGroupBaseData.NAME);
							if (IsEmptyValue(value))
							{
								SetDataValue("LICFILTERGRPKEY", NullDefault.IntDefault);
							}
						}
						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("NAME");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("NAME");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}), "");
					}
					break;
				}
				case "SHOWALLCODE":
				{
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _filterGroupBaseData.SHOWALLCODE)
						{
							_filterGroupBaseData.SetDirty("SHOWALLCODE");
							_filterGroupBaseData.SHOWALLCODE = (string) value;
							InternalOnPropertyChanged("SHOWALLCODE", _filterGroupBaseData.SHOWALLCODE);
						}
						if (IsEmptyValue(value))
						{
							_filterGroupBaseData.SetNull("SHOWALLCODE");
						}
						else
						{
							_filterGroupBaseData.SetNotNull("SHOWALLCODE");
						}
					}
					else
					{
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", Convert.ToString(value)}), "");
					}
					break;
				}
				default:
					result = base.SetDataValue(name, value);
					break;
			}	// end switch

			return result;
		}
		
		/// <summary>Assign default values to all columns on this component.</summary>
		/// <remarks>the CDI code generator will write default values into to this routine if they are available from
        /// CDEF.</remarks>
        /// <seealso cref="Component"/>
		public override void SetDefaultValues()
		{
			_filterGroupBaseData.ADDBY = NullDefault.StringDefault;
			_filterGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_filterGroupBaseData.GRPTYPE = 0;
			_filterGroupBaseData.LICFILTERGRPKEY = NullDefault.IntDefault;
			_filterGroupBaseData.MODBY = NullDefault.StringDefault;
			_filterGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_filterGroupBaseData.NAME = NullDefault.StringDefault;
			_filterGroupBaseData.SHOWALLCODE = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
		
		#region private----------------------------------------------------

		private static object m_SchemaTableSync = new object();
		#endregion
        #endregion Data Access
    }	// end class FilterGroupBase
}	// end namespace Welririx.CDR.BusinessLicense
