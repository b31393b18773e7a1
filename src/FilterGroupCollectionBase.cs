using System;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Server;
using Welririx.Core.Layout;
using Welririx.Core.Profile;
using Welririx.Core.Types;
using Welririx.Core;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Utilities;
using Welririx.Core.Data.EntityFramework;
using Welririx.Core.Data.EntityFramework.Interfaces;


namespace Welririx.CDR.BusinessLicense
{
    /// <summary>
	/// This collection holds all of the <see cref="FilterGroup"/> objects.
    /// </summary>
	/// <remarks>
	/// This is the collection of <see cref="FilterGroup"/> objects.
	/// </remarks>
	[GeneratedCode("Contoso Software - Municipal Suite Rev 8.4.0.0", "8.4.0.0")]
	public class FilterGroupCollectionBase : ComponentCollection, IFilterGroupCollectionBase
	{
		#region local definitions
		private FilterGroupBase.FilterGroupBaseData _filterGroupBaseData = new FilterGroupBase.FilterGroupBaseData();

		#endregion

		/// <summary>Property for managing FilterGroupKey - LICFILTERGRPKEY</summary>
		/// <value>The integer representing the FilterGroup's FilterGroupKey</value>
		public virtual int FilterGroupKey
		{
			get 
			{  
				return _filterGroupBaseData.LICFILTERGRPKEY;
			}
			set
			{
				bool changed    = false;
				bool needsCheck = false;

				if (_filterGroupBaseData.LICFILTERGRPKEY != value)
				{ 
					_filterGroupBaseData.SetDirty("LICFILTERGRPKEY");
					needsCheck = true;
					IsValid  = false;
					IsLoaded  = false;
					changed = true;
				} 
		
				if (Component.IsEmptyValue(value))
				{
					_filterGroupBaseData.SetNull("LICFILTERGRPKEY");
					_filterGroupBaseData.LICFILTERGRPKEY = NullDefault.IntDefault;
				}
				else
				{
					_filterGroupBaseData.SetNotNull("LICFILTERGRPKEY");
					_filterGroupBaseData.LICFILTERGRPKEY = value;
				}

				if (changed)
				{
					NotifyParent();
				}
				if (needsCheck)
				{
					InternalOnPropertyChanged("LICFILTERGRPKEY", _filterGroupBaseData.LICFILTERGRPKEY);
				}
			}
		}


		/// <summary>
		/// Provides the system license key for this component type.
		/// The system license key specifies the licensed module that owns this component
		/// </summary>
		public override string SystemLicense
		{ 
			get 
			{ 
				return "CDR Licensing";
			} 
		}

		//--------------------------------------------------
		// Public Methods
		//--------------------------------------------------

		/// <summary>
		/// Provides direct access to the underlying data object of the component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _filterGroupBaseData; }
		}

		#region GetDataValue()
		/// <summary>
		/// Retrieve data from the dataset via the name of the 
		/// underlying table and the name of the column
		/// </summary>
		/// <param name="name">The column name of the information to modify</param>
		/// <returns>The requested value. Null is returned if the value is a database null</returns>
		/// <example>
		///		GetDataValue("MYTABLE_MYCOLUMN");
		/// </example>
		public override object GetDataValue(string name)
		{
			object retValue = null;


			switch (name.ToUpper())
			{
				case ("LICFILTERGRPKEY"):
					retValue = _filterGroupBaseData.LICFILTERGRPKEY;
					break;
				default:
					retValue = base.GetDataValue(name);
					break;
			} // switch

			return retValue;
		} //GetDataValue()
		#endregion

        /// <summary>
        /// Retrieve the Schema table.
        /// </summary>
        /// <param name="oTable">SchemaTable to return.</param>
        /// <returns>Result of the operation.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return FilterGroupBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieve the underlying schema table.
		/// </summary>
		/// <param name="oTable">The table being returned</param>
		/// <returns>A <see cref="Result"/> indicating the results of the request</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			// Clear Schema Table
			oTable = null;
			return FilterGroupBase.GetSchemaTable(out oTable);
		}

        #region SetDataValue()

        /// <summary>
        /// Set data via the name of the underlying table and 
        /// the name of the column
        /// </summary>
        /// <param name="name">The column name of the information to modify</param>
        /// <param name="value">The value to be added to the specified row/column</param>
        /// <returns>
		/// A <see cref="Result"/> indicating the results of the request
        /// </returns>
        /// <example>
        /// SetDataValue("MYTABLE_MYCOLUMN");
        /// </example>
        public override Result SetDataValue(string name, object value)
        {
            Result theResult = Result.Success;


            switch (name.ToUpper())
            {
                case ("LICFILTERGRPKEY"):
                    if (value is int)
                    {
                        if ((int)value != _filterGroupBaseData.LICFILTERGRPKEY)
                        {
                            _filterGroupBaseData.SetDirty("LICFILTERGRPKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _filterGroupBaseData.LICFILTERGRPKEY = (int)value;
                            NotifyParent();
                            InternalOnPropertyChanged("LICFILTERGRPKEY", _filterGroupBaseData.LICFILTERGRPKEY);
                        }
                        if (Component.IsEmptyValue(value))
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
                        theResult = new Result(WelririxExceptions.INVALID_DATA_TYPE, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
                    }
                    break;
                default:
                    theResult = base.SetDataValue(name, value);
                    break;
            } // switch

            return theResult;
        } //SetDataValue()

        #endregion SetDataValue()


        /// <summary>
		/// Set all values to defaults
		/// </summary>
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

		/// <summary>
		/// Create an instance of this object.
		/// </summary>
		public FilterGroupCollectionBase()
		{
			m_sTableName = "LICFILTERGRP";

			this.KeyColumns.Add(new DBRef(m_sTableName,"LICFILTERGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"NAME"));
			SetDefaultValues();
		}

        /// <summary>
        /// Create an instance of this object as a clone of the passed data.
        /// </summary>
        /// <param name="info">a <see cref="SerializationInfo"/> object</param>
        /// <param name="context">a <see cref="StreamingContext"/> object</param>
		public FilterGroupCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICFILTERGRP";

			this.KeyColumns.Add(new DBRef(m_sTableName,"LICFILTERGRPKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName,"NAME"));
			SetDefaultValues();
		}

		/// <summary>
		/// Returns the moniker of the child component contained in this collection.
		/// </summary>
		protected override string ChildMoniker { get {return "Welririx.CDR.BusinessLicense.FilterGroup";} }
	}
}
