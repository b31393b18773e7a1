using System;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.CodeDom.Compiler;
using Welririx.Core;

namespace Welririx.CDR.BusinessLicense
{
	[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewDetailTypeBase : Welririx.Core.Business.Component, Welririx.CDR.BusinessLicense.IReviewDetailTypeBase
	{
		private ReviewDetailTypeBaseData _reviewDetailTypeBaseData = new ReviewDetailTypeBaseData();

		public ReviewDetailTypeBase() : base()
		{
			m_sTableName = "LICREVIEWDETAILTYPE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef (m_sTableName, "APLICREVDTLTYPEKEY"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICREVIEWTYPEKEY", "APLICREVIEWTYPEKEY", "LICREVIEWTYPE"));

			SetDefaultValues();
		}

		public ReviewDetailTypeBase(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "LICREVIEWDETAILTYPE";
			KeyColumns.Add(new Welririx.Core.Data.DBRef (m_sTableName, "APLICREVDTLTYPEKEY"));

			ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("APLICREVIEWTYPEKEY", "APLICREVIEWTYPEKEY", "LICREVIEWTYPE"));

			SetDefaultValues();
		}

		//Standard Properties

		/// <summary>
		/// Who has access rights to modify / delete this record.
		/// Mandatory element.
		/// </summary>
		public virtual Welririx.Core.AccessControl.IAccessItem AccessItem
		{
			get
			{
				if (CanAutoLoad("ACCESSID")) { LoadByKey(); }
				Welririx.Core.Result parentFailure = null;
				Welririx.Core.Business.IComponent child = null;

				if (_reviewDetailTypeBaseData.ACCESSID == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.ACCESSID = 1;
					_reviewDetailTypeBaseData.SetNotNull("ACCESSID");
				}

				parentFailure = GetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ref child, true);
                if (parentFailure[0].Code == 30)
                {
                    ((Welririx.Core.AccessControl.IAccessItemBase)child).AccessId = _reviewDetailTypeBaseData.ACCESSID;
                }
                else if (child != null)
				{
					_reviewDetailTypeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItemBase)child).AccessId;
					InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
				}
				return ((Welririx.Core.AccessControl.IAccessItem)child);
			}
			set
			{
				if (CanAutoLoad("ACCESSID")) { LoadByKey(); }
				bool dataIsDirty = false;

				if (((value == null) && (_reviewDetailTypeBaseData.ACCESSID != Welririx.Core.Business.NullDefault.IntDefault)) || ((value != null) && (_reviewDetailTypeBaseData.ACCESSID != ((Welririx.Core.AccessControl.IAccessItemBase)(value)).AccessId)))
				{
					_reviewDetailTypeBaseData.SetDirty("ACCESSID");
					dataIsDirty = true;
				}

				if (value == null || ((Welririx.Core.AccessControl.IAccessItemBase)(value)).AccessId == 0)
				{
					this.RemoveChild("Welririx.Core.AccessControl.AccessItem", "AccessItem");
					_reviewDetailTypeBaseData.ACCESSID = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.AccessControl.AccessItem", "AccessItem", ((Welririx.Core.Business.IComponent)(value)));
					_reviewDetailTypeBaseData.ACCESSID = ((Welririx.Core.AccessControl.IAccessItemBase)(value)).AccessId;
				}

				_reviewDetailTypeBaseData.SetNotNull("ACCESSID");

				if (dataIsDirty)
				{
					InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
				}
			}
		}

		/// <summary>
		/// System script used to evaluate whether the review detail should be displayed or not on the global view page.
		/// Mandatory element.
		/// </summary>
		public virtual Welririx.Core.IEventHandler AddOnConditionFormula
		{
			get
			{
				if (CanAutoLoad("ADDCONDFRMLA")) { LoadByKey(); }
				Welririx.Core.Result parentFailure = null;
				Welririx.Core.Business.IComponent child = null;

				if (_reviewDetailTypeBaseData.ADDCONDFRMLA == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.ADDCONDFRMLA = 1;
					_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
				}

				parentFailure = GetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ref child, true);
                if (parentFailure[0].Code == 30)
                {
                    ((Welririx.Core.IEventHandlerBase)child).HandlerKey = _reviewDetailTypeBaseData.ADDCONDFRMLA;
                }
                else if (child != null)
				{
					_reviewDetailTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandlerBase)child).HandlerKey;
					InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
				}
				return ((Welririx.Core.IEventHandler)child);
			}
			set
			{
				if (CanAutoLoad("ADDCONDFRMLA")) { LoadByKey(); }
				bool dataIsDirty = false;

				if (((value == null) && (_reviewDetailTypeBaseData.ADDCONDFRMLA != Welririx.Core.Business.NullDefault.IntDefault)) || ((value != null) && (_reviewDetailTypeBaseData.ADDCONDFRMLA != ((Welririx.Core.IEventHandlerBase)(value)).HandlerKey)))
				{
					_reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
					dataIsDirty = true;
				}

				if (value == null || ((Welririx.Core.IEventHandlerBase)(value)).HandlerKey == 0)
				{
					this.RemoveChild("Welririx.Core.EventHandler", "AddOnConditionFormula");
					_reviewDetailTypeBaseData.ADDCONDFRMLA = 1;
				}
				else
				{
					this.SetChild("Welririx.Core.EventHandler", "AddOnConditionFormula", ((Welririx.Core.Business.IComponent)(value)));
					_reviewDetailTypeBaseData.ADDCONDFRMLA = ((Welririx.Core.IEventHandlerBase)(value)).HandlerKey;
				}

				_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");

				if (dataIsDirty)
				{
					InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
				}
			}
		}

		public virtual int AddOnProcessState
		{
			get
			{
				if (CanAutoLoad("PROCESSSTATEKEY")) { LoadByKey(); }
				return (_reviewDetailTypeBaseData.PROCESSSTATEKEY);
			}
			set
			{
				if (CanAutoLoad("PROCESSSTATEKEY")) { LoadByKey(); }
				bool dataIsDirty = false;

				if (_reviewDetailTypeBaseData.PROCESSSTATEKEY != value)
				{
					_reviewDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
					dataIsDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("PROCESSSTATEKEY");
					_reviewDetailTypeBaseData.PROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
					_reviewDetailTypeBaseData.PROCESSSTATEKEY = value;
				}

				if (dataIsDirty)
				{
					InternalOnPropertyChanged("PROCESSSTATEKEY", _reviewDetailTypeBaseData.PROCESSSTATEKEY);
				}
			}
		}

		/// <summary>
		/// Fully-qualified class on the server (including dll name) that is used to display the review detail.
		/// Mandatory element.
		/// </summary>
		public virtual string ClassName
		{
			get
			{
				if (CanAutoLoad("CLASSNAME")) { LoadByKey(); }
				return (_reviewDetailTypeBaseData.CLASSNAME);
			}
			set
			{
				if (CanAutoLoad("CLASSNAME")) { LoadByKey(); }
				bool dataIsDirty = false;

				if (_reviewDetailTypeBaseData.CLASSNAME != value)
				{
					_reviewDetailTypeBaseData.SetDirty("CLASSNAME");
					dataIsDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("CLASSNAME");
					_reviewDetailTypeBaseData.CLASSNAME = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("CLASSNAME");
					_reviewDetailTypeBaseData.CLASSNAME = value;
				}

				if (dataIsDirty)
				{
					InternalOnPropertyChanged("CLASSNAME", _reviewDetailTypeBaseData.CLASSNAME);
				}
			}
		}

		public virtual string Description
		{
			get
			{
				if (CanAutoLoad("DESCRIPT")) { LoadByKey(); }
				return (_reviewDetailTypeBaseData.DESCRIPT);
			}
			set
			{
				if (CanAutoLoad("DESCRIPT")) { LoadByKey(); }
				bool dataIsDirty = false;

				if (_reviewDetailTypeBaseData.DESCRIPT != value)
				{
					_reviewDetailTypeBaseData.SetDirty("DESCRIPT");
					dataIsDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("DESCRIPT");
					_reviewDetailTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("DESCRIPT");
					_reviewDetailTypeBaseData.DESCRIPT = value;
				}

				if (dataIsDirty)
				{
					InternalOnPropertyChanged("DESCRIPT", _reviewDetailTypeBaseData.DESCRIPT);
				}
			}
		}

		/// <summary>
		/// Defines the order in which review details types are processed.  This order is used for both adding new review detail and displaying global view.
		/// Mandatory element.
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				if (CanAutoLoad("DISPLAYORDER")) { LoadByKey(); }
				return (_reviewDetailTypeBaseData.DISPLAYORDER);
			}
			set
			{
				if (CanAutoLoad("DISPLAYORDER")) { LoadByKey(); }
				bool dataIsDirty = false;

				if (_reviewDetailTypeBaseData.DISPLAYORDER != value)
				{
					_reviewDetailTypeBaseData.SetDirty("DISPLAYORDER");
					dataIsDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("DISPLAYORDER");
					_reviewDetailTypeBaseData.DISPLAYORDER = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("DISPLAYORDER");
					_reviewDetailTypeBaseData.DISPLAYORDER = value;
				}

				if (dataIsDirty)
				{
					InternalOnPropertyChanged("DISPLAYORDER", _reviewDetailTypeBaseData.DISPLAYORDER);
				}
			}
		}

		public virtual System.DateTime EffectiveDate
		{
			get
			{
				if (CanAutoLoad("EFFDATE")) { LoadByKey(); }
				return (_reviewDetailTypeBaseData.EFFDATE);
			}
			set
			{
				if (CanAutoLoad("EFFDATE")) { LoadByKey(); }
				bool dataIsDirty = false;

				if (_reviewDetailTypeBaseData.EFFDATE != value)
				{
					_reviewDetailTypeBaseData.SetDirty("EFFDATE");
					dataIsDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("EFFDATE");
					_reviewDetailTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("EFFDATE");
					_reviewDetailTypeBaseData.EFFDATE = value;
				}

				if (dataIsDirty)
				{
					InternalOnPropertyChanged("EFFDATE", _reviewDetailTypeBaseData.EFFDATE);
				}
			}
		}

		public virtual System.DateTime ExpireDate
		{
			get
			{
				if (CanAutoLoad("EXPDATE")) { LoadByKey(); }
				return (_reviewDetailTypeBaseData.EXPDATE);
			}
			set
			{
				if (CanAutoLoad("EXPDATE")) { LoadByKey(); }
				bool dataIsDirty = false;

				if (_reviewDetailTypeBaseData.EXPDATE != value)
				{
					_reviewDetailTypeBaseData.SetDirty("EXPDATE");
					dataIsDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("EXPDATE");
					_reviewDetailTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("EXPDATE");
					_reviewDetailTypeBaseData.EXPDATE = value;
				}

				if (dataIsDirty)
				{
					InternalOnPropertyChanged("EXPDATE", _reviewDetailTypeBaseData.EXPDATE);
				}
			}
		}

		/// <summary>
		/// URL of a custom page used to display the details of the review detail.
		/// Mandatory element.
		/// </summary>
		public virtual string PagePath
		{
			get
			{
				if (CanAutoLoad("PAGEPATH")) { LoadByKey(); }
				return (_reviewDetailTypeBaseData.PAGEPATH);
			}
			set
			{
				if (CanAutoLoad("PAGEPATH")) { LoadByKey(); }
				bool dataIsDirty = false;

				if (_reviewDetailTypeBaseData.PAGEPATH != value)
				{
					_reviewDetailTypeBaseData.SetDirty("PAGEPATH");
					dataIsDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("PAGEPATH");
					_reviewDetailTypeBaseData.PAGEPATH = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("PAGEPATH");
					_reviewDetailTypeBaseData.PAGEPATH = value;
				}

				if (dataIsDirty)
				{
					InternalOnPropertyChanged("PAGEPATH", _reviewDetailTypeBaseData.PAGEPATH);
				}
			}
		}

		/// <summary>
		/// Collection to data table.
		/// </summary>
		public virtual IReviewDetailCollection ReviewDetails
		{
			get
			{
				Welririx.Core.Business.IComponent child = null;

				Welririx.Core.Result parentFailure = GetChild("Welririx.CDR.BusinessLicense.ReviewDetailCollection", "ReviewDetails", out child);
                if (parentFailure[0].Code == 30)
                {
                    ((Welririx.CDR.BusinessLicense.IReviewDetailCollectionBase)child).ReviewDetailType = _reviewDetailTypeBaseData.APLICREVDTLTYPEKEY;
                }
                return ((Welririx.CDR.BusinessLicense.IReviewDetailCollection)child);
			}
		}

		/// <summary>
		/// Mandatory element.
		///
		/// Primary Key.
		/// </summary>
		public virtual int ReviewDetailTypeKey
		{
			get
			{
				return(_reviewDetailTypeBaseData.APLICREVDTLTYPEKEY);
			}
			set
			{
				bool parentIsDirty = false;
				bool isDirty = false;

				if (_reviewDetailTypeBaseData.APLICREVDTLTYPEKEY != value)
				{
					_reviewDetailTypeBaseData.SetDirty("APLICREVDTLTYPEKEY");
					isDirty = true;
					this.IsValid = false;
					this.IsLoaded = false;
					parentIsDirty = true;
				}

				if (IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("APLICREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APLICREVDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("APLICREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APLICREVDTLTYPEKEY = value;
				}

				if (parentIsDirty)
				{
					NotifyParent();
				}
				if (isDirty)
				{
					InternalOnPropertyChanged("APLICREVDTLTYPEKEY", _reviewDetailTypeBaseData.APLICREVDTLTYPEKEY);
				}
			}
		}

		/// <summary>
		/// Mandatory element.
		/// </summary>
		public virtual Welririx.CDR.BusinessLicense.IReviewType ReviewType
		{
			get
			{
				if (CanAutoLoad("APLICREVIEWTYPEKEY")) { LoadByKey(); }
				Welririx.Core.Result parentFailure = null;
				Welririx.Core.Business.IComponent child = null;

				if (_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY = 1;
					_reviewDetailTypeBaseData.SetNotNull("APLICREVIEWTYPEKEY");
				}

				parentFailure = GetChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", ref child, true);
                if (parentFailure[0].Code == 30)
                {
                    ((Welririx.CDR.BusinessLicense.IReviewTypeBase)child).ReviewTypeKey = _reviewDetailTypeBaseData.APLICREVIEWTYPEKEY;
                }
                else if (child != null)
				{
					_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY = ((Welririx.CDR.BusinessLicense.IReviewTypeBase)child).ReviewTypeKey;
					InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewDetailTypeBaseData.APLICREVIEWTYPEKEY);
				}
				return ((Welririx.CDR.BusinessLicense.IReviewType)child);
			}
			set
			{
				if (CanAutoLoad("APLICREVIEWTYPEKEY")) { LoadByKey(); }
				bool dataIsDirty = false;

				if (((value == null) && (_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY != Welririx.Core.Business.NullDefault.IntDefault)) || ((value != null) && (_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY != ((Welririx.CDR.BusinessLicense.IReviewTypeBase)(value)).ReviewTypeKey)))
				{
					_reviewDetailTypeBaseData.SetDirty("APLICREVIEWTYPEKEY");
					dataIsDirty = true;
				}

				if (value == null || ((Welririx.CDR.BusinessLicense.IReviewTypeBase)(value)).ReviewTypeKey == 0)
				{
					this.RemoveChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType");
					_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY = 1;
				}
				else
				{
					this.SetChild("Welririx.CDR.BusinessLicense.ReviewType", "ReviewType", ((Welririx.Core.Business.IComponent)(value)));
					_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY = ((Welririx.CDR.BusinessLicense.IReviewTypeBase)(value)).ReviewTypeKey;
				}

				_reviewDetailTypeBaseData.SetNotNull("APLICREVIEWTYPEKEY");

				if (dataIsDirty)
				{
					InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewDetailTypeBaseData.APLICREVIEWTYPEKEY);
				}
			}
		}

		public override bool IsEffective
		{
			get
			{
				if (this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || ExpireDate.Date >= System.DateTime.Now.Date)
				{
					if (this.EffectiveDate != Welririx.Core.Business.NullDefault.DateTimeDefault)
					{
						return (EffectiveDate.Date <= System.DateTime.Now.Date);
					}
					else
					{
						return true;
					}
				}
				return false;
			}
		}

		public override string SystemLicense
	    {
			get { return ("CDR Licensing");}
	    }

		//Default Values

		public override void SetDefaultValues()
		{
			_reviewDetailTypeBaseData.ACCESSID = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailTypeBaseData.ADDCONDFRMLA = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailTypeBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.APLICREVDTLTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailTypeBaseData.CLASSNAME = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailTypeBaseData.DISPLAYORDER = Welririx.Core.Business.NullDefault.IntDefault;
			_reviewDetailTypeBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailTypeBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_reviewDetailTypeBaseData.PAGEPATH = Welririx.Core.Business.NullDefault.StringDefault;
			_reviewDetailTypeBaseData.PROCESSSTATEKEY = Welririx.Core.Business.NullDefault.IntDefault;
			base.SetDefaultValues();
		}

		//Standard Implementation

		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			if (!oFKRelationships.ContainsKey("FK_LICREVIEWDETAILTYPE_ACCID1"))
			{
				Welririx.Core.Data.CRelation cRelation;
				//FK_LICREVIEWDETAILTYPE_ACCID
				cRelation = new Welririx.Core.Data.CRelation();
				cRelation.Name = "FK_LICREVIEWDETAILTYPE_ACCID";
				cRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEWDETAILTYPE";
				cRelation.FromKey = "ACCESSID";
				cRelation.ToProdFamAndTable = "Core.AccessControl.ACCESSITEMS";
				cRelation.ToKey = "ACCESSID";
				cRelation.CommonID = "LicenseReviewDetailTypes";
				oFKRelationships.Add("FK_LICREVIEWDETAILTYPE_ACCID1", cRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_LICREVIEWDETAILTYPE_CONDFR1"))
			{
				Welririx.Core.Data.CRelation cRelation;
				//FK_LICREVIEWDETAILTYPE_CONDFR
				cRelation = new Welririx.Core.Data.CRelation();
				cRelation.Name = "FK_LICREVIEWDETAILTYPE_CONDFR";
				cRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEWDETAILTYPE";
				cRelation.FromKey = "ADDCONDFRMLA";
				cRelation.ToProdFamAndTable = "Core.EVENTHANDLER";
				cRelation.ToKey = "HANDLERKEY";
				cRelation.CommonID = "AddOnConditionFormula";
				oFKRelationships.Add("FK_LICREVIEWDETAILTYPE_CONDFR1", cRelation);
			}

			if (!oFKRelationships.ContainsKey("FK_LICREVIEWDETAILTYPE_REVTYP1"))
			{
				Welririx.Core.Data.CRelation cRelation;
				//FK_LICREVIEWDETAILTYPE_REVTYP
				cRelation = new Welririx.Core.Data.CRelation();
				cRelation.Name = "FK_LICREVIEWDETAILTYPE_REVTYP";
				cRelation.FromProdFamAndTable = "CDR.BusinessLicense.LICREVIEWDETAILTYPE";
				cRelation.FromKey = "APLICREVIEWTYPEKEY";
				cRelation.ToProdFamAndTable = "CDR.BusinessLicense.LICREVIEWTYPE";
				cRelation.ToKey = "APLICREVIEWTYPEKEY";
				cRelation.CommonID = "ReviewDetailTypes";
				oFKRelationships.Add("FK_LICREVIEWDETAILTYPE_REVTYP1", cRelation);
			}
			return result;
		}

		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync){
					if (m_SchemaTable == null)
					{
						oTable = new Welririx.Core.Data.SchemaTable();
						oTable.Name = "LICREVIEWDETAILTYPE";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "ReviewDetailType";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.ReviewDetailType";
						oTable.TableType = Welririx.Core.Data.TableType.DataTable;
						//////////////////////////////////////
						Welririx.Core.Data.SchemaColumn oCol;
						//ACCESSID
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "ACCESSID";
						oCol.CommonID = "AccessItem";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Core.AccessControl.ACCESSITEMS";
						oCol.FKeyAsCommonID = "Core.AccessControl.AccessItem";
						oCol.FKeyColName = "ACCESSID";
						oTable.Columns.Add("ACCESSID", oCol);
						//ADDBY
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "ADDBY";
						oCol.CommonID = "AddedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = (short)30;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oCol);
						//ADDDTTM
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "ADDDTTM";
						oCol.CommonID = "AddedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "GETDATE()";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oCol);
						//ADDCONDFRMLA
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "ADDCONDFRMLA";
						oCol.CommonID = "AddOnConditionFormula";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "Core.EVENTHANDLER";
						oCol.FKeyAsCommonID = "Core.EventHandler";
						oCol.FKeyColName = "HANDLERKEY";
						oTable.Columns.Add("ADDCONDFRMLA", oCol);
						//PROCESSSTATEKEY
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "PROCESSSTATEKEY";
						oCol.CommonID = "AddOnProcessState";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("PROCESSSTATEKEY", oCol);
						//CLASSNAME
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "CLASSNAME";
						oCol.CommonID = "ClassName";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = (short)100;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("CLASSNAME", oCol);
						//DESCRIPT
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "DESCRIPT";
						oCol.CommonID = "Description";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = (short)300;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", oCol);
						//DISPLAYORDER
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "DISPLAYORDER";
						oCol.CommonID = "DisplayOrder";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("DISPLAYORDER", oCol);
						//EFFDATE
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "EFFDATE";
						oCol.CommonID = "EffectiveDate";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", oCol);
						//EXPDATE
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "EXPDATE";
						oCol.CommonID = "ExpireDate";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", oCol);
						//MODBY
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "MODBY";
						oCol.CommonID = "LastModifiedBy";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = (short)30;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oCol);
						//MODDTTM
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "MODDTTM";
						oCol.CommonID = "LastModifiedDateTime";
						oCol.DataType = "T";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oCol);
						//PAGEPATH
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "PAGEPATH";
						oCol.CommonID = "PagePath";
						oCol.DataType = "V";
						oCol.ParentObject = oTable;
						oCol.Length = (short)300;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oTable.Columns.Add("PAGEPATH", oCol);
						//APLICREVDTLTYPEKEY
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "APLICREVDTLTYPEKEY";
						oCol.CommonID = "ReviewDetailTypeKey";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "";
						oCol.HasCheckConstraint = false;
						oCol.Key = "PRIMARY";
						oCol.RefTable = "ZEQ_LICREVIEWDETAILTYPE";
						oTable.PrimaryKeyColl.Add("APLICREVDTLTYPEKEY");
						oTable.Columns.Add("APLICREVDTLTYPEKEY", oCol);
						//APLICREVIEWTYPEKEY
						oCol = new Welririx.Core.Data.SchemaColumn();
						oCol.Name = "APLICREVIEWTYPEKEY";
						oCol.CommonID = "ReviewType";
						oCol.DataType = "I";
						oCol.ParentObject = oTable;
						oCol.Length = (short)0;
						oCol.UseSearchOrder = (short)0;
						oCol.ShowSearchOrder = (short)0;
						oCol.DefaultValue = "1";
						oCol.HasCheckConstraint = false;
						oCol.FKey = "CDR.BusinessLicense.LICREVIEWTYPE";
						oCol.FKeyAsCommonID = "CDR.BusinessLicense.ReviewType";
						oCol.FKeyColName = "APLICREVIEWTYPEKEY";
						oTable.Columns.Add("APLICREVIEWTYPEKEY", oCol);
						//////////////////////////////////////

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;

			return result;
		}

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			// FKs on children that navigate back to the parent
			if (sFKCommonID.CompareTo("ReviewDetails") == 0)
			{
				return "CDR.BusinessLicense.ReviewDetail";
			}

			return null;
		}

		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			result = base.CheckAllRequired();
			if (this.IsNull("APLICREVDTLTYPEKEY") && ComponentStatus != Welririx.Core.Data.ComponentProcessStatus.Create)
			{
				result = result.Add(new Welririx.Core.Result(4112002, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {"ReviewDetailTypeKey", "ReviewDetailType"})));
			}

			return result;
		}

		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			Welririx.Core.Result childResult = Welririx.Core.Result.Success;
			result = base.CheckChildrenInDatabase();
            
            		if (AccessItem != null)
			{
				childResult = ((Welririx.Core.Business.IComponent)AccessItem).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(4112000, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AccessItem"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("ACCESSID") && !((Welririx.Core.Business.IComponent)AccessItem).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)AccessItem).IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AccessItem"})));
				}
				else 
				{
					this.AccessItem = this.AccessItem;
				}
			}
            		if (AddOnConditionFormula != null)
			{
				childResult = ((Welririx.Core.Business.IComponent)AddOnConditionFormula).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(4112001, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"AddOnConditionFormula"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("ADDCONDFRMLA") && !((Welririx.Core.Business.IComponent)AddOnConditionFormula).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)AddOnConditionFormula).IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"AddOnConditionFormula"})));
				}
				else 
				{
					this.AddOnConditionFormula = this.AddOnConditionFormula;
				}
			}
			if (this.ReviewType != null)
			{
				childResult = ((Welririx.Core.Business.IComponent)this.ReviewType).CheckInDatabase();
				if (!childResult.IsSuccess)
				{
					result = result.Add(new Welririx.Core.Result(4112003, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {"ReviewType"})));
					result = result.Add(childResult);
				}
				else if (IsDirty("APLICREVIEWTYPEKEY") && !((Welririx.Core.Business.IComponent)this.ReviewType).IsEffective && ((Welririx.Core.Business.IReadOnlyComponent)this.ReviewType).IsLoaded)
				{
					result = result.Add(new Welririx.Core.Result(2029, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {"ReviewType"})));
				}
				else 
				{
					this.ReviewType = this.ReviewType;
				}
			}
			return result;
		}  

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.AuthoringObjectModel)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get 
			{
				return _reviewDetailTypeBaseData;
			}
		}

		/// <summary>
		/// Class containing the data that this component uses internally to store its state.
		/// </summary>
		[GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewDetailTypeBaseData : Welririx.Core.Business.ComponentData<Welririx.CDR.BusinessLicense.ReviewDetailTypeBase.ReviewDetailTypeBaseData>
		{
			public ReviewDetailTypeBaseData() : base(15) {}
			public override int GetColumnIndex(string name)
			{
				int columnIndex = -1;
				switch (name.ToUpper())
				{
				case "ACCESSID": columnIndex= 0; break;
				case "ADDBY": columnIndex= 1; break;
				case "ADDCONDFRMLA": columnIndex= 2; break;
				case "ADDDTTM": columnIndex= 3; break;
				case "APLICREVDTLTYPEKEY": columnIndex= 4; break;
				case "APLICREVIEWTYPEKEY": columnIndex= 5; break;
				case "CLASSNAME": columnIndex= 6; break;
				case "DESCRIPT": columnIndex= 7; break;
				case "DISPLAYORDER": columnIndex= 8; break;
				case "EFFDATE": columnIndex= 9; break;
				case "EXPDATE": columnIndex= 10; break;
				case "MODBY": columnIndex= 11; break;
				case "MODDTTM": columnIndex= 12; break;
				case "PAGEPATH": columnIndex= 13; break;
				case "PROCESSSTATEKEY": columnIndex= 14; break;
				}
				return columnIndex;
			}
			public int ACCESSID;
			public string ADDBY;
			public int ADDCONDFRMLA;
			public System.DateTime ADDDTTM;
			public int APLICREVDTLTYPEKEY;
			public int APLICREVIEWTYPEKEY;
			public string CLASSNAME;
			public string DESCRIPT;
			public int DISPLAYORDER;
			public System.DateTime EFFDATE;
			public System.DateTime EXPDATE;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string PAGEPATH;
			public int PROCESSSTATEKEY;
			protected override void Copy(ReviewDetailTypeBaseData from, ReviewDetailTypeBaseData to)
			{
				to.ACCESSID = from.ACCESSID;
				to.ADDBY = from.ADDBY;
				to.ADDCONDFRMLA = from.ADDCONDFRMLA;
				to.ADDDTTM = from.ADDDTTM;
				to.APLICREVDTLTYPEKEY = from.APLICREVDTLTYPEKEY;
				to.APLICREVIEWTYPEKEY = from.APLICREVIEWTYPEKEY;
				to.CLASSNAME = from.CLASSNAME;
				to.DESCRIPT = from.DESCRIPT;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PAGEPATH = from.PAGEPATH;
				to.PROCESSSTATEKEY = from.PROCESSSTATEKEY;
			}
		}
		//Standard Code
		protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			oTable = null;
			result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
			{
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}
			return result;
		}

		public override object GetDataValue(string name)
		{
			object res = null;
			switch (name.ToUpper())
			{
				case "ACCESSID":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.ACCESSID;
				break;
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.ADDBY;
				break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.ADDCONDFRMLA;
				break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.ADDDTTM;
				break;
				case "APLICREVDTLTYPEKEY":
					res = _reviewDetailTypeBaseData.APLICREVDTLTYPEKEY;
				break;
				case "APLICREVIEWTYPEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.APLICREVIEWTYPEKEY;
				break;
				case "CLASSNAME":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.CLASSNAME;
				break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.DESCRIPT;
				break;
				case "DISPLAYORDER":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.DISPLAYORDER;
				break;
				case "EFFDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.EFFDATE;
				break;
				case "EXPDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.EXPDATE;
				break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.MODBY;
				break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.MODDTTM;
				break;
				case "PAGEPATH":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.PAGEPATH;
				break;
				case "PROCESSSTATEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					res = _reviewDetailTypeBaseData.PROCESSSTATEKEY;
				break;
				default:
					res = base.GetDataValue(name);
				break;
			}
			return res;
		}

		public override Welririx.Core.Result SetDataValue(string name, Object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;

			switch (name.ToUpper())
			{
				case "ACCESSID":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.ACCESSID)
						{
							_reviewDetailTypeBaseData.SetDirty("ACCESSID");
							_reviewDetailTypeBaseData.ACCESSID = (int)value;
							InternalOnPropertyChanged("ACCESSID", _reviewDetailTypeBaseData.ACCESSID);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("ACCESSID");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ACCESSID");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "ADDBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _reviewDetailTypeBaseData.ADDBY)
						{
							_reviewDetailTypeBaseData.SetDirty("ADDBY");
							_reviewDetailTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _reviewDetailTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "ADDCONDFRMLA":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.ADDCONDFRMLA)
						{
							_reviewDetailTypeBaseData.SetDirty("ADDCONDFRMLA");
							_reviewDetailTypeBaseData.ADDCONDFRMLA = (int)value;
							InternalOnPropertyChanged("ADDCONDFRMLA", _reviewDetailTypeBaseData.ADDCONDFRMLA);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("ADDCONDFRMLA");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ADDCONDFRMLA");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewDetailTypeBaseData.ADDDTTM)
						{
							_reviewDetailTypeBaseData.SetDirty("ADDDTTM");
							_reviewDetailTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _reviewDetailTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
				break;
				case "APLICREVDTLTYPEKEY":
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.APLICREVDTLTYPEKEY)
						{
							_reviewDetailTypeBaseData.SetDirty("APLICREVDTLTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_reviewDetailTypeBaseData.APLICREVDTLTYPEKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICREVDTLTYPEKEY", _reviewDetailTypeBaseData.APLICREVDTLTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("APLICREVDTLTYPEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("APLICREVDTLTYPEKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "APLICREVIEWTYPEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.APLICREVIEWTYPEKEY)
						{
							_reviewDetailTypeBaseData.SetDirty("APLICREVIEWTYPEKEY");
							_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY = (int)value;
							InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewDetailTypeBaseData.APLICREVIEWTYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("APLICREVIEWTYPEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("APLICREVIEWTYPEKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "CLASSNAME":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _reviewDetailTypeBaseData.CLASSNAME)
						{
							_reviewDetailTypeBaseData.SetDirty("CLASSNAME");
							_reviewDetailTypeBaseData.CLASSNAME = (string)value;
							InternalOnPropertyChanged("CLASSNAME", _reviewDetailTypeBaseData.CLASSNAME);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("CLASSNAME");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("CLASSNAME");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "DESCRIPT":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _reviewDetailTypeBaseData.DESCRIPT)
						{
							_reviewDetailTypeBaseData.SetDirty("DESCRIPT");
							_reviewDetailTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _reviewDetailTypeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "DISPLAYORDER":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.DISPLAYORDER)
						{
							_reviewDetailTypeBaseData.SetDirty("DISPLAYORDER");
							_reviewDetailTypeBaseData.DISPLAYORDER = (int)value;
							InternalOnPropertyChanged("DISPLAYORDER", _reviewDetailTypeBaseData.DISPLAYORDER);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("DISPLAYORDER");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("DISPLAYORDER");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				case "EFFDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewDetailTypeBaseData.EFFDATE)
						{
							_reviewDetailTypeBaseData.SetDirty("EFFDATE");
							_reviewDetailTypeBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _reviewDetailTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
				break;
				case "EXPDATE":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewDetailTypeBaseData.EXPDATE)
						{
							_reviewDetailTypeBaseData.SetDirty("EXPDATE");
							_reviewDetailTypeBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _reviewDetailTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
				break;
				case "MODBY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _reviewDetailTypeBaseData.MODBY)
						{
							_reviewDetailTypeBaseData.SetDirty("MODBY");
							_reviewDetailTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _reviewDetailTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "MODDTTM":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _reviewDetailTypeBaseData.MODDTTM)
						{
							_reviewDetailTypeBaseData.SetDirty("MODDTTM");
							_reviewDetailTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _reviewDetailTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
				break;
				case "PAGEPATH":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is string)
					{
						if ((string)value != _reviewDetailTypeBaseData.PAGEPATH)
						{
							_reviewDetailTypeBaseData.SetDirty("PAGEPATH");
							_reviewDetailTypeBaseData.PAGEPATH = (string)value;
							InternalOnPropertyChanged("PAGEPATH", _reviewDetailTypeBaseData.PAGEPATH);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("PAGEPATH");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("PAGEPATH");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
				break;
				case "PROCESSSTATEKEY":
					if (CanAutoLoad(name)) { LoadByKey(); }
					if (value is int)
					{
						if ((int)value != _reviewDetailTypeBaseData.PROCESSSTATEKEY)
						{
							_reviewDetailTypeBaseData.SetDirty("PROCESSSTATEKEY");
							_reviewDetailTypeBaseData.PROCESSSTATEKEY = (int)value;
							InternalOnPropertyChanged("PROCESSSTATEKEY", _reviewDetailTypeBaseData.PROCESSSTATEKEY);
						}
						if (IsEmptyValue(value))
						{
							_reviewDetailTypeBaseData.SetNull("PROCESSSTATEKEY");
						}
						else
						{
							_reviewDetailTypeBaseData.SetNotNull("PROCESSSTATEKEY");
						}
					}
					else
					{
						result = new Welririx.Core.Result(28011, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					}
				break;
				default:
					result = base.SetDataValue(name, value);
				break;
			}

			return result;
		}
	}
}
