#pragma warning disable 1591
namespace Welririx.CDR.BusinessLicense 
{
	using System;
	using System.CodeDom.Compiler;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Data;
	using Welririx.Core.Business;
	
	/// <summary>
	/// ReviewDetailBase is the base class for ReviewDetail.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewDetailBase : Welririx.Core.Business.Component, IReviewDetailBase
	{
		#region Local Class Variables

		protected static SchemaTable m_SchemaTable;
		#endregion

		#region Other Internal Methods

		private static object m_SchemaTableSync = new object();
		private ReviewDetailBaseData _reviewDetailBaseData = new ReviewDetailBaseData();		
		#endregion

		#region Constructors
		public ReviewDetailBase() 
		{
			m_sTableName = "LICREVIEWDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICREVDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICREVIEWKEY", "APLICREVIEWKEY", "LICREVIEW"));
			ParentLinkages.Add(new DBParentLinkage("APLICREVDTLTYPEKEY", "APLICREVDTLTYPEKEY", "LICREVIEWDETAILTYPE"));
			SetDefaultValues();
		}


		public ReviewDetailBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context) 
		{
			m_sTableName = "LICREVIEWDETAIL";
			KeyColumns.Add(new DBRef(m_sTableName, "APLICREVDTLKEY"));
			ParentLinkages.Add(new DBParentLinkage("APLICREVIEWKEY", "APLICREVIEWKEY", "LICREVIEW"));
			ParentLinkages.Add(new DBParentLinkage("APLICREVDTLTYPEKEY", "APLICREVDTLTYPEKEY", "LICREVIEWDETAILTYPE"));
			SetDefaultValues();
		}
		#endregion

		#region Properties

		public virtual string Comments
		{
			get
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				return _reviewDetailBaseData.COMMENTS;
			}
			set
			{
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

				bool fireEvent = false;
                // Check if the value of the Data has been changed
				if (_reviewDetailBaseData.COMMENTS != value)
				{
					_reviewDetailBaseData.SetDirty("COMMENTS");
					fireEvent = true;
				}

                if (IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("COMMENTS");
		    		_reviewDetailBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("COMMENTS");
					_reviewDetailBaseData.COMMENTS = value;
				}
				if (fireEvent)
					InternalOnPropertyChanged("COMMENTS", _reviewDetailBaseData.COMMENTS);
			}
		}

		public virtual IReview Review
		{
			get
			{
				if (CanAutoLoad("APLICREVIEWKEY"))
				{
					LoadByKey();
				}

				Core.Result result = null;
				IComponent child = null;
				if (_reviewDetailBaseData.APLICREVIEWKEY == NullDefault.IntDefault)
				{
					_reviewDetailBaseData.APLICREVIEWKEY = 1;
					_reviewDetailBaseData.SetNotNull("APLICREVIEWKEY");
				} 
				result = GetChild("Welririx.CDR.BusinessLicense.Review", "Review", ref child, true);
				if (result[0].Code == 30L) 
				{
					//Set the FKey on the child
					((IReviewBase)child).ReviewKey = _reviewDetailBaseData.APLICREVIEWKEY;
				} 
				else if (child != null)
				{
					//Update our FKey
					_reviewDetailBaseData.APLICREVIEWKEY = ((IReviewBase)child).ReviewKey;
					InternalOnPropertyChanged("APLICREVIEWKEY", _reviewDetailBaseData.APLICREVIEWKEY);
				}
				return (IReview)child;
			}
			set
			{
				if (CanAutoLoad("APLICREVIEWKEY"))
				{
					LoadByKey();
				}

				bool fireEvent = false;
                // Check if the value of the Data has been changed
				if ((value == null && _reviewDetailBaseData.APLICREVIEWKEY != NullDefault.IntDefault) || (value != null && _reviewDetailBaseData.APLICREVIEWKEY != ((IReviewBase)value).ReviewKey)) 
				{
					_reviewDetailBaseData.SetDirty("APLICREVIEWKEY");
					fireEvent = true;
				}

				if (value == null || ((IReviewBase)value).ReviewKey == 0) 
				{
					RemoveChild("Welririx.CDR.BusinessLicense.Review", "Review");
					//Not yours, so we set to 1
					_reviewDetailBaseData.APLICREVIEWKEY = 1;
				}
				else 
				{
					SetChild("Welririx.CDR.BusinessLicense.Review", "Review", value);
					_reviewDetailBaseData.APLICREVIEWKEY = ((IReviewBase)value).ReviewKey;
				}
				_reviewDetailBaseData.SetNotNull("APLICREVIEWKEY");
				if (fireEvent)
					InternalOnPropertyChanged("APLICREVIEWKEY", _reviewDetailBaseData.APLICREVIEWKEY);
			}
		}

		public virtual int ReviewDetailKey
		{
			get
			{

				return _reviewDetailBaseData.APLICREVDTLKEY;
			}
			set
			{
				bool raiseChange = false;
                bool raiseParentChange = false;
                // Check if the value of the Data has been changed
				if (_reviewDetailBaseData.APLICREVDTLKEY != value)
				{
					_reviewDetailBaseData.SetDirty("APLICREVDTLKEY");
					raiseChange = true;
					raiseParentChange = true;

					IsValid = false;
					IsLoaded = false;
				}

                if (IsEmptyValue(value))
				{
					_reviewDetailBaseData.SetNull("APLICREVDTLKEY");
		    		_reviewDetailBaseData.APLICREVDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailBaseData.SetNotNull("APLICREVDTLKEY");
					_reviewDetailBaseData.APLICREVDTLKEY = value;
				}
                if (raiseParentChange)
                    this.NotifyParent();

				if (raiseChange)
					InternalOnPropertyChanged("APLICREVDTLKEY", _reviewDetailBaseData.APLICREVDTLKEY);
			}
		}

		public virtual IReviewDetailLogCollection ReviewDetailLog
		{
			get
			{
				IComponent child;
				Core.Result result = GetChild("Welririx.CDR.BusinessLicense.ReviewDetailLogCollection", "ReviewDetailLog", out child);
				if (result[0].Code == 30L) 
				{
					//Set the FKey on the child
					((IReviewDetailLogCollectionBase)child).ReviewDetail = _reviewDetailBaseData.APLICREVDTLKEY;
				}
				return (IReviewDetailLogCollection)child;
			}
		}

		public virtual IReviewDetailType ReviewDetailType
		{
			get
			{
				if (CanAutoLoad("APLICREVDTLTYPEKEY"))
				{
					LoadByKey();
				}

				Core.Result result = null;
				IComponent child = null;
				if (_reviewDetailBaseData.APLICREVDTLTYPEKEY == NullDefault.IntDefault)
				{
					_reviewDetailBaseData.APLICREVDTLTYPEKEY = 1;
					_reviewDetailBaseData.SetNotNull("APLICREVDTLTYPEKEY");
				} 
				result = GetChild("Welririx.CDR.BusinessLicense.ReviewDetailType", "ReviewDetailType", ref child, true);
				if (result[0].Code == 30L) 
				{
					//Set the FKey on the child
					((IReviewDetailTypeBase)child).ReviewDetailTypeKey = _reviewDetailBaseData.APLICREVDTLTYPEKEY;
				} 
				else if (child != null)
				{
					//Update our FKey
					_reviewDetailBaseData.APLICREVDTLTYPEKEY = ((IReviewDetailTypeBase)child).ReviewDetailTypeKey;
					InternalOnPropertyChanged("APLICREVDTLTYPEKEY", _reviewDetailBaseData.APLICREVDTLTYPEKEY);
				}
				return (IReviewDetailType)child;
			}
			set
			{
				if (CanAutoLoad("APLICREVDTLTYPEKEY"))
				{
					LoadByKey();
				}

				bool fireEvent = false;
                // Check if the value of the Data has been changed
				if ((value == null && _reviewDetailBaseData.APLICREVDTLTYPEKEY != NullDefault.IntDefault) || (value != null && _reviewDetailBaseData.APLICREVDTLTYPEKEY != ((IReviewDetailTypeBase)value).ReviewDetailTypeKey)) 
				{
					_reviewDetailBaseData.SetDirty("APLICREVDTLTYPEKEY");
					fireEvent = true;
				}

				if (value == null || ((IReviewDetailTypeBase)value).ReviewDetailTypeKey == 0) 
				{
					RemoveChild("Welririx.CDR.BusinessLicense.ReviewDetailType", "ReviewDetailType");
					//Not yours, so we set to 1
					_reviewDetailBaseData.APLICREVDTLTYPEKEY = 1;
				}
				else 
				{
					SetChild("Welririx.CDR.BusinessLicense.ReviewDetailType", "ReviewDetailType", value);
					_reviewDetailBaseData.APLICREVDTLTYPEKEY = ((IReviewDetailTypeBase)value).ReviewDetailTypeKey;
				}
				_reviewDetailBaseData.SetNotNull("APLICREVDTLTYPEKEY");
				if (fireEvent)
					InternalOnPropertyChanged("APLICREVDTLTYPEKEY", _reviewDetailBaseData.APLICREVDTLTYPEKEY);
			}
		}

		/// <summary>
		///  The identifier naming the system license associated with the component.
		/// </summary>
		public override string SystemLicense 
		{ 
			get 
			{
				return "CDR Licensing";
			}
		}

		/// <summary>
		/// The encapsulated, underlying data store of the component
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Package)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{				
				return _reviewDetailBaseData;
			}
		}
		#endregion

		#region Component Method Overrides

		#region CheckAllRequired
		protected override Core.Result CheckAllRequired()
		{
			Core.Result baseResult = Core.Result.Success;

			Core.Result relResult = Core.Result.Success;

			baseResult = base.CheckAllRequired();
			if (Review != null)
			{
				relResult = Review.CheckRequiredIDs();
			}
			if (Review == null || Review.IsNullRec || IsNull("APLICREVIEWKEY") || !relResult.IsSuccess)
			{
				baseResult = baseResult.Add(relResult);
				baseResult = baseResult.Add(new Core.Result(4110001L, ResultSeverity.Object, LoadLocalString("Component_ErrorRequired", "Review", "ReviewDetail")));
			}

			return baseResult;
		}
		#endregion
		#region CheckChildrenInDatabase
		protected override Core.Result CheckChildrenInDatabase()
		{
			Core.Result baseResult = Core.Result.Success;

			Core.Result relResult = Core.Result.Success;
			baseResult = base.CheckChildrenInDatabase();

			if (Review != null)
			{
				relResult = Review.CheckInDatabase();
				if (!relResult.IsSuccess)
				{
					baseResult = baseResult.Add(new Core.Result(4110002L, ResultSeverity.Object, LoadLocalString("Component_ErrorInvalidRecord", "Review")));
					baseResult = baseResult.Add(relResult);
				}
				else if (IsDirty("APLICREVIEWKEY") && !Review.IsEffective && Review.IsLoaded)
                    baseResult = baseResult.Add(new Core.Result(2029L, ResultSeverity.Object, LoadLocalString("Component_ErrorNotEffective", "Review")));
				else
					this.Review = Review;
			}

			if (ReviewDetailType != null)
			{
				relResult = ReviewDetailType.CheckInDatabase();
				if (!relResult.IsSuccess)
				{
					baseResult = baseResult.Add(new Core.Result(4110000L, ResultSeverity.Object, LoadLocalString("Component_ErrorInvalidRecord", "ReviewDetailType")));
					baseResult = baseResult.Add(relResult);
				}
				else if (IsDirty("APLICREVDTLTYPEKEY") && !ReviewDetailType.IsEffective && ReviewDetailType.IsLoaded)
                    baseResult = baseResult.Add(new Core.Result(2029L, ResultSeverity.Object, LoadLocalString("Component_ErrorNotEffective", "ReviewDetailType")));
				else
					this.ReviewDetailType = ReviewDetailType;
			}

			return baseResult;
		}
		#endregion
		#region GetDataValue
		/// <summary>
		/// ScriptRun Property
		/// </summary>
		public override object GetDataValue(string name)
		{
			object result = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					result = _reviewDetailBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					result = _reviewDetailBaseData.ADDDTTM;
					break;
				case "APLICREVDTLKEY":
					 result = _reviewDetailBaseData.APLICREVDTLKEY;
					break;
				case "APLICREVDTLTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					result = _reviewDetailBaseData.APLICREVDTLTYPEKEY;
					break;
				case "APLICREVIEWKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					result = _reviewDetailBaseData.APLICREVIEWKEY;
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					result = _reviewDetailBaseData.COMMENTS;
					break;
				case "COMMENTS_SEARCH":
					 result = _reviewDetailBaseData.COMMENTS_SEARCH;
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					result = _reviewDetailBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					result = _reviewDetailBaseData.MODDTTM;
					break;
				default:
					result = base.GetDataValue(name);
					break;
			}
			return result;
		}
		#endregion
		
		#region GetFKRelationships
		public static new Core.Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Core.Result result = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_LICREVIEWDETAIL_REVIEW1"))
			{
				Welririx.Core.Data.CRelation relationToAdd1 = new Welririx.Core.Data.CRelation();
				relationToAdd1.Name = "FK_LICREVIEWDETAIL_REVIEW";
				relationToAdd1.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEWDETAIL";
				relationToAdd1.FromKey = "APLICREVIEWKEY";
				relationToAdd1.ToProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				relationToAdd1.ToKey = "APLICREVIEWKEY";
				relationToAdd1.CommonID = "ReviewDetails";
				oFKRelationships.Add("FK_LICREVIEWDETAIL_REVIEW1", relationToAdd1);
			}

			if (!oFKRelationships.ContainsKey("FK_LICREVIEWDETAIL_DETAILTYPE1"))
			{
				Welririx.Core.Data.CRelation relationToAdd2 = new Welririx.Core.Data.CRelation();
				relationToAdd2.Name = "FK_LICREVIEWDETAIL_DETAILTYPE";
				relationToAdd2.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEWDETAIL";
				relationToAdd2.FromKey = "APLICREVDTLTYPEKEY";
				relationToAdd2.ToProdFamAndTable = "CDR.BusinessLicense.LICREVIEWDETAILTYPE";
				relationToAdd2.ToKey = "APLICREVDTLTYPEKEY";
				relationToAdd2.CommonID = "ReviewDetails";
				oFKRelationships.Add("FK_LICREVIEWDETAIL_DETAILTYPE1", relationToAdd2);
			}

			return result;

		}
		#endregion


		#region GetSchemaTable
		public static Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			Core.Result result = Core.Result.Success;
			if (m_SchemaTable == null)
		    {
                lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = @"LICREVIEWDETAIL";
						oTable.Owner = @"CDR_BusinessLicense";
						oTable.CommonID = "ReviewDetail";
						oTable.ProductFamily = @"CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = @"Welririx.CDR.BusinessLicense.ReviewDetail";
						oTable.TableType = TableType.Table;
						SchemaColumn _colAddedBy = new SchemaColumn();
						_colAddedBy.Name = "ADDBY";
						_colAddedBy.CommonID = "AddedBy";
						_colAddedBy.DataType = "V";
						_colAddedBy.ParentObject = oTable;
						_colAddedBy.Length = 30;
						_colAddedBy.UseSearchOrder = 0;
						_colAddedBy.ShowSearchOrder = 0;
						_colAddedBy.DefaultValue = @"";
						_colAddedBy.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", _colAddedBy);
						SchemaColumn _colAddedDateTime = new SchemaColumn();
						_colAddedDateTime.Name = "ADDDTTM";
						_colAddedDateTime.CommonID = "AddedDateTime";
						_colAddedDateTime.DataType = "T";
						_colAddedDateTime.ParentObject = oTable;
						_colAddedDateTime.Length = 0;
						_colAddedDateTime.UseSearchOrder = 0;
						_colAddedDateTime.ShowSearchOrder = 0;
						_colAddedDateTime.DefaultValue = @"GETDATE()";
						_colAddedDateTime.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", _colAddedDateTime);
						SchemaColumn _colComments = new SchemaColumn();
						_colComments.Name = "COMMENTS";
						_colComments.CommonID = "Comments";
						_colComments.DataType = "L";
						_colComments.ParentObject = oTable;
						_colComments.Length = 0;
						_colComments.UseSearchOrder = 0;
						_colComments.ShowSearchOrder = 0;
						_colComments.DefaultValue = @"";
						_colComments.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS", _colComments);
                        SchemaColumn _colComments_Search_hidden = new SchemaColumn();
						_colComments_Search_hidden.Name = "COMMENTS_SEARCH";
						_colComments_Search_hidden.CommonID = "";
						_colComments_Search_hidden.DataType = "V";
						_colComments_Search_hidden.ParentObject = oTable;
						_colComments_Search_hidden.Length = 2000;
						_colComments_Search_hidden.UseSearchOrder = 0;
						_colComments_Search_hidden.ShowSearchOrder = 0;
						_colComments_Search_hidden.DefaultValue = @"";
						_colComments_Search_hidden.HasCheckConstraint = false;
						oTable.Columns.Add("COMMENTS_SEARCH", _colComments_Search_hidden);
						SchemaColumn _colLastModifiedBy = new SchemaColumn();
						_colLastModifiedBy.Name = "MODBY";
						_colLastModifiedBy.CommonID = "LastModifiedBy";
						_colLastModifiedBy.DataType = "V";
						_colLastModifiedBy.ParentObject = oTable;
						_colLastModifiedBy.Length = 30;
						_colLastModifiedBy.UseSearchOrder = 0;
						_colLastModifiedBy.ShowSearchOrder = 0;
						_colLastModifiedBy.DefaultValue = @"";
						_colLastModifiedBy.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", _colLastModifiedBy);
						SchemaColumn _colLastModifiedDateTime = new SchemaColumn();
						_colLastModifiedDateTime.Name = "MODDTTM";
						_colLastModifiedDateTime.CommonID = "LastModifiedDateTime";
						_colLastModifiedDateTime.DataType = "T";
						_colLastModifiedDateTime.ParentObject = oTable;
						_colLastModifiedDateTime.Length = 0;
						_colLastModifiedDateTime.UseSearchOrder = 0;
						_colLastModifiedDateTime.ShowSearchOrder = 0;
						_colLastModifiedDateTime.DefaultValue = @"";
						_colLastModifiedDateTime.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", _colLastModifiedDateTime);
						SchemaColumn _colReview = new SchemaColumn();
						_colReview.Name = "APLICREVIEWKEY";
						_colReview.CommonID = "Review";
						_colReview.DataType = "I";
						_colReview.ParentObject = oTable;
						_colReview.Length = 0;
						_colReview.UseSearchOrder = 0;
						_colReview.ShowSearchOrder = 0;
						_colReview.DefaultValue = @"1";
						_colReview.HasCheckConstraint = false;
						_colReview.FKey = @"CDR.BusinessLicense.LICREVIEW";
						_colReview.FKeyAsCommonID = "CDR.BusinessLicense.Review";
						_colReview.FKeyColName = "APLICREVIEWKEY";
						oTable.Columns.Add("APLICREVIEWKEY", _colReview);
						SchemaColumn _colReviewDetailKey = new SchemaColumn();
						_colReviewDetailKey.Name = "APLICREVDTLKEY";
						_colReviewDetailKey.CommonID = "ReviewDetailKey";
						_colReviewDetailKey.DataType = "I";
						_colReviewDetailKey.ParentObject = oTable;
						_colReviewDetailKey.Length = 0;
						_colReviewDetailKey.UseSearchOrder = 0;
						_colReviewDetailKey.ShowSearchOrder = 0;
						_colReviewDetailKey.DefaultValue = @"";
						_colReviewDetailKey.HasCheckConstraint = false;
						_colReviewDetailKey.Key = "PRIMARY";
						_colReviewDetailKey.RefTable = "ZEQ_LICREVIEWDETAIL";
						oTable.PrimaryKeyColl.Add("APLICREVDTLKEY");
						oTable.Columns.Add("APLICREVDTLKEY", _colReviewDetailKey);
						SchemaColumn _colReviewDetailType = new SchemaColumn();
						_colReviewDetailType.Name = "APLICREVDTLTYPEKEY";
						_colReviewDetailType.CommonID = "ReviewDetailType";
						_colReviewDetailType.DataType = "I";
						_colReviewDetailType.ParentObject = oTable;
						_colReviewDetailType.Length = 0;
						_colReviewDetailType.UseSearchOrder = 0;
						_colReviewDetailType.ShowSearchOrder = 0;
						_colReviewDetailType.DefaultValue = @"1";
						_colReviewDetailType.HasCheckConstraint = false;
						_colReviewDetailType.FKey = @"CDR.BusinessLicense.LICREVIEWDETAILTYPE";
						_colReviewDetailType.FKeyAsCommonID = "CDR.BusinessLicense.ReviewDetailType";
						_colReviewDetailType.FKeyColName = "APLICREVDTLTYPEKEY";
						oTable.Columns.Add("APLICREVDTLTYPEKEY", _colReviewDetailType);
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return result;
		}
		#endregion

		#region GetTableNameOfChildCollection
		public static new string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ReviewDetailLog") == 0)
				return "CDR.BusinessLicense.ReviewDetailLog";
			return null;
		}
		#endregion
	
		#region GetTheSchemaTable
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			oTable = null;
			oResult = GetSchemaTable(out oTable);
			if(oResult.IsSuccess)
				oResult = AppendParentClassColumnsToSchema(ref oTable);
			return oResult;
		}
		#endregion

		#region SetDataValue
		/// <summary>
		/// ScriptRun Property
		/// </summary>
		public override Core.Result SetDataValue(string name, object value)
		{
			Core.Result result = Core.Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewDetailBaseData.ADDBY)
						{
							_reviewDetailBaseData.SetDirty("ADDBY");
							_reviewDetailBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewDetailBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("ADDBY");
						}
					}
					else
						result = new Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _reviewDetailBaseData.ADDDTTM)
						{
							_reviewDetailBaseData.SetDirty("ADDDTTM");
							_reviewDetailBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewDetailBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
						result = new Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime",Convert.ToString(value)));
					break;
				case "APLICREVDTLKEY":
					if (value is int)
					{
						if ((int)value != _reviewDetailBaseData.APLICREVDTLKEY)
						{
							_reviewDetailBaseData.SetDirty("APLICREVDTLKEY");
							IsValid = false;
        						IsLoaded = false;
							_reviewDetailBaseData.APLICREVDTLKEY = (int)value;
                            this.NotifyParent();
							InternalOnPropertyChanged("APLICREVDTLKEY", _reviewDetailBaseData.APLICREVDTLKEY);
						}

						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APLICREVDTLKEY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("APLICREVDTLKEY");
						}
					}
					else
						result = new Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					break;
				case "APLICREVDTLTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _reviewDetailBaseData.APLICREVDTLTYPEKEY)
						{
							_reviewDetailBaseData.SetDirty("APLICREVDTLTYPEKEY");
							_reviewDetailBaseData.APLICREVDTLTYPEKEY = (int)value;
							InternalOnPropertyChanged("APLICREVDTLTYPEKEY", _reviewDetailBaseData.APLICREVDTLTYPEKEY);
						}

						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APLICREVDTLTYPEKEY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("APLICREVDTLTYPEKEY");
						}
					}
					else
						result = new Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					break;
				case "APLICREVIEWKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _reviewDetailBaseData.APLICREVIEWKEY)
						{
							_reviewDetailBaseData.SetDirty("APLICREVIEWKEY");
							_reviewDetailBaseData.APLICREVIEWKEY = (int)value;
							InternalOnPropertyChanged("APLICREVIEWKEY", _reviewDetailBaseData.APLICREVIEWKEY);
						}

						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("APLICREVIEWKEY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("APLICREVIEWKEY");
						}
					}
					else
						result = new Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.Int32",Convert.ToString(value)));
					break;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewDetailBaseData.COMMENTS)
						{
							_reviewDetailBaseData.SetDirty("COMMENTS");
							_reviewDetailBaseData.COMMENTS = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewDetailBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("COMMENTS");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("COMMENTS");
						}
					}
					else
						result = new Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					break;
				case "COMMENTS_SEARCH":
					if (value is string)
					{
						if ((string)value != _reviewDetailBaseData.COMMENTS_SEARCH)
						{
							_reviewDetailBaseData.SetDirty("COMMENTS_SEARCH");
							_reviewDetailBaseData.COMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("COMMENTS", _reviewDetailBaseData.COMMENTS);
						}

						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
						result = new Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					break;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewDetailBaseData.MODBY)
						{
							_reviewDetailBaseData.SetDirty("MODBY");
							_reviewDetailBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewDetailBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("MODBY");
						}
					}
					else
						result = new Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.String",Convert.ToString(value)));
					break;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _reviewDetailBaseData.MODDTTM)
						{
							_reviewDetailBaseData.SetDirty("MODDTTM");
							_reviewDetailBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewDetailBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							_reviewDetailBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewDetailBaseData.SetNotNull("MODDTTM");
						}
					}
					else
						result = new Core.Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name,"System.DateTime",Convert.ToString(value)));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		#endregion

		#region SetDefaultValues
		public override void SetDefaultValues()
		{
			_reviewDetailBaseData.ADDBY = NullDefault.StringDefault;
			_reviewDetailBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewDetailBaseData.APLICREVDTLKEY = NullDefault.IntDefault;
			_reviewDetailBaseData.APLICREVDTLTYPEKEY = NullDefault.IntDefault;
			_reviewDetailBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
			_reviewDetailBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewDetailBaseData.MODBY = NullDefault.StringDefault;
			_reviewDetailBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
		}
		#endregion

		#endregion

		#region ComponentData

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewDetailBaseData : Welririx.Core.Business.ComponentData<ReviewDetailBaseData>
		{
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public int APLICREVDTLKEY;
			public int APLICREVDTLTYPEKEY;
			public int APLICREVIEWKEY;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string MODBY;
			public System.DateTime MODDTTM;
			public ReviewDetailBaseData() : base(9) 
			{
			}

			public override int GetColumnIndex(string name)
			{
				int ordinal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						ordinal = 0;
						break;
					case "ADDDTTM":
						ordinal = 1;
						break;
					case "APLICREVDTLKEY":
						ordinal = 2;
						break;
					case "APLICREVDTLTYPEKEY":
						ordinal = 3;
						break;
					case "APLICREVIEWKEY":
						ordinal = 4;
						break;
					case "COMMENTS":
						ordinal = 5;
						break;
					case "COMMENTS_SEARCH":
						ordinal = 6;
						break;
					case "MODBY":
						ordinal = 7;
						break;
					case "MODDTTM":
						ordinal = 8;
						break;
				}
				return ordinal;
			}

			protected override void Copy(ReviewDetailBaseData from, ReviewDetailBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICREVDTLKEY = from.APLICREVDTLKEY;
				to.APLICREVDTLTYPEKEY = from.APLICREVDTLTYPEKEY;
				to.APLICREVIEWKEY = from.APLICREVIEWKEY;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}
		}
		#endregion
	}
}
