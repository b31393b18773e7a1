#pragma warning disable 1591


namespace Welririx.CDR.BusinessLicense
{
    
	// ----- FeeInspectionTypeLinkBase -----
	#region FeeInspectionTypeLinkBase

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator - Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class FeeInspectionTypeLinkBase : Welririx.Core.Business.LinkComponent, IFeeInspectionTypeLinkBase
	{

		#region Private Members

		protected static Welririx.Core.Data.SchemaTable m_SchemaTable = null;
        private FeeInspectionTypeLinkBaseData _feeInspectionTypeLinkBaseData = new FeeInspectionTypeLinkBaseData();
        private static object m_SchemaTableSync = new object();
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets and sets the FeeType of this FeeInspectionTypeLink.
		/// </summary>
        public virtual Welririx.CDR.BusinessLicense.IFeeType FeeType
		{
			get 
			{
                Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent component = null;
                if(this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY == Welririx.Core.Business.NullDefault.IntDefault){
                    this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY = 1;
                    this._feeInspectionTypeLinkBaseData.SetNotNull("APLICFEETYPEKEY");
                }
                result = this.GetChild("Welririx.CDR.BusinessLicense.FeeType", "FeeType", out component, true);
                if (result[0].Code == 30) // Record not found
                    ((Welririx.CDR.BusinessLicense.IFeeTypeBase)component).FeeTypeKey = this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY;
                else if (component != null)
                {
                    this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY  = ((Welririx.CDR.BusinessLicense.IFeeTypeBase)component).FeeTypeKey;
                    this.InternalOnPropertyChanged("APLICFEETYPEKEY", this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY);
                }

                return (Welririx.CDR.BusinessLicense.IFeeType)component;
			}
			set
			{
                bool isNewValue = false;
                bool isNotifyPropertyChanged = false;

                if ((value == null && this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY != Welririx.Core.Business.NullDefault.IntDefault)
                    || (value != null && this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY != ((Welririx.CDR.BusinessLicense.IFeeTypeBase)value).FeeTypeKey))
                {
                    this._feeInspectionTypeLinkBaseData.SetDirty("APLICFEETYPEKEY");
                    isNotifyPropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    isNewValue = true;
                }
                if (value == null || ((Welririx.CDR.BusinessLicense.IFeeTypeBase)value).FeeTypeKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.BusinessLicense.FeeType", "FeeType");
                    this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.BusinessLicense.FeeType", "FeeType", (Welririx.CDR.BusinessLicense.IFeeType)value);
                    this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY = ((Welririx.CDR.BusinessLicense.IFeeTypeBase)value).FeeTypeKey;
                }

                this._feeInspectionTypeLinkBaseData.SetNotNull("APLICFEETYPEKEY");
                // In a OneToOne or OneToMany NotifyParent relationship, because we don't notify
                // the parent when we're not in a loaded state, we must do so here.
                if (isNewValue)
                    this.NotifyParent();
                
                if (isNotifyPropertyChanged)
                    this.InternalOnPropertyChanged("APLICFEETYPEKEY", this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY);				
			}
        } // End Property FeeType

		/// <summary>
		/// Gets and sets the InspectionType of this FeeInspectionTypeLink.
		/// </summary>
        public virtual Welririx.CDR.BusinessLicense.IInspectionType InspectionType
		{
			get 
			{
                Welririx.Core.Result result = null;
				Welririx.Core.Business.IComponent component = null;
                if(this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault){
                    this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY = 1;
                    this._feeInspectionTypeLinkBaseData.SetNotNull("APLICINSPTYPEKEY");
                }
                result = this.GetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", out component, true);
                if (result[0].Code == 30) // Record not found
                    ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)component).InspectionTypeKey = this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY;
                else if (component != null)
                {
                    this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY  = ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)component).InspectionTypeKey;
                    this.InternalOnPropertyChanged("APLICINSPTYPEKEY", this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY);
                }

                return (Welririx.CDR.BusinessLicense.IInspectionType)component;
			}
			set
			{
                bool isNewValue = false;
                bool isNotifyPropertyChanged = false;

                if ((value == null && this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault)
                    || (value != null && this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY != ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)value).InspectionTypeKey))
                {
                    this._feeInspectionTypeLinkBaseData.SetDirty("APLICINSPTYPEKEY");
                    isNotifyPropertyChanged = true;
                    this.IsValid = false;
                    this.IsLoaded = false;
                    isNewValue = true;
                }
                if (value == null || ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)value).InspectionTypeKey == 0)
                {
                    this.RemoveChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType");
                    this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY = 1;
                }
                else
                {
                    this.SetChild("Welririx.CDR.BusinessLicense.InspectionType", "InspectionType", (Welririx.CDR.BusinessLicense.IInspectionType)value);
                    this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY = ((Welririx.CDR.BusinessLicense.IInspectionTypeBase)value).InspectionTypeKey;
                }

                this._feeInspectionTypeLinkBaseData.SetNotNull("APLICINSPTYPEKEY");
                // In a OneToOne or OneToMany NotifyParent relationship, because we don't notify
                // the parent when we're not in a loaded state, we must do so here.
                if (isNewValue)
                    this.NotifyParent();
                
                if (isNotifyPropertyChanged)
                    this.InternalOnPropertyChanged("APLICINSPTYPEKEY", this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY);				
			}
        } // End Property InspectionType

		/// <summary>
		/// Returns a value that describes what Welririx product/license this code has come from
		/// </summary>
		public override string SystemLicense 
		{
			get 
			{
				return "CDR Licensing";
			}
		}

		/// <summary>
		/// Provides access to the underlying data store behind the component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return this._feeInspectionTypeLinkBaseData; }
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// Checks for all required fields.
		/// </summary>
		/// <returns>A success result if records are all there, otherwise an error result</returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result doResult = Welririx.Core.Result.Success;
			result = base.CheckAllRequired();

            if (this.FeeType != null)
                doResult = this.FeeType.CheckRequiredIDs(); 
            if (this.FeeType == null || this.FeeType.IsNullRec || this.IsNull("APLICFEETYPEKEY") || !doResult.IsSuccess)
            {
                result = result.Add(doResult);
                result = result.Add(new Welririx.Core.Result((int)Welririx.CDR.BusinessLicense.ResultCodes.Component_ErrorRequired, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "FeeType", "FeeInspectionTypeLink")));
            }

            if (this.InspectionType != null)
                doResult = this.InspectionType.CheckRequiredIDs(); 
            if (this.InspectionType == null || this.InspectionType.IsNullRec || this.IsNull("APLICINSPTYPEKEY") || !doResult.IsSuccess)
            {
                result = result.Add(doResult);
                result = result.Add(new Welririx.Core.Result((int)Welririx.CDR.BusinessLicense.ResultCodes.Component_ErrorRequired, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "InspectionType", "FeeInspectionTypeLink")));
            }

			return result;
		}
		
		/// <summary>
		/// Checks to ensure the required children are still in database.
		/// </summary>
		/// <returns>A success result if records are all there, otherwise an error result</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result doResult = Welririx.Core.Result.Success;
			result = base.CheckChildrenInDatabase();

            if (this.FeeType != null)
            {
                doResult = this.FeeType.CheckInDatabase();
                if (!doResult.IsSuccess)
                {
                    result = result.Add(new Welririx.Core.Result((int)Welririx.CDR.BusinessLicense.ResultCodes.Component_ErrorInvalidRecord, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "FeeType")));
                    result = result.Add(doResult);
                }
                else if (this.IsDirty("APLICFEETYPEKEY") && !this.FeeType.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.FeeType).IsLoaded)
                {
                    result = result.Add(new Welririx.Core.Result((int)Welririx.Core.CoreResultCodes.Component_ErrorNotEffective, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "FeeType")));
                }
                else
                    this.FeeType = this.FeeType;				
            } 

            if (this.InspectionType != null)
            {
                doResult = this.InspectionType.CheckInDatabase();
                if (!doResult.IsSuccess)
                {
                    result = result.Add(new Welririx.Core.Result((int)Welririx.CDR.BusinessLicense.ResultCodes.Component_ErrorInvalidRecord, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "InspectionType")));
                    result = result.Add(doResult);
                }
                else if (this.IsDirty("APLICINSPTYPEKEY") && !this.InspectionType.IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.InspectionType).IsLoaded)
                {
                    result = result.Add(new Welririx.Core.Result((int)Welririx.Core.CoreResultCodes.Component_ErrorNotEffective, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "InspectionType")));
                }
                else
                    this.InspectionType = this.InspectionType;				
            } 

			return result;
		}
		#endregion

        #region Public Methods		

        /// <summary>
        /// Gets the value of a property.  This method is useful for properties
        /// which are not known at design time.
        /// </summary>
        /// <param name="name">Name of the property.</param>
        /// <returns>The requested data value</returns>
        public override object GetDataValue(string name)
        {
			object oReturn = null;
			switch(name.ToUpper())
			{
				case "ADDBY" :
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = this._feeInspectionTypeLinkBaseData.ADDBY;
					break;
				case "ADDDTTM" :
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = this._feeInspectionTypeLinkBaseData.ADDDTTM;
					break;
				case "APLICFEETYPEKEY" :
					oReturn = this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY;
					break;
				case "APLICINSPTYPEKEY" :
					oReturn = this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY;
					break;
				case "MODBY" :
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = this._feeInspectionTypeLinkBaseData.MODBY;
					break;
				case "MODDTTM" :
                    if (CanAutoLoad(name)) LoadByKey();
                    oReturn = this._feeInspectionTypeLinkBaseData.MODDTTM;
					break;
				default :
					oReturn = base.GetDataValue(name);
					break;
			}
			
			return oReturn;
        }  // End Of Function GetDataValue
        
        /// <summary>
        /// Gets the relationships between two tables.
        /// </summary> 
        /// <param name="oFKRelationships">The relationships.</param>
        /// <returns>The result of the process.</returns>
        public static new Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
        {
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			
			if(!oFKRelationships.ContainsKey("FK_LICFEEINSPTYPELINK_FEETYPE1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_LICFEEINSPTYPELINK_FEETYPE";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICFEEINSPTYPELINK";
				oRelation.FromKey = "APLICFEETYPEKEY";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICFEETYPE";
				oRelation.ToKey = "APLICFEETYPEKEY";
				oRelation.CommonID = "InspectionTypes";
				oFKRelationships.Add("FK_LICFEEINSPTYPELINK_FEETYPE1", oRelation);	
				
			}
			if(!oFKRelationships.ContainsKey("FK_LICFEEINSPTYPELINK_INSTYPE1"))
			{
				Welririx.Core.Data.CRelation oRelation = new Welririx.Core.Data.CRelation();
				oRelation.Name = "FK_LICFEEINSPTYPELINK_INSTYPE";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICFEEINSPTYPELINK";
				oRelation.FromKey = "APLICINSPTYPEKEY";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICINSPTYPE";
				oRelation.ToKey = "APLICINSPTYPEKEY";
				oRelation.CommonID = "FeeTypes";
				oFKRelationships.Add("FK_LICFEEINSPTYPELINK_INSTYPE1", oRelation);	
				
			}
			return result;
        }  // End Of Function GetFKRelationships

        /// <summary>
        /// Gets the database schema for this compenent.
        /// </summary>        
        /// <param name="oTable">Table schema describing this component.</param>
		/// <returns>A success result or failure result</returns>
        public static new Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
        {
			Welririx.Core.Result result = Welririx.Core.Result.Success;
            
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "LICFEEINSPTYPELINK";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "FeeInspectionTypeLink";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.FeeInspectionTypeLink";
						oTable.TableType = Welririx.Core.Data.TableType.Bridge;
						Welririx.Core.Data.SchemaColumn col_0 = new Welririx.Core.Data.SchemaColumn();
						col_0.Name = "ADDBY";
						col_0.CommonID = "AddedBy";
						col_0.DataType = "V";
						col_0.ParentObject = oTable;
						col_0.Length = 30;
						col_0.UseSearchOrder = 0;
						col_0.ShowSearchOrder = 0;
						col_0.DefaultValue = "";
						col_0.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col_0);
						Welririx.Core.Data.SchemaColumn col_1 = new Welririx.Core.Data.SchemaColumn();
						col_1.Name = "ADDDTTM";
						col_1.CommonID = "AddedDateTime";
						col_1.DataType = "T";
						col_1.ParentObject = oTable;
						col_1.Length = 0;
						col_1.UseSearchOrder = 0;
						col_1.ShowSearchOrder = 0;
						col_1.DefaultValue = "GETDATE()";
						col_1.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col_1);
						Welririx.Core.Data.SchemaColumn col_2 = new Welririx.Core.Data.SchemaColumn();
						col_2.Name = "APLICFEETYPEKEY";
						col_2.CommonID = "FeeType";
						col_2.DataType = "I";
						col_2.ParentObject = oTable;
						col_2.Length = 0;
						col_2.UseSearchOrder = 0;
						col_2.ShowSearchOrder = 0;
						col_2.DefaultValue = "";
						col_2.HasCheckConstraint = false;
						col_2.FKey = "CDR.BusinessLicense.LICFEETYPE";
						col_2.FKeyAsCommonID = "CDR.BusinessLicense.FeeType";
						col_2.FKeyColName = "APLICFEETYPEKEY";
						col_2.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APLICFEETYPEKEY");
						oTable.Columns.Add("APLICFEETYPEKEY", col_2);
						Welririx.Core.Data.SchemaColumn col_3 = new Welririx.Core.Data.SchemaColumn();
						col_3.Name = "APLICINSPTYPEKEY";
						col_3.CommonID = "InspectionType";
						col_3.DataType = "I";
						col_3.ParentObject = oTable;
						col_3.Length = 0;
						col_3.UseSearchOrder = 0;
						col_3.ShowSearchOrder = 0;
						col_3.DefaultValue = "";
						col_3.HasCheckConstraint = false;
						col_3.FKey = "CDR.BusinessLicense.LICINSPTYPE";
						col_3.FKeyAsCommonID = "CDR.BusinessLicense.InspectionType";
						col_3.FKeyColName = "APLICINSPTYPEKEY";
						col_3.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APLICINSPTYPEKEY");
						oTable.Columns.Add("APLICINSPTYPEKEY", col_3);
						Welririx.Core.Data.SchemaColumn col_4 = new Welririx.Core.Data.SchemaColumn();
						col_4.Name = "MODBY";
						col_4.CommonID = "LastModifiedBy";
						col_4.DataType = "V";
						col_4.ParentObject = oTable;
						col_4.Length = 30;
						col_4.UseSearchOrder = 0;
						col_4.ShowSearchOrder = 0;
						col_4.DefaultValue = "";
						col_4.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col_4);
						Welririx.Core.Data.SchemaColumn col_5 = new Welririx.Core.Data.SchemaColumn();
						col_5.Name = "MODDTTM";
						col_5.CommonID = "LastModifiedDateTime";
						col_5.DataType = "T";
						col_5.ParentObject = oTable;
						col_5.Length = 0;
						col_5.UseSearchOrder = 0;
						col_5.ShowSearchOrder = 0;
						col_5.DefaultValue = "";
						col_5.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col_5);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
            return result;
        }  // End Of Function GetSchemaTable      
        
        /// <summary>
        /// Returns the Table Name of the child collection associated with the specified child collection common id.
        /// Currently, this function will find the second level child.  How far into the child collection you look is
        /// dependent upon the level set in the component hierarchy.
        /// </summary>
        /// <param name="sFKCommonID">The common id of a foreign key relationship.</param>
        public static new string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }  // End Of Function GetTableNameOfChildCollection

        /// <summary>
        /// Gets the Table Schema
        /// </summary>        
        /// <param name="oTable">Table schema describing this component.</param>
		/// <returns>A success result or failure result</returns>
        protected override Welririx.Core.Result GetTheSchemaTable(out  Welririx.Core.Data.SchemaTable oTable)
        {
			Welririx.Core.Result result = Welririx.Core.Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
			if(result.IsSuccess)
			{
				// Add the parent class's columns to the table schema.
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
            return result;
        }  // End Of Function GetTheSchemaTable

        /// <summary>
        /// Sets the value of a property.  This method is useful for properties
        /// which are not known at design time.
        /// </summary>
        /// <param name="name">Name of the property.</param>
		/// <param name="value">New value for this property.</param>
		/// <returns>A success result or failure result.</returns>
        public override Welririx.Core.Result SetDataValue(string name, object value)
        {
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
				case "ADDBY" :
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
	                    if ((string)value != this._feeInspectionTypeLinkBaseData.ADDBY)
                        {
		                    this._feeInspectionTypeLinkBaseData.SetDirty("ADDBY");
		                    this._feeInspectionTypeLinkBaseData.ADDBY = (string)value;
                            this.InternalOnPropertyChanged("ADDBY", this._feeInspectionTypeLinkBaseData.ADDBY);
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                            this._feeInspectionTypeLinkBaseData.SetNull("ADDBY");
                        else
                            this._feeInspectionTypeLinkBaseData.SetNotNull("ADDBY");
                    }
                    else
                        result = new Core.Result((int)Core.CoreResultCodes.Component_ErrorInvalidValue, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); 
					break;
				case "ADDDTTM" :
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
	                    if ((System.DateTime)value != this._feeInspectionTypeLinkBaseData.ADDDTTM)
                        {
		                    this._feeInspectionTypeLinkBaseData.SetDirty("ADDDTTM");
		                    this._feeInspectionTypeLinkBaseData.ADDDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("ADDDTTM", this._feeInspectionTypeLinkBaseData.ADDDTTM);
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                            this._feeInspectionTypeLinkBaseData.SetNull("ADDDTTM");
                        else
                            this._feeInspectionTypeLinkBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        result = new Core.Result((int)Core.CoreResultCodes.Component_ErrorInvalidValue, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); 
					break;
				case "APLICFEETYPEKEY" :
                    if (value is int)
                    {
	                    if ((int)value != this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY)
                        {
		                    this._feeInspectionTypeLinkBaseData.SetDirty("APLICFEETYPEKEY");
		                    this.IsValid = false;
		                    this.IsLoaded = false;
		                    this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY = (int)value;
	                        this.NotifyParent();
                            this.InternalOnPropertyChanged("APLICFEETYPEKEY", this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY);
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                            this._feeInspectionTypeLinkBaseData.SetNull("APLICFEETYPEKEY");
                        else
                            this._feeInspectionTypeLinkBaseData.SetNotNull("APLICFEETYPEKEY");
                    }
                    else
                        result = new Core.Result((int)Core.CoreResultCodes.Component_ErrorInvalidValue, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value))); 
					break;
				case "APLICINSPTYPEKEY" :
                    if (value is int)
                    {
	                    if ((int)value != this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY)
                        {
		                    this._feeInspectionTypeLinkBaseData.SetDirty("APLICINSPTYPEKEY");
		                    this.IsValid = false;
		                    this.IsLoaded = false;
		                    this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY = (int)value;
	                        this.NotifyParent();
                            this.InternalOnPropertyChanged("APLICINSPTYPEKEY", this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY);
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                            this._feeInspectionTypeLinkBaseData.SetNull("APLICINSPTYPEKEY");
                        else
                            this._feeInspectionTypeLinkBaseData.SetNotNull("APLICINSPTYPEKEY");
                    }
                    else
                        result = new Core.Result((int)Core.CoreResultCodes.Component_ErrorInvalidValue, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value))); 
					break;
				case "MODBY" :
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is string)
                    {
	                    if ((string)value != this._feeInspectionTypeLinkBaseData.MODBY)
                        {
		                    this._feeInspectionTypeLinkBaseData.SetDirty("MODBY");
		                    this._feeInspectionTypeLinkBaseData.MODBY = (string)value;
                            this.InternalOnPropertyChanged("MODBY", this._feeInspectionTypeLinkBaseData.MODBY);
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                            this._feeInspectionTypeLinkBaseData.SetNull("MODBY");
                        else
                            this._feeInspectionTypeLinkBaseData.SetNotNull("MODBY");
                    }
                    else
                        result = new Core.Result((int)Core.CoreResultCodes.Component_ErrorInvalidValue, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); 
					break;
				case "MODDTTM" :
                    if (CanAutoLoad(name)) LoadByKey();
                    if (value is System.DateTime)
                    {
	                    if ((System.DateTime)value != this._feeInspectionTypeLinkBaseData.MODDTTM)
                        {
		                    this._feeInspectionTypeLinkBaseData.SetDirty("MODDTTM");
		                    this._feeInspectionTypeLinkBaseData.MODDTTM = (System.DateTime)value;
                            this.InternalOnPropertyChanged("MODDTTM", this._feeInspectionTypeLinkBaseData.MODDTTM);
                        }
                        if (Core.Business.Component.IsEmptyValue(value))
                            this._feeInspectionTypeLinkBaseData.SetNull("MODDTTM");
                        else
                            this._feeInspectionTypeLinkBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        result = new Core.Result((int)Core.CoreResultCodes.Component_ErrorInvalidValue, Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); 
					break;
				default :
					// Try parent too.
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
        }  // End Of Function SetDataValue

		/// <summary>
		/// Sets Default Values for this component.
		/// </summary>
		public override void SetDefaultValues()
		{
            this._feeInspectionTypeLinkBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._feeInspectionTypeLinkBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._feeInspectionTypeLinkBaseData.APLICFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._feeInspectionTypeLinkBaseData.APLICINSPTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
            this._feeInspectionTypeLinkBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._feeInspectionTypeLinkBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}  // End Of Function SetDefaultValues

		#endregion

		#region Constructor

		public FeeInspectionTypeLinkBase() : base()
		{
			m_sTableName = "LICFEEINSPTYPELINK";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICFEETYPEKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICINSPTYPEKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICFEETYPEKEY", "APLICFEETYPEKEY", "LICFEETYPE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICINSPTYPEKEY", "APLICINSPTYPEKEY", "LICINSPTYPE"));
            SetDefaultValues();
		}

		/// <summary>
		/// The deserialization constructor for this component. This will be called during the NET Remoting process to recreate 
		/// this component at its destination.
		/// NOTE: Must have to implement the serialization
		/// </summary>
		public FeeInspectionTypeLinkBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			m_sTableName = "LICFEEINSPTYPELINK";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICFEETYPEKEY"));
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "APLICINSPTYPEKEY"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICFEETYPEKEY", "APLICFEETYPEKEY", "LICFEETYPE"));
			this.ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICINSPTYPEKEY", "APLICINSPTYPEKEY", "LICINSPTYPE"));
			SetDefaultValues();
        }
		#endregion

        #region FeeInspectionTypeLinkBaseData Class
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Component Generator - Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class FeeInspectionTypeLinkBaseData : Welririx.Core.Business.ComponentData<FeeInspectionTypeLinkBaseData>
        {
            public string ADDBY;
            public System.DateTime ADDDTTM;
            public int APLICFEETYPEKEY;
            public int APLICINSPTYPEKEY;
            public string MODBY;
            public System.DateTime MODDTTM;

            public FeeInspectionTypeLinkBaseData() : base(6)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int iIndex = -1;
                switch(name.ToUpper())
                {
                    case "ADDBY":
                        iIndex = 0;
                        break;
                    case "ADDDTTM":
                        iIndex = 1;
                        break;
                    case "APLICFEETYPEKEY":
                        iIndex = 2;
                        break;
                    case "APLICINSPTYPEKEY":
                        iIndex = 3;
                        break;
                    case "MODBY":
                        iIndex = 4;
                        break;
                    case "MODDTTM":
                        iIndex = 5;
                        break;
                }
                return iIndex;
            }

            protected override void Copy (FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData from, FeeInspectionTypeLinkBase.FeeInspectionTypeLinkBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APLICFEETYPEKEY = from.APLICFEETYPEKEY;
                to.APLICINSPTYPEKEY = from.APLICINSPTYPEKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }
        }
        #endregion

	}
	#endregion
	
}
#pragma warning restore 1591
