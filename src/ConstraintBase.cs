namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Localization;
	using Welririx.Core.Security;
	using System.Data;
	using Welririx.Core.Logging;
	using System.CodeDom.Compiler;

	///<summary>
	/// Class that allows .Net programs to easily access and update information in the LICCONSTRAINT table.
	///</summary>
	[GeneratedCode("Example Solutions - Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ConstraintBase: Component, IConstraintBase
	{
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Constructor to use for new objects.
		///</summary>
		public ConstraintBase() {
			m_sTableName = "LICCONSTRAINT";
			KeyColumns.Add(new DBRef(m_sTableName, "LICCONSTRAINTKEY"));
			ParentLinkages.Add(new DBParentLinkage("LICTYPEKEY", "APLICDEFNKEY", "LICTYPE"));
			ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor that is required for serialization.
		///</summary>
		public ConstraintBase(SerializationInfo info, StreamingContext context) : base(info, context) {
			m_sTableName = "LICCONSTRAINT";
			KeyColumns.Add(new DBRef(m_sTableName, "LICCONSTRAINTKEY"));
			ParentLinkages.Add(new DBParentLinkage("LICTYPEKEY", "APLICDEFNKEY", "LICTYPE"));
			ParentLinkages.Add(new DBParentLinkage("MILESTONE", "APLICPROCESSSTATEKEY", "LICPROCESSSTATE"));
			SetDefaultValues();
		}

		private static object m_SchemaTableSync = new object();

		/// <summary>
		/// Object to hold data structure
		/// <summary>
		[GeneratedCode("Example Solutions - Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ConstraintBaseData : Welririx.Core.Business.ComponentData<ConstraintBaseData>{
			public string ADDBY;
			public DateTime ADDDTTM;
			public int CONSTRAINTCONTROLTYPE;
			public string CONSTRAINTNAME;
			public int LICCONSTRAINTKEY;
			public int LICTYPEKEY;
			public int MILESTONE;
			public string MODBY;
			public DateTime MODDTTM;
			public int SETTING;
			public ConstraintBaseData() : base(10) {
			}


			/// <summary>
			/// Used internally
			///</summary>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1; ;
				switch (name.ToUpper())
				{
					case "ADDBY" :
						iIndex = 0;
						break;
					case "ADDDTTM" :
						iIndex = 1;
						break;
					case "CONSTRAINTCONTROLTYPE" :
						iIndex = 2;
						break;
					case "CONSTRAINTNAME" :
						iIndex = 3;
						break;
					case "LICCONSTRAINTKEY" :
						iIndex = 4;
						break;
					case "LICTYPEKEY" :
						iIndex = 5;
						break;
					case "MILESTONE" :
						iIndex = 6;
						break;
					case "MODBY" :
						iIndex = 7;
						break;
					case "MODDTTM" :
						iIndex = 8;
						break;
					case "SETTING" :
						iIndex = 9;
						break;
					default:
						break;
				}
				return iIndex;
			}
		
			/// <summary>
			/// Used internally
			///</summary>
			protected override void Copy(ConstraintBaseData from, ConstraintBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CONSTRAINTCONTROLTYPE = from.CONSTRAINTCONTROLTYPE;
				to.CONSTRAINTNAME = from.CONSTRAINTNAME;
				to.LICCONSTRAINTKEY = from.LICCONSTRAINTKEY;
				to.LICTYPEKEY = from.LICTYPEKEY;
				to.MILESTONE = from.MILESTONE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.SETTING = from.SETTING;
			}
		}


		private ConstraintBaseData _constraintBaseData = new ConstraintBaseData();


		#region Public Properties

		///<summary>
		///Gets or sets the value of the CONSTRAINTCONTROLTYPE database column. 
		/// Modifiers: PROTECTED VARIABLE
		/// Warning: This property can return a NULL or default value - see Remarks for details (COMMONID = ConstraintControlType)
		/// OverrideModifiers: None
		///<summary>
		///<value>
		/// COMMENT: The Constraint Control Type type.
		/// WARNING: This property can return a NULL or default value - see Remarks for details
		///</value>
		public virtual CDRConstraintControlEnum ConstraintControlType
		{
			get
			{
				if(base.CanAutoLoad("CONSTRAINTCONTROLTYPE"))
				{
					base.LoadByKey();
				}
				return((CDRConstraintControlEnum)_constraintBaseData.CONSTRAINTCONTROLTYPE);
			}
			set
			{
				bool bFireChangeEvent = false;
				// If this property load's when set we must load the object first.
				if(base.CanAutoLoad("CONSTRAINTCONTROLTYPE"))
				{
					base.LoadByKey();
				}
				if (_constraintBaseData.CONSTRAINTCONTROLTYPE != (int)value)
				{
					_constraintBaseData.SetDirty("CONSTRAINTCONTROLTYPE");
					bFireChangeEvent = true;
				}
				if (value == CDRConstraintControlEnum.Default)
				{
					_constraintBaseData.SetNull("CONSTRAINTCONTROLTYPE");
					_constraintBaseData.CONSTRAINTCONTROLTYPE = NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("CONSTRAINTCONTROLTYPE");
					_constraintBaseData.CONSTRAINTCONTROLTYPE = (int)value;
				}
				if(bFireChangeEvent)
				{
					base.InternalOnPropertyChanged("CONSTRAINTCONTROLTYPE", _constraintBaseData.CONSTRAINTCONTROLTYPE);
				}
			}
		}

		///<summary>
		///Gets or sets the value of the LICCONSTRAINTKEY database column. 
		/// Modifiers: PROTECTED PRIMARYKEY
		/// Warning: This property can return a NULL or default value - see Remarks for details (COMMONID = ConstraintKey)
		/// OverrideModifiers: None
		///<summary>
		///<value>
		/// COMMENT: Key item for Constraint.
		/// WARNING: This property can return a NULL or default value - see Remarks for details
		///</value>
		public virtual int ConstraintKey
		{
			get
			{
				return _constraintBaseData.LICCONSTRAINTKEY;
			}
			set
			{
				bool bFireChangeEvent = false;
				bool bFireChildEvent = false;

				if (_constraintBaseData.LICCONSTRAINTKEY != value)
				{
					_constraintBaseData.SetDirty("LICCONSTRAINTKEY");
					bFireChildEvent = true;
					IsValid = false;
					IsLoaded = false;
					bFireChangeEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_constraintBaseData.SetNull("LICCONSTRAINTKEY");
					_constraintBaseData.LICCONSTRAINTKEY = NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("LICCONSTRAINTKEY");
					_constraintBaseData.LICCONSTRAINTKEY = (int) value;
				}
				if (bFireChangeEvent) 
				{
					NotifyParent();
				}
				if (bFireChildEvent) {
					base.InternalOnPropertyChanged("LICCONSTRAINTKEY", _constraintBaseData.LICCONSTRAINTKEY);
				}
			}
		}


		///<summary>
		///Gets or sets the value of the CONSTRAINTNAME database column. 
		/// Modifiers: PROTECTED VARIABLE
		/// Warning: This property can return a NULL or default value - see Remarks for details (COMMONID = ConstraintName)
		/// OverrideModifiers: None
		///<summary>
		///<value>
		/// COMMENT: The Constraint name.
		/// WARNING: This property can return a NULL or default value - see Remarks for details
		///</value>
		public virtual string ConstraintName
		{
			get
			{
				if(base.CanAutoLoad("CONSTRAINTNAME"))
				{
					base.LoadByKey();
				}
				return((string)_constraintBaseData.CONSTRAINTNAME);
			}
			set
			{
				bool bFireChangeEvent = false;
				// If this property load's when set we must load the object first.
				if(base.CanAutoLoad("CONSTRAINTNAME"))
				{
					base.LoadByKey();
				}
				if (_constraintBaseData.CONSTRAINTNAME != value)
				{
					_constraintBaseData.SetDirty("CONSTRAINTNAME");
					bFireChangeEvent = true;
				}
				if (IsEmptyValue(value))
				{
					_constraintBaseData.SetNull("CONSTRAINTNAME");
					_constraintBaseData.CONSTRAINTNAME = NullDefault.StringDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("CONSTRAINTNAME");
					_constraintBaseData.CONSTRAINTNAME = (string) value;
				}
				if(bFireChangeEvent)
				{
					base.InternalOnPropertyChanged("CONSTRAINTNAME", _constraintBaseData.CONSTRAINTNAME);
				}
			}
		}

		///<summary>
		///Gets or sets the value of the LICTYPEKEY database column. 
		/// Modifiers: PROTECTED DEFAULT
		/// Warning: This property can return a NULL or default value - see Remarks for details (COMMONID = LicenseTypeKey)
		/// OverrideModifiers: None
		///<summary>
		///<value>
		/// COMMENT: The license type key.
		///</value>
		public virtual ILicenseType LicenseTypeKey
		{
			get 
			{
				if(base.CanAutoLoad("LICTYPEKEY"))
				{
					base.LoadByKey();
				}
				Result oResult = null;
				IComponent oTgt = null;
		
				if(_constraintBaseData.LICTYPEKEY == NullDefault.IntDefault) 
				{
					_constraintBaseData.LICTYPEKEY = 1;
					_constraintBaseData.SetNotNull("LICTYPEKEY");
				}
				oResult = this.GetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseTypeKey", ref oTgt, true);
				if (oResult[0].Code == 30) 
				{
					((ILicenseTypeBase)oTgt).LicenseTypeKey = _constraintBaseData.LICTYPEKEY;
				} 
				else if (oTgt != null) 
				{
					_constraintBaseData.LICTYPEKEY = ((ILicenseTypeBase)oTgt).LicenseTypeKey;
					base.InternalOnPropertyChanged("LICTYPEKEY", _constraintBaseData.LICTYPEKEY);
				}
				return (ILicenseType)oTgt;
			}
			set
			{
				// If this property load's when set we must load the object first.
				if(base.CanAutoLoad("LICTYPEKEY"))
				{
					base.LoadByKey();
				}
				bool bFireChangeEvent = false;

				if ((value == null && _constraintBaseData.LICTYPEKEY != NullDefault.IntDefault) 
					|| (value != null && _constraintBaseData.LICTYPEKEY != ((ILicenseTypeBase)value).LicenseTypeKey))
				{
					_constraintBaseData.SetDirty("LICTYPEKEY");
					bFireChangeEvent = true;
				}
				if (value == null || ((ILicenseTypeBase)value).LicenseTypeKey == 0) 
				{
					this.RemoveChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseTypeKey");
					_constraintBaseData.LICTYPEKEY = 1;
				} 
				else 
				{
					this.SetChild("Welririx.CDR.BusinessLicense.LicenseType", "LicenseTypeKey", (IComponent)value);
					_constraintBaseData.LICTYPEKEY = ((ILicenseTypeBase)value).LicenseTypeKey;
				}
				_constraintBaseData.SetNotNull("LICTYPEKEY");
				if(bFireChangeEvent)
				{
					base.InternalOnPropertyChanged("LICTYPEKEY", _constraintBaseData.LICTYPEKEY);
				}
			}
		}

		///<summary>
		///Gets or sets the value of the MILESTONE database column. 
		/// Modifiers: PROTECTED MILESTONE
		/// Warning: This property can return a NULL or default value - see Remarks for details (COMMONID = Milestone)
		/// OverrideModifiers: None
		///<summary>
		///<value>
		/// COMMENT: The Constraints milestone.
		///</value>
		public virtual ILicenseProcessState Milestone
		{
			get 
			{
				if(base.CanAutoLoad("MILESTONE"))
				{
					base.LoadByKey();
				}
				Result oResult = null;
				IComponent oTgt = null;
		
				if(_constraintBaseData.MILESTONE == NullDefault.IntDefault) 
				{
					_constraintBaseData.MILESTONE = 1;
					_constraintBaseData.SetNotNull("MILESTONE");
				}
				oResult = this.GetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "Milestone", ref oTgt, true);
				if (oResult[0].Code == 30) 
				{
					((ILicenseProcessStateBase)oTgt).ProcessStateKey = _constraintBaseData.MILESTONE;
				} 
				else if (oTgt != null) 
				{
					_constraintBaseData.MILESTONE = ((ILicenseProcessStateBase)oTgt).ProcessStateKey;
					base.InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
				}
				return (ILicenseProcessState)oTgt;
			}
			set
			{
				// If this property load's when set we must load the object first.
				if(base.CanAutoLoad("MILESTONE"))
				{
					base.LoadByKey();
				}
				bool bFireChangeEvent = false;

				if ((value == null && _constraintBaseData.MILESTONE != NullDefault.IntDefault) 
					|| (value != null && _constraintBaseData.MILESTONE != ((ILicenseProcessStateBase)value).ProcessStateKey))
				{
					_constraintBaseData.SetDirty("MILESTONE");
					bFireChangeEvent = true;
				}
				if (value == null || ((ILicenseProcessStateBase)value).ProcessStateKey == 0) 
				{
					this.RemoveChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "Milestone");
					_constraintBaseData.MILESTONE = 1;
				} 
				else 
				{
					this.SetChild("Welririx.CDR.BusinessLicense.LicenseProcessState", "Milestone", (IComponent)value);
					_constraintBaseData.MILESTONE = ((ILicenseProcessStateBase)value).ProcessStateKey;
				}
				_constraintBaseData.SetNotNull("MILESTONE");
				if(bFireChangeEvent)
				{
					base.InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
				}
			}
		}

		///<summary>
		///Gets or sets the value of the SETTING database column. 
		/// Modifiers: PROTECTED VARIABLE
		/// Warning: This property can return a NULL or default value - see Remarks for details (COMMONID = Setting)
		/// OverrideModifiers: None
		///<summary>
		///<value>
		/// COMMENT: Details if the Constraint is Required or informational.
		/// WARNING: This property can return a NULL or default value - see Remarks for details
		///</value>
		public virtual CDRConstraintsEnum Setting
		{
			get
			{
				if(base.CanAutoLoad("SETTING"))
				{
					base.LoadByKey();
				}
				return((CDRConstraintsEnum)_constraintBaseData.SETTING);
			}
			set
			{
				bool bFireChangeEvent = false;
				// If this property load's when set we must load the object first.
				if(base.CanAutoLoad("SETTING"))
				{
					base.LoadByKey();
				}
				if (_constraintBaseData.SETTING != (int)value)
				{
					_constraintBaseData.SetDirty("SETTING");
					bFireChangeEvent = true;
				}
				if (value == CDRConstraintsEnum.Default)
				{
					_constraintBaseData.SetNull("SETTING");
					_constraintBaseData.SETTING = NullDefault.IntDefault;
				}
				else
				{
					_constraintBaseData.SetNotNull("SETTING");
					_constraintBaseData.SETTING = (int)value;
				}
				if(bFireChangeEvent)
				{
					base.InternalOnPropertyChanged("SETTING", _constraintBaseData.SETTING);
				}
			}
		}

		#endregion


		#region Public Methods
		#endregion


		#region Protected and Private Methods
		
		/// <summary>
		/// Returns the String of the System This Object should use to call CheckToLoadComponent.
		/// </summary>
		public override string SystemLicense { get { return "CDR Licensing";}}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore { get{ return _constraintBaseData;}}

		protected override Result CheckAllRequired()
		{
			Result oResult = Result.Success;

			oResult = base.CheckAllRequired();

			return oResult;
		}
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;

			Result oChecksResult = Result.Success;


			oResult = base.CheckChildrenInDatabase();

			if(this.LicenseTypeKey != null)
			{
				oChecksResult = this.LicenseTypeKey.CheckInDatabase();
				if(!oChecksResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(7440000L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", "LicenseTypeKey")));
					oResult = oResult.Add(oChecksResult);
				}
				else if(this.IsDirty("LICTYPEKEY") && !this.LicenseTypeKey.IsEffective && ((IReadOnlyComponent)this.LicenseTypeKey).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", "LicenseTypeKey")));
				}
				else
				{
					// Reassign the child
					this.LicenseTypeKey = this.LicenseTypeKey;
				}
			}

			if(this.Milestone != null)
			{
				oChecksResult = this.Milestone.CheckInDatabase();
				if(!oChecksResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(7440001L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorInvalidRecord", "Milestone")));
					oResult = oResult.Add(oChecksResult);
				}
				else if(this.IsDirty("MILESTONE") && !this.Milestone.IsEffective && ((IReadOnlyComponent)this.Milestone).IsLoaded)
				{
					oResult = oResult.Add(new Result(2029L, ResultSeverity.Fatal, this.LoadLocalString("Component_ErrorNotEffective", "Milestone")));
				}
				else
				{
					// Reassign the child
					this.Milestone = this.Milestone;
				}
			}


			return oResult;
		}


		///<summary>
		/// Used internally
		///</summary>
		public override object GetDataValue(string name)
		{
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					return(_constraintBaseData.ADDBY);
				case "ADDDTTM":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					return(_constraintBaseData.ADDDTTM);
				case "CONSTRAINTCONTROLTYPE":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					return(_constraintBaseData.CONSTRAINTCONTROLTYPE);
				case "CONSTRAINTNAME":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					return(_constraintBaseData.CONSTRAINTNAME);
				case "LICCONSTRAINTKEY":
					return(_constraintBaseData.LICCONSTRAINTKEY);
				case "LICTYPEKEY":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					return(_constraintBaseData.LICTYPEKEY);
				case "MILESTONE":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					return(_constraintBaseData.MILESTONE);
				case "MODBY":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					return(_constraintBaseData.MODBY);
				case "MODDTTM":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					return(_constraintBaseData.MODDTTM);
				case "SETTING":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					return(_constraintBaseData.SETTING);
				default:
					return base.GetDataValue(name);
			}
		}

		///<summary>
		/// Returns the foreign key relationships of this object. 
		/// It will return only the relationships of this object and 
		/// not its derived objects. Please see GetFKRelationshipsWithDerived
		/// that will return the relationships of this object and all derived 
		/// objects.
		///<summary>
		///<param name="oFKRelationships">Collection of Relationship objects are added to the end.</param>
		///<returns>A Result object indicating success or failure.</returns>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships){
			Result oResult = Result.Success;
				
			if(!oFKRelationships.ContainsKey("FK_LICCONSTRAINT_LICTYPE1"))
			{
				CRelation oRelationship = new CRelation();
				oRelationship.Name = "FK_LICCONSTRAINT_LICTYPE";
				oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICCONSTRAINT";
				oRelationship.FromKey = "LICTYPEKEY";
				oRelationship.ToProdFamAndTable = "CDR.BusinessLicense.LICTYPE";
				oRelationship.ToKey = "APLICDEFNKEY";
				oRelationship.CommonID="Constraints";
				oFKRelationships.Add("FK_LICCONSTRAINT_LICTYPE1", oRelationship);
			}
			if(!oFKRelationships.ContainsKey("FK_LICCONSTRAINT_MILESTONE1"))
			{
				CRelation oRelationship = new CRelation();
				oRelationship.Name = "FK_LICCONSTRAINT_MILESTONE";
				oRelationship.FromProdFamAndTable = "CDR.BusinessLicense.LICCONSTRAINT";
				oRelationship.FromKey = "MILESTONE";
				oRelationship.ToProdFamAndTable = "CDR.BusinessLicense.LICPROCESSSTATE";
				oRelationship.ToKey = "APLICPROCESSSTATEKEY";
				oRelationship.CommonID="Constraints";
				oFKRelationships.Add("FK_LICCONSTRAINT_MILESTONE1", oRelationship);
			}
			return oResult;
		}


		///<summary>
		///Returns the database table schema information
		///<summary>
		///<param name="oTable">
		///Outputs the schema info.
		///</param>
		///<returns>
		///Returns Result.Success if the operation was a success
		///</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oResult = Result.Success;

			// we only want to initialize the table information once
			// since it never changes.
			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "LICCONSTRAINT";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "Constraint";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.Constraint";
						oTable.TableType = TableType.ReadWrite;

						SchemaColumn col;

						col = new SchemaColumn();
						col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", col);

						col = new SchemaColumn();
						col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", col);

						col = new SchemaColumn();
						col.Name = "CONSTRAINTCONTROLTYPE";
						col.CommonID = "ConstraintControlType";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = true;
						oTable.Columns.Add("CONSTRAINTCONTROLTYPE", col);

						col = new SchemaColumn();
						col.Name = "LICCONSTRAINTKEY";
						col.CommonID = "ConstraintKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_LICCONSTRAINT";
						oTable.PrimaryKeyColl.Add("LICCONSTRAINTKEY");
						oTable.Columns.Add("LICCONSTRAINTKEY", col);

						col = new SchemaColumn();
						col.Name = "CONSTRAINTNAME";
						col.CommonID = "ConstraintName";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 45;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("CONSTRAINTNAME", col);

						col = new SchemaColumn();
						col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", col);

						col = new SchemaColumn();
						col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", col);

						col = new SchemaColumn();
						col.Name = "LICTYPEKEY";
						col.CommonID = "LicenseTypeKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.BusinessLicense.LICTYPE";
						col.FKeyAsCommonID = "CDR.BusinessLicense.LicenseType";
						col.FKeyColName = "APLICDEFNKEY";
						oTable.Columns.Add("LICTYPEKEY", col);

						col = new SchemaColumn();
						col.Name = "MILESTONE";
						col.CommonID = "Milestone";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.BusinessLicense.LICPROCESSSTATE";
						col.FKeyAsCommonID = "CDR.BusinessLicense.LicenseProcessState";
						col.FKeyColName = "APLICPROCESSSTATEKEY";
						oTable.Columns.Add("MILESTONE", col);

						col = new SchemaColumn();
						col.Name = "SETTING";
						col.CommonID = "Setting";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = true;
						oTable.Columns.Add("SETTING", col);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return(oResult);
		}


		///<summary>
		/// Used internally.
		///</summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sRetVal = null;
			return(sRetVal);
		}


		protected override Result GetTheSchemaTable(out SchemaTable oTable) {

			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable(out oTable);

			if (oResult.IsSuccess) {
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}

			return oResult;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _constraintBaseData.ADDBY)
						{
							_constraintBaseData.SetDirty("ADDBY");
							_constraintBaseData.ADDBY = (string)value;
							base.InternalOnPropertyChanged("ADDBY", _constraintBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("ADDBY");
						}
						else
						{
							_constraintBaseData.SetNotNull("ADDBY");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Failed, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _constraintBaseData.ADDDTTM)
						{
							_constraintBaseData.SetDirty("ADDDTTM");
							_constraintBaseData.ADDDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("ADDDTTM", _constraintBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_constraintBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Failed, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "CONSTRAINTCONTROLTYPE":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if(value is CDRConstraintControlEnum)
					{
						base.SetProperty("ConstraintControlType", value);
					}
					else if(value is int)
					{
						if((int)value != _constraintBaseData.CONSTRAINTCONTROLTYPE)
						{
							_constraintBaseData.SetDirty("CONSTRAINTCONTROLTYPE");
							_constraintBaseData.CONSTRAINTCONTROLTYPE = (int)value;
							base.InternalOnPropertyChanged("CONSTRAINTCONTROLTYPE", _constraintBaseData.CONSTRAINTCONTROLTYPE);
						}
						if (IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("CONSTRAINTCONTROLTYPE");
						}
						else
						{
							_constraintBaseData.SetNotNull("CONSTRAINTCONTROLTYPE");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Failed, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "CONSTRAINTNAME":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _constraintBaseData.CONSTRAINTNAME)
						{
							_constraintBaseData.SetDirty("CONSTRAINTNAME");
							_constraintBaseData.CONSTRAINTNAME = (string)value;
							base.InternalOnPropertyChanged("CONSTRAINTNAME", _constraintBaseData.CONSTRAINTNAME);
						}
						if (IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("CONSTRAINTNAME");
						}
						else
						{
							_constraintBaseData.SetNotNull("CONSTRAINTNAME");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Failed, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "LICCONSTRAINTKEY":
					if(value is int)
					{
						if((int)value != _constraintBaseData.LICCONSTRAINTKEY)
						{
							_constraintBaseData.SetDirty("LICCONSTRAINTKEY");
							IsValid = false;
							IsLoaded = false;
							_constraintBaseData.LICCONSTRAINTKEY = (int)value;
							this.NotifyParent();
							base.InternalOnPropertyChanged("LICCONSTRAINTKEY", _constraintBaseData.LICCONSTRAINTKEY);
						}
						if (IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("LICCONSTRAINTKEY");
						}
						else
						{
							_constraintBaseData.SetNotNull("LICCONSTRAINTKEY");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Failed, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "LICTYPEKEY":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _constraintBaseData.LICTYPEKEY)
						{
							_constraintBaseData.SetDirty("LICTYPEKEY");
							_constraintBaseData.LICTYPEKEY = (int)value;
							base.InternalOnPropertyChanged("LICTYPEKEY", _constraintBaseData.LICTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("LICTYPEKEY");
						}
						else
						{
							_constraintBaseData.SetNotNull("LICTYPEKEY");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Failed, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "MILESTONE":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if(value is int)
					{
						if((int)value != _constraintBaseData.MILESTONE)
						{
							_constraintBaseData.SetDirty("MILESTONE");
							_constraintBaseData.MILESTONE = (int)value;
							base.InternalOnPropertyChanged("MILESTONE", _constraintBaseData.MILESTONE);
						}
						if (IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("MILESTONE");
						}
						else
						{
							_constraintBaseData.SetNotNull("MILESTONE");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Failed, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				case "MODBY":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if(value is string)
					{
						if((string)value != _constraintBaseData.MODBY)
						{
							_constraintBaseData.SetDirty("MODBY");
							_constraintBaseData.MODBY = (string)value;
							base.InternalOnPropertyChanged("MODBY", _constraintBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("MODBY");
						}
						else
						{
							_constraintBaseData.SetNotNull("MODBY");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Failed, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					break;
				case "MODDTTM":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if(value is DateTime)
					{
						if((DateTime)value != _constraintBaseData.MODDTTM)
						{
							_constraintBaseData.SetDirty("MODDTTM");
							_constraintBaseData.MODDTTM = (DateTime)value;
							base.InternalOnPropertyChanged("MODDTTM", _constraintBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("MODDTTM");
						}
						else
						{
							_constraintBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Failed, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					break;
				case "SETTING":
					if(base.CanAutoLoad(name))
					{
						base.LoadByKey();
					}
					if(value is CDRConstraintsEnum)
					{
						base.SetProperty("Setting", value);
					}
					else if(value is int)
					{
						if((int)value != _constraintBaseData.SETTING)
						{
							_constraintBaseData.SetDirty("SETTING");
							_constraintBaseData.SETTING = (int)value;
							base.InternalOnPropertyChanged("SETTING", _constraintBaseData.SETTING);
						}
						if (IsEmptyValue(value))
						{
							_constraintBaseData.SetNull("SETTING");
						}
						else
						{
							_constraintBaseData.SetNotNull("SETTING");
						}
					}
					else
						oResult = new Result(28011L, ResultSeverity.Failed, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					break;
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		///<summary/>
		public override void SetDefaultValues()
		{
			_constraintBaseData.ADDBY = NullDefault.StringDefault;
			_constraintBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_constraintBaseData.CONSTRAINTCONTROLTYPE = NullDefault.IntDefault;
			_constraintBaseData.CONSTRAINTNAME = NullDefault.StringDefault;
			_constraintBaseData.LICCONSTRAINTKEY = NullDefault.IntDefault;
			_constraintBaseData.LICTYPEKEY = NullDefault.IntDefault;
			_constraintBaseData.MILESTONE = NullDefault.IntDefault;
			_constraintBaseData.MODBY = NullDefault.StringDefault;
			_constraintBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_constraintBaseData.SETTING = 1;
			base.SetDefaultValues();
		}

		#endregion
	}
}
