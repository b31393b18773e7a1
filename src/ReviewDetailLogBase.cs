namespace Welririx.CDR.BusinessLicense
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;

	/// <summary>
	/// A base class for use by ReviewDetailLog.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode( "Component Builder Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewDetailLogBase : Welririx.Core.Business.Component, IReviewDetailLogBase
	{
		/// <summary>
		/// Initializes a new instance of this type.
		/// </summary>
		public ReviewDetailLogBase()
			: base()
		{
			m_sTableName = "LICREVIEWDETAILLOG";

			this.KeyColumns.Add(new DBRef(m_sTableName, "LICREVIEWDETAILLOGKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("APLICREVDTLKEY", "APLICREVDTLKEY", "LICREVIEWDETAIL"));
			this.SetDefaultValues();
		}

		/// <summary>
		/// Allows the object to be initialized by deserializing a stream.
		/// </summary>
		/// <param name="info">The SerializationInfo to populate data from.</param>
		/// <param name="context">The source from which the object is deserialized. </param>
		public ReviewDetailLogBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "LICREVIEWDETAILLOG";

			this.KeyColumns.Add(new DBRef(m_sTableName, "LICREVIEWDETAILLOGKEY"));

			this.ParentLinkages.Add(new DBParentLinkage("APLICREVDTLKEY", "APLICREVDTLKEY", "LICREVIEWDETAIL"));
			this.SetDefaultValues();
		}

		#region props

		/// <summary>
		/// Gets or sets the last modified by value.
		/// </summary>
		public virtual string DetailLastModifiedBy
		{
			get
			{
				// ensure the record is loaded
				if (this.CanAutoLoad("DTLMODBY"))
				{
					this.LoadByKey();
				}

				return m_ReviewDetailLogBaseData.DTLMODBY;
			}
			set
			{
				// ensure the record is loaded
				if (this.CanAutoLoad("DTLMODBY"))
				{
					this.LoadByKey();
				}

				bool bChanged = false;

				if (m_ReviewDetailLogBaseData.DTLMODBY != value)
				{
					m_ReviewDetailLogBaseData.SetDirty("DTLMODBY");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					m_ReviewDetailLogBaseData.SetNull("DTLMODBY");
					m_ReviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
				}
				else
				{
					m_ReviewDetailLogBaseData.SetNotNull("DTLMODBY");
					m_ReviewDetailLogBaseData.DTLMODBY = value;
				}

				if (bChanged)
				{
					this.InternalOnPropertyChanged("DTLMODBY", m_ReviewDetailLogBaseData.DTLMODBY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the last modified date time value.
		/// </summary>
		public virtual System.DateTime DetailLastModifiedDateTime
		{
			get
			{
				// ensure the record is loaded
				if (this.CanAutoLoad("DTLMODDTTM"))
				{
					this.LoadByKey();
				}

				return m_ReviewDetailLogBaseData.DTLMODDTTM;
			}
			set
			{
				// ensure the record is loaded
				if (this.CanAutoLoad("DTLMODDTTM"))
				{
					this.LoadByKey();
				}

				bool bChanged = false;

				if (m_ReviewDetailLogBaseData.DTLMODDTTM != value)
				{
					m_ReviewDetailLogBaseData.SetDirty("DTLMODDTTM");
					bChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					m_ReviewDetailLogBaseData.SetNull("DTLMODDTTM");
					m_ReviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					m_ReviewDetailLogBaseData.SetNotNull("DTLMODDTTM");
					m_ReviewDetailLogBaseData.DTLMODDTTM = value;
				}

				if (bChanged)
				{
					this.InternalOnPropertyChanged("DTLMODDTTM", m_ReviewDetailLogBaseData.DTLMODDTTM);
				}
			}
		}

		/// <summary>
		/// Gets or sets and injects the review detail value that relates to this ReviewDetailLog.
		/// </summary>
		public virtual Welririx.CDR.BusinessLicense.IReviewDetail ReviewDetail
		{
			get
			{
				// ensure the record is loaded
				if (this.CanAutoLoad("APLICREVDTLKEY"))
				{
					this.LoadByKey();
				}

				Result oResult = null;
				Welririx.Core.Business.IComponent oComponent = null;

				if (m_ReviewDetailLogBaseData.APLICREVDTLKEY == NullDefault.IntDefault)
				{
					m_ReviewDetailLogBaseData.APLICREVDTLKEY = 1;
					m_ReviewDetailLogBaseData.SetNotNull("APLICREVDTLKEY");
				}

				oResult = this.GetChild("Welririx.CDR.BusinessLicense.ReviewDetail", "ReviewDetail", ref oComponent, true);

				if (oResult[0].Code == 30)
				{
					((IReviewDetailBase)(Welririx.CDR.BusinessLicense.IReviewDetail)oComponent).ReviewDetailKey = m_ReviewDetailLogBaseData.APLICREVDTLKEY;
				}
				else if (oComponent != null)
				{
					m_ReviewDetailLogBaseData.APLICREVDTLKEY = ((IReviewDetailBase)(Welririx.CDR.BusinessLicense.IReviewDetail)oComponent).ReviewDetailKey;
					this.InternalOnPropertyChanged("APLICREVDTLKEY", m_ReviewDetailLogBaseData.APLICREVDTLKEY);
				}

				return (Welririx.CDR.BusinessLicense.IReviewDetail)oComponent;
			}
			set
			{
				// ensure the record is loaded
				if (this.CanAutoLoad("APLICREVDTLKEY"))
				{
					this.LoadByKey();
				}

				bool bChanged = false;

				if (((value == null) && (m_ReviewDetailLogBaseData.APLICREVDTLKEY != NullDefault.IntDefault)) ||
					((value != null) && (m_ReviewDetailLogBaseData.APLICREVDTLKEY != ((IReviewDetailBase)value).ReviewDetailKey)))
				{
					m_ReviewDetailLogBaseData.SetDirty("APLICREVDTLKEY");
					bChanged = true;
				}

				if ((value == null) || (((IReviewDetailBase)value).ReviewDetailKey == 0))
				{
					// if no new object
					this.RemoveChild("Welririx.CDR.BusinessLicense.ReviewDetail", "ReviewDetail");
					m_ReviewDetailLogBaseData.APLICREVDTLKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.BusinessLicense.ReviewDetail", "ReviewDetail", (IComponent)value);
					m_ReviewDetailLogBaseData.APLICREVDTLKEY = ((IReviewDetailBase)value).ReviewDetailKey;
				}

				m_ReviewDetailLogBaseData.SetNotNull("APLICREVDTLKEY");

				if (bChanged)
				{
					this.InternalOnPropertyChanged("APLICREVDTLKEY", m_ReviewDetailLogBaseData.APLICREVDTLKEY);
				}
			}
		}

		/// <summary>
		/// Gets or sets the review detail log key value.
		/// </summary>
		public virtual int ReviewDetailLogKey
		{
			get
			{
				return m_ReviewDetailLogBaseData.LICREVIEWDETAILLOGKEY;
			}
			set
			{
				bool bParentChanged = false;
				bool bChanged = false;

				if (m_ReviewDetailLogBaseData.LICREVIEWDETAILLOGKEY != value)
				{
					m_ReviewDetailLogBaseData.SetDirty("LICREVIEWDETAILLOGKEY");
					bChanged = true;
					this.IsValid = false;
					this.IsLoaded = false;
					bParentChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					m_ReviewDetailLogBaseData.SetNull("LICREVIEWDETAILLOGKEY");
					m_ReviewDetailLogBaseData.LICREVIEWDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					m_ReviewDetailLogBaseData.SetNotNull("LICREVIEWDETAILLOGKEY");
					m_ReviewDetailLogBaseData.LICREVIEWDETAILLOGKEY = value;
				}

				// The notifications come at the end of the Set since the OnPropertyChanged notifications should all be after everything else that
				// might cause this.UnderlyingDataStore to become null
				if (bParentChanged)
				{
					this.NotifyParent();
				}

				if (bChanged)
				{
					this.InternalOnPropertyChanged("LICREVIEWDETAILLOGKEY", m_ReviewDetailLogBaseData.LICREVIEWDETAILLOGKEY);
				}
			}
		}

		/// <summary>
		/// Determines the system license required to use this component.
		/// </summary>
		/// <value>The system license value(s).</value>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		/// <summary>
		/// Gets the local underlying data store for this component.
		/// </summary>
		[ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return m_ReviewDetailLogBaseData;
			}
		}

		#endregion

		#region fxs

		/// <summary>
		/// Checks that all/only required fields are populated.  Marks 'this' object as being invalid if
		/// there were required fields missing.
		/// </summary>
		/// <returns>
		/// A result that can be used to determine if the operation was a success or a failure.
		/// </returns>
		protected override Result CheckAllRequired()
		{
			Result oResult = Welririx.Core.Result.Success;
			Result oChildResult = Welririx.Core.Result.Success;

			// ... check for any required fields that are missing
			oResult = base.CheckAllRequired();

			if (this.IsNull("LICREVIEWDETAILLOGKEY") && (this.ComponentStatus != ComponentProcessStatus.ToBeInserted))
			{
				oResult = oResult.Add(new Result(
					4111001,
					ResultSeverity.Critical,
					this.LoadLocalString("Component_ErrorRequired", "ReviewDetailLogKey", "ReviewDetailLog")));
			}

			return oResult;
		}

		/// <summary>
		/// Checks that all required children are populated as expected and exist in the database.
		/// </summary>
		/// <returns>
		/// A result that can be used to determine if the operation was a success or a failure.
		/// </returns>
		protected override Result CheckChildrenInDatabase()
		{
			Result oResult = Result.Success;
			Result oChildResult = Result.Success;

			// base
			oResult = base.CheckChildrenInDatabase();

			if (this.ReviewDetail != null)
			{
				// check that child exists in database.
				oChildResult = this.ReviewDetail.CheckInDatabase();
				if (!oChildResult.IsSuccess)
				{
					oResult = oResult.Add(new Result(4111000, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidRecord", "ReviewDetail")));
					oResult = oResult.Add(oChildResult);
				}
				else if (this.IsDirty("APLICREVDTLKEY") && !ReviewDetail.IsEffective && ((IReadOnlyComponent)ReviewDetail).IsLoaded)
				{
					// Check for the case where the parent was not effective at the time 
					// the key was set. The way we handle setting the effectivity can lead 
					// to the key and the parent being out of sync in our typed accessors. 
					// So, check for out of sync here. 
					oResult = oResult.Add(new Result(
						2029,
						ResultSeverity.Critical,
						this.LoadLocalString("Component_ErrorNotEffective", "ReviewDetail")));
				}
				else
				{
					this.ReviewDetail = this.ReviewDetail;
				}
			}

			return oResult;
		}

		/// <summary>
		/// Gets the value of the named field.
		/// </summary>
		/// <param name="name">The column name.</param>
		/// <returns>The column value.</returns>
		public override object GetDataValue(string name)
		{
			object oReturnValue = null;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oReturnValue = m_ReviewDetailLogBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oReturnValue = m_ReviewDetailLogBaseData.ADDDTTM;
					break;
				}
				case "APLICREVDTLKEY":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oReturnValue = m_ReviewDetailLogBaseData.APLICREVDTLKEY;
					break;
				}
				case "DTLMODBY":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oReturnValue = m_ReviewDetailLogBaseData.DTLMODBY;
					break;
				}
				case "DTLMODDTTM":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oReturnValue = m_ReviewDetailLogBaseData.DTLMODDTTM;
					break;
				}
				case "LICREVIEWDETAILLOGKEY":
				{
					oReturnValue = m_ReviewDetailLogBaseData.LICREVIEWDETAILLOGKEY;
					break;
				}
				case "MODBY":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oReturnValue = m_ReviewDetailLogBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					oReturnValue = m_ReviewDetailLogBaseData.MODDTTM;
					break;
				}
				default:
				{
					oReturnValue = base.GetDataValue(name);
					break;
				}
			}

			return oReturnValue;
		}

		/// <summary>
		/// Get the relationships for all rf columns in this table.
		/// </summary>
		/// <param name="oFKRelationships">The relationship pool to fill.</param>
		/// <returns>A result indicating the success or failure of the operation.</returns>
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Result oResult = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_LICREVIEWDETAILLOG_DTLKEY1"))
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_LICREVIEWDETAILLOG_DTLKEY";
				oRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEWDETAILLOG";
				oRelation.FromKey = "APLICREVDTLKEY";
				oRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICREVIEWDETAIL";
				oRelation.ToKey = "APLICREVDTLKEY";

				oRelation.CommonID = "ReviewDetailLog";

				// add this relation to the pool
				oFKRelationships.Add("FK_LICREVIEWDETAILLOG_DTLKEY1", oRelation);
			}

			return oResult;
		}

		/// <summary>
		/// Get the schema table of mid-tier information about this table.
		/// </summary>
		/// <param name="oTable">The returned SchemaTable object.</param>
		/// <returns>A result that can be used to determine if the operation was a success or a failure.</returns>
		public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oResult = Result.Success;

			/* double-check locking pattern */
			if (m_SchemaTable == null)
			{
			lock (m_SchemaTableSync)
			{
			if (m_SchemaTable == null)
			{
			Welririx.Core.Data.SchemaTable oNewTable = new Welririx.Core.Data.SchemaTable();

			oNewTable.Name = "LICREVIEWDETAILLOG";
			oNewTable.Owner = "CDR_BusinessLicense";
			oNewTable.CommonID = "ReviewDetailLog";

			oNewTable.ProductFamily = "CDR.BusinessLicense";
			oNewTable.HasNullRec = true;
			oNewTable.Moniker = "Welririx.CDR.BusinessLicense.ReviewDetailLog";

			oNewTable.TableType = TableType.SystemRequired;

			// add columns
			Welririx.Core.Data.SchemaColumn oSchemaCol1 = new Welririx.Core.Data.SchemaColumn();
			oSchemaCol1.Name = "ADDBY";
			oSchemaCol1.CommonID = "AddedBy";
			oSchemaCol1.DataType = "V";
			oSchemaCol1.ParentObject = oNewTable;
			oSchemaCol1.Length = 30;
			oSchemaCol1.UseSearchOrder = 0;
			oSchemaCol1.ShowSearchOrder = 0;
			oSchemaCol1.DefaultValue = @"";
			oSchemaCol1.HasCheckConstraint = false;
			oNewTable.Columns.Add("ADDBY", oSchemaCol1);

			Welririx.Core.Data.SchemaColumn oSchemaCol2 = new Welririx.Core.Data.SchemaColumn();
			oSchemaCol2.Name = "ADDDTTM";
			oSchemaCol2.CommonID = "AddedDateTime";
			oSchemaCol2.DataType = "T";
			oSchemaCol2.ParentObject = oNewTable;
			oSchemaCol2.Length = 0;
			oSchemaCol2.UseSearchOrder = 0;
			oSchemaCol2.ShowSearchOrder = 0;
			oSchemaCol2.DefaultValue = @"GETDATE()";
			oSchemaCol2.HasCheckConstraint = false;
			oNewTable.Columns.Add("ADDDTTM", oSchemaCol2);

			Welririx.Core.Data.SchemaColumn oSchemaCol3 = new Welririx.Core.Data.SchemaColumn();
			oSchemaCol3.Name = "DTLMODBY";
			oSchemaCol3.CommonID = "DetailLastModifiedBy";
			oSchemaCol3.DataType = "V";
			oSchemaCol3.ParentObject = oNewTable;
			oSchemaCol3.Length = 30;
			oSchemaCol3.UseSearchOrder = 0;
			oSchemaCol3.ShowSearchOrder = 0;
			oSchemaCol3.DefaultValue = @"";
			oSchemaCol3.HasCheckConstraint = false;
			oNewTable.Columns.Add("DTLMODBY", oSchemaCol3);

			Welririx.Core.Data.SchemaColumn oSchemaCol4 = new Welririx.Core.Data.SchemaColumn();
			oSchemaCol4.Name = "DTLMODDTTM";
			oSchemaCol4.CommonID = "DetailLastModifiedDateTime";
			oSchemaCol4.DataType = "T";
			oSchemaCol4.ParentObject = oNewTable;
			oSchemaCol4.Length = 0;
			oSchemaCol4.UseSearchOrder = 0;
			oSchemaCol4.ShowSearchOrder = 0;
			oSchemaCol4.DefaultValue = @"";
			oSchemaCol4.HasCheckConstraint = false;
			oNewTable.Columns.Add("DTLMODDTTM", oSchemaCol4);

			Welririx.Core.Data.SchemaColumn oSchemaCol5 = new Welririx.Core.Data.SchemaColumn();
			oSchemaCol5.Name = "MODBY";
			oSchemaCol5.CommonID = "LastModifiedBy";
			oSchemaCol5.DataType = "V";
			oSchemaCol5.ParentObject = oNewTable;
			oSchemaCol5.Length = 30;
			oSchemaCol5.UseSearchOrder = 0;
			oSchemaCol5.ShowSearchOrder = 0;
			oSchemaCol5.DefaultValue = @"";
			oSchemaCol5.HasCheckConstraint = false;
			oNewTable.Columns.Add("MODBY", oSchemaCol5);

			Welririx.Core.Data.SchemaColumn oSchemaCol6 = new Welririx.Core.Data.SchemaColumn();
			oSchemaCol6.Name = "MODDTTM";
			oSchemaCol6.CommonID = "LastModifiedDateTime";
			oSchemaCol6.DataType = "T";
			oSchemaCol6.ParentObject = oNewTable;
			oSchemaCol6.Length = 0;
			oSchemaCol6.UseSearchOrder = 0;
			oSchemaCol6.ShowSearchOrder = 0;
			oSchemaCol6.DefaultValue = @"";
			oSchemaCol6.HasCheckConstraint = false;
			oNewTable.Columns.Add("MODDTTM", oSchemaCol6);

			Welririx.Core.Data.SchemaColumn oSchemaCol7 = new Welririx.Core.Data.SchemaColumn();
			oSchemaCol7.Name = "APLICREVDTLKEY";
			oSchemaCol7.CommonID = "ReviewDetail";
			oSchemaCol7.DataType = "I";
			oSchemaCol7.ParentObject = oNewTable;
			oSchemaCol7.Length = 0;
			oSchemaCol7.UseSearchOrder = 0;
			oSchemaCol7.ShowSearchOrder = 0;
			oSchemaCol7.DefaultValue = @"1";
			oSchemaCol7.HasCheckConstraint = false;
			oSchemaCol7.FKey = "CDR.BusinessLicense.LICREVIEWDETAIL";
			oSchemaCol7.FKeyAsCommonID = "CDR.BusinessLicense.ReviewDetail";
			oSchemaCol7.FKeyColName = "APLICREVDTLKEY";
			oNewTable.Columns.Add("APLICREVDTLKEY", oSchemaCol7);

			Welririx.Core.Data.SchemaColumn oSchemaCol8 = new Welririx.Core.Data.SchemaColumn();
			oSchemaCol8.Name = "LICREVIEWDETAILLOGKEY";
			oSchemaCol8.CommonID = "ReviewDetailLogKey";
			oSchemaCol8.DataType = "I";
			oSchemaCol8.ParentObject = oNewTable;
			oSchemaCol8.Length = 0;
			oSchemaCol8.UseSearchOrder = 0;
			oSchemaCol8.ShowSearchOrder = 0;
			oSchemaCol8.DefaultValue = @"";
			oSchemaCol8.HasCheckConstraint = false;
			oSchemaCol8.Key = "PRIMARY";
			oSchemaCol8.RefTable = "ZEQ_LICREVIEWDETAILLOG";
			oNewTable.PrimaryKeyColl.Add("LICREVIEWDETAILLOGKEY");
			oNewTable.Columns.Add("LICREVIEWDETAILLOGKEY", oSchemaCol8);

			m_SchemaTable = oNewTable;
			}
			}
			}

			oTable = m_SchemaTable;

			return oResult;
		}

		/// <summary>
		/// Gets the collections in this component.
		/// </summary>
		/// <param name="sFKCommonID">Foreign key's common ID</param>
		/// <returns>Name of the table or null if not found.</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTable = null;
			return sTable;
		}

		/// <summary>
		/// Gets the schema table of mid-tier information about this table.
		/// With any additional parent class columns merged in.
		/// </summary>
		/// <param name="oTable">The returned SchemaTable object.</param>
		/// <returns>A result that can be used to determine if the operation was a success or a failure.</returns>
		protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Result oResult = Result.Success;
			oTable = null;

			oResult = GetSchemaTable( out oTable);
			if (oResult.IsSuccess)
			{
				// attach additional columns from the parent classes
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return oResult;
		}

		/// <summary>
		/// Sets the value of the named field.
		/// </summary>
		/// <param name="name">The column name.</param>
		/// <param name="value">The column value.</param>
		/// <returns>A result that can be used to determine if the operation was a success or a failure.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != m_ReviewDetailLogBaseData.ADDBY)
						{
							m_ReviewDetailLogBaseData.SetDirty("ADDBY");
							m_ReviewDetailLogBaseData.ADDBY = (string)value;
							this.InternalOnPropertyChanged("ADDBY", m_ReviewDetailLogBaseData.ADDBY);
						}

						if (Component.IsEmptyValue(value))
						{
							m_ReviewDetailLogBaseData.SetNull("ADDBY");
						}
						else
						{
							m_ReviewDetailLogBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != m_ReviewDetailLogBaseData.ADDDTTM)
						{
							m_ReviewDetailLogBaseData.SetDirty("ADDDTTM");
							m_ReviewDetailLogBaseData.ADDDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("ADDDTTM", m_ReviewDetailLogBaseData.ADDDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							m_ReviewDetailLogBaseData.SetNull("ADDDTTM");
						}
						else
						{
							m_ReviewDetailLogBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "APLICREVDTLKEY":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != m_ReviewDetailLogBaseData.APLICREVDTLKEY)
						{
							m_ReviewDetailLogBaseData.SetDirty("APLICREVDTLKEY");
							m_ReviewDetailLogBaseData.APLICREVDTLKEY = (int)value;
							this.InternalOnPropertyChanged("APLICREVDTLKEY", m_ReviewDetailLogBaseData.APLICREVDTLKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							m_ReviewDetailLogBaseData.SetNull("APLICREVDTLKEY");
						}
						else
						{
							m_ReviewDetailLogBaseData.SetNotNull("APLICREVDTLKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "DTLMODBY":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != m_ReviewDetailLogBaseData.DTLMODBY)
						{
							m_ReviewDetailLogBaseData.SetDirty("DTLMODBY");
							m_ReviewDetailLogBaseData.DTLMODBY = (string)value;
							this.InternalOnPropertyChanged("DTLMODBY", m_ReviewDetailLogBaseData.DTLMODBY);
						}

						if (Component.IsEmptyValue(value))
						{
							m_ReviewDetailLogBaseData.SetNull("DTLMODBY");
						}
						else
						{
							m_ReviewDetailLogBaseData.SetNotNull("DTLMODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "DTLMODDTTM":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != m_ReviewDetailLogBaseData.DTLMODDTTM)
						{
							m_ReviewDetailLogBaseData.SetDirty("DTLMODDTTM");
							m_ReviewDetailLogBaseData.DTLMODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("DTLMODDTTM", m_ReviewDetailLogBaseData.DTLMODDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							m_ReviewDetailLogBaseData.SetNull("DTLMODDTTM");
						}
						else
						{
							m_ReviewDetailLogBaseData.SetNotNull("DTLMODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "LICREVIEWDETAILLOGKEY":
				{
					if (value is int)
					{
						if ((int)value != m_ReviewDetailLogBaseData.LICREVIEWDETAILLOGKEY)
						{
							m_ReviewDetailLogBaseData.SetDirty("LICREVIEWDETAILLOGKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							m_ReviewDetailLogBaseData.LICREVIEWDETAILLOGKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("LICREVIEWDETAILLOGKEY", m_ReviewDetailLogBaseData.LICREVIEWDETAILLOGKEY);
						}

						if (Component.IsEmptyValue(value))
						{
							m_ReviewDetailLogBaseData.SetNull("LICREVIEWDETAILLOGKEY");
						}
						else
						{
							m_ReviewDetailLogBaseData.SetNotNull("LICREVIEWDETAILLOGKEY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != m_ReviewDetailLogBaseData.MODBY)
						{
							m_ReviewDetailLogBaseData.SetDirty("MODBY");
							m_ReviewDetailLogBaseData.MODBY = (string)value;
							this.InternalOnPropertyChanged("MODBY", m_ReviewDetailLogBaseData.MODBY);
						}

						if (Component.IsEmptyValue(value))
						{
							m_ReviewDetailLogBaseData.SetNull("MODBY");
						}
						else
						{
							m_ReviewDetailLogBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					// ensure the record is loaded
					if (this.CanAutoLoad(name))
					{
						this.LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != m_ReviewDetailLogBaseData.MODDTTM)
						{
							m_ReviewDetailLogBaseData.SetDirty("MODDTTM");
							m_ReviewDetailLogBaseData.MODDTTM = (System.DateTime)value;
							this.InternalOnPropertyChanged("MODDTTM", m_ReviewDetailLogBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							m_ReviewDetailLogBaseData.SetNull("MODDTTM");
						}
						else
						{
							m_ReviewDetailLogBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}

			return oResult;
		}

		/// <summary>
		/// Sets this objects data to the default values for the table.  Should only used when creating a new record.
		/// </summary>
		public override void SetDefaultValues()
		{
			this.m_ReviewDetailLogBaseData.ADDBY = NullDefault.StringDefault;
			this.m_ReviewDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this.m_ReviewDetailLogBaseData.APLICREVDTLKEY = NullDefault.IntDefault;
			this.m_ReviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
			this.m_ReviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
			this.m_ReviewDetailLogBaseData.LICREVIEWDETAILLOGKEY = NullDefault.IntDefault;
			this.m_ReviewDetailLogBaseData.MODBY = NullDefault.StringDefault;
			this.m_ReviewDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}

		#endregion

		#region member vars

		/// <summary>
		/// The cached schema table for this component.
		/// </summary>
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;

		/// <summary>
		/// This object is used to synchronize the initialization
		/// of m_SchemaTable; this is needed by the "double-check
		/// locking pattern", which is based on the CLR memory model"
		/// </summary>
		static private object m_SchemaTableSync = new object();

		/// <summary>
		/// The underlying local data store.
		/// </summary>
		private ReviewDetailLogBaseData m_ReviewDetailLogBaseData = new ReviewDetailLogBaseData();

		#endregion
		
		/// <summary>
		/// Private class that contains the actual values of the properties and member
		/// variables described within the ReviewDetailLogBase component.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode( "Component Builder Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewDetailLogBaseData : ComponentData<ReviewDetailLogBaseData>
		{
			/// <summary>
			/// Initialization.
			/// </summary>
			public ReviewDetailLogBaseData() : base(8) {}

			/// <summary>
			/// Returns the column index that matches the column name provided.
			/// </summary>
			/// <param name="name">A <see cref="string"/> value that contains the column
			/// name that is to be searched for.
			/// </param>
			/// <returns>An <see cref="int"/> value that contains the column index of
			/// the column name that was passed in.
			/// </returns>
			public override int GetColumnIndex(string name)
			{
				int iIndex = -1;
				switch(name.ToUpper())
				{
					case "ADDBY":
					{
						iIndex = 0;
						break;
					}
					case "ADDDTTM":
					{
						iIndex = 1;
						break;
					}
					case "APLICREVDTLKEY":
					{
						iIndex = 2;
						break;
					}
					case "DTLMODBY":
					{
						iIndex = 3;
						break;
					}
					case "DTLMODDTTM":
					{
						iIndex = 4;
						break;
					}
					case "LICREVIEWDETAILLOGKEY":
					{
						iIndex = 5;
						break;
					}
					case "MODBY":
					{
						iIndex = 6;
						break;
					}
					case "MODDTTM":
					{
						iIndex = 7;
						break;
					}

				}

				return iIndex;
			}

			/// <summary>
			/// Copies all (public) data from one class instance to another.
			/// </summary>
			/// <param name="from">Instance of a class (that inherits from ComponentData) to copy from</param>
			/// <param name="to">Componentdata class instance to copy to</param>
			protected override void Copy(ReviewDetailLogBaseData from, ReviewDetailLogBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICREVDTLKEY = from.APLICREVDTLKEY;
				to.DTLMODBY = from.DTLMODBY;
				to.DTLMODDTTM = from.DTLMODDTTM;
				to.LICREVIEWDETAILLOGKEY = from.LICREVIEWDETAILLOGKEY;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			/// <summary>
			/// The value of the ADDBY column in the LICREVIEWDETAILLOG table.
			/// </summary>
			public string ADDBY;

			/// <summary>
			/// The value of the ADDDTTM column in the LICREVIEWDETAILLOG table.
			/// </summary>
			public System.DateTime ADDDTTM;

			/// <summary>
			/// The value of the APLICREVDTLKEY column in the LICREVIEWDETAILLOG table.
			/// </summary>
			public int APLICREVDTLKEY;

			/// <summary>
			/// The value of the DTLMODBY column in the LICREVIEWDETAILLOG table.
			/// </summary>
			public string DTLMODBY;

			/// <summary>
			/// The value of the DTLMODDTTM column in the LICREVIEWDETAILLOG table.
			/// </summary>
			public System.DateTime DTLMODDTTM;

			/// <summary>
			/// The value of the LICREVIEWDETAILLOGKEY column in the LICREVIEWDETAILLOG table.
			/// </summary>
			public int LICREVIEWDETAILLOGKEY;

			/// <summary>
			/// The value of the MODBY column in the LICREVIEWDETAILLOG table.
			/// </summary>
			public string MODBY;

			/// <summary>
			/// The value of the MODDTTM column in the LICREVIEWDETAILLOG table.
			/// </summary>
			public System.DateTime MODDTTM;
		}
	}
}
