using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;
using Welririx.Core.Collection;
using Welririx.Core.Business;
using Welririx.Core.Workflow;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core.Attachments;

namespace Welririx.CDR.BusinessLicense
{
      [GeneratedCode("Sample Vendor - Sample Suite Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewDetailTypeCollectionBase : ComponentCollection, IReviewDetailTypeCollectionBase
        {
			private ReviewDetailTypeBase.ReviewDetailTypeBaseData _reviewDetailTypeBaseData = new ReviewDetailTypeBase.ReviewDetailTypeBaseData();

        #region Constructors:

      /// <summary>
      /// Initializes a new instance of the <see cref="ReviewDetailTypeCollectionBase"/> class.
      /// </summary>
		public ReviewDetailTypeCollectionBase() 
		{
			m_sTableName = "LICREVIEWDETAILTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICREVDTLTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICREVIEWTYPEKEY", "APLICREVIEWTYPEKEY", "LICREVIEWTYPE"));
			SetDefaultValues();
		}

      /// <summary>
      /// The constructor is used during deserialization.
      /// </summary>
      /// <param name="info">The info.</param>
      /// <param name="context">The context.</param>
		public ReviewDetailTypeCollectionBase(SerializationInfo info, StreamingContext context) 
			: base(info,context)
		{
			m_sTableName = "LICREVIEWDETAILTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICREVDTLTYPEKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICREVIEWTYPEKEY", "APLICREVIEWTYPEKEY", "LICREVIEWTYPE"));
			SetDefaultValues();
		}
        #endregion

        #region Values properties

      /// <summary>
      /// Gets the child moniker.
      /// </summary>
      /// <value>The child moniker.</value>
      protected override string ChildMoniker
      {
         get
         {
            return "Welririx.CDR.BusinessLicense.ReviewDetailType";
         }
      }
      /// <summary>
      /// Gets or sets the review detail type key.
      /// </summary>
      /// <value>The review detail type key.</value>
		public virtual int ReviewDetailTypeKey
		{
			get
			{
				return _reviewDetailTypeBaseData.APLICREVDTLTYPEKEY;
			}
			set
			{
				bool bSomethingHasChanged = false;
                bool bModified = false;
				if(_reviewDetailTypeBaseData.APLICREVDTLTYPEKEY != value)
				{
					_reviewDetailTypeBaseData.SetDirty("APLICREVDTLTYPEKEY");
                    bModified = true;
					base.IsValid = false;
					base.IsLoaded = false;
					bSomethingHasChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("APLICREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APLICREVDTLTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("APLICREVDTLTYPEKEY");
					_reviewDetailTypeBaseData.APLICREVDTLTYPEKEY = value;
				}

                if (bModified)
                {
                    NotifyParent();
                }

				if(bSomethingHasChanged)
				{
					InternalOnPropertyChanged("APLICREVDTLTYPEKEY", _reviewDetailTypeBaseData.APLICREVDTLTYPEKEY);
				}
			}
		}
      /// <summary>
      /// Gets or sets the review type.
      /// </summary>
      /// <value>The review type.</value>
		public virtual int ReviewType
		{
			get
			{
				if(CanAutoLoad("APLICREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
				return _reviewDetailTypeBaseData.APLICREVIEWTYPEKEY;
			}
			set
			{
				if(CanAutoLoad("APLICREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
				bool bSomethingHasChanged = false;
				if(_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY != value)
				{
					_reviewDetailTypeBaseData.SetDirty("APLICREVIEWTYPEKEY");
					bSomethingHasChanged = true;
				}

				if (Component.IsEmptyValue(value))
				{
					_reviewDetailTypeBaseData.SetNull("APLICREVIEWTYPEKEY");
					_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailTypeBaseData.SetNotNull("APLICREVIEWTYPEKEY");
					_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY = value;
				}

				if(bSomethingHasChanged)
				{
					InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewDetailTypeBaseData.APLICREVIEWTYPEKEY);
				}
			}
		}

		
      /// <summary>
      /// Gets the system license.
      /// </summary>
      /// <value>The system license.</value>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		
      /// <summary>
      /// Gets the underlying data store.
      /// </summary>
      /// <value>The underlying data store.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.CoreClassVisible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _reviewDetailTypeBaseData;
			}
		}

        #region Overridden implementation of ComponentCollection

		/// <summary>
        /// Gets the data value.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>System.Object.</returns>
        public override object GetDataValue(string name) 
         {
            object objResult = null;

            switch (name.ToUpper()) 
            {
               case "APLICREVDTLTYPEKEY":
                  objResult = _reviewDetailTypeBaseData.APLICREVDTLTYPEKEY;
                  break;
               case "APLICREVIEWTYPEKEY":
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  objResult = _reviewDetailTypeBaseData.APLICREVIEWTYPEKEY;
                  break;
               default:
                  objResult = base.GetDataValue(name);
                  break;
                        }
    
                return objResult;
            
                }
        

		/// <summary>
        /// Gets the schema table.
        /// </summary>
        /// <param name="oTable">The o table.</param>
        /// <returns>Result.</returns>
public static Result GetSchemaTable(out SchemaTable oTable)
{
   return ReviewDetailTypeBase.GetSchemaTable(out oTable);
}

protected override Result GetTheSchemaTable(out SchemaTable oTable)
{
    oTable = null;
   return ReviewDetailTypeBase.GetSchemaTable(out oTable);
}

        
		/// <summary>
        /// Sets the data value.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <returns>Result.</returns>
         public override Result SetDataValue(string name, object value) 
         {
         Result oResult = Result.Success;

            switch (name.ToUpper()) 
            {
               case "APLICREVDTLTYPEKEY":
                  if(value is Int32)
                  {
				if ((int)value != _reviewDetailTypeBaseData.APLICREVDTLTYPEKEY)
				{
					_reviewDetailTypeBaseData.SetDirty("APLICREVDTLTYPEKEY");
					base.IsValid = false;
					base.IsLoaded = false;
					_reviewDetailTypeBaseData.APLICREVDTLTYPEKEY = (int)value;
					NotifyParent();
					InternalOnPropertyChanged("APLICREVDTLTYPEKEY", _reviewDetailTypeBaseData.APLICREVDTLTYPEKEY);
				}

				if (Component.IsEmptyValue(value))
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
                     oResult = new Result(28011, ResultSeverity.UnrecoverableError, 
						LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}) );
               }
                  break;
               case "APLICREVIEWTYPEKEY":
                  if(CanAutoLoad(name))
                  {
                     LoadByKey();
                  }
                  if(value is Int32)
                  {
				if ((int)value != _reviewDetailTypeBaseData.APLICREVIEWTYPEKEY)
				{
					_reviewDetailTypeBaseData.SetDirty("APLICREVIEWTYPEKEY");
					_reviewDetailTypeBaseData.APLICREVIEWTYPEKEY = (int)value;
					InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _reviewDetailTypeBaseData.APLICREVIEWTYPEKEY);
				}

				if (Component.IsEmptyValue(value))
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
                     oResult = new Result(28011, ResultSeverity.UnrecoverableError, 
						LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}) );
               }
                  break;
               default:
                  oResult = base.SetDataValue(name, value);
                  break;

                }
                
                return oResult;
            
                }
        

		/// <summary>
		/// Sets the default values.
		/// </summary>
		public override void SetDefaultValues() 
		{
		       _reviewDetailTypeBaseData.ACCESSID = NullDefault.IntDefault;
		       _reviewDetailTypeBaseData.ADDBY = NullDefault.StringDefault;
		       _reviewDetailTypeBaseData.ADDCONDFRMLA = NullDefault.IntDefault;
		       _reviewDetailTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
		       _reviewDetailTypeBaseData.APLICREVDTLTYPEKEY = NullDefault.IntDefault;
		       _reviewDetailTypeBaseData.APLICREVIEWTYPEKEY = NullDefault.IntDefault;
		       _reviewDetailTypeBaseData.CLASSNAME = NullDefault.StringDefault;
		       _reviewDetailTypeBaseData.DESCRIPT = NullDefault.StringDefault;
		       _reviewDetailTypeBaseData.DISPLAYORDER = NullDefault.IntDefault;
		       _reviewDetailTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
		       _reviewDetailTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
		       _reviewDetailTypeBaseData.MODBY = NullDefault.StringDefault;
		       _reviewDetailTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
		       _reviewDetailTypeBaseData.PAGEPATH = NullDefault.StringDefault;
		       _reviewDetailTypeBaseData.PROCESSSTATEKEY = NullDefault.IntDefault;

			   base.SetDefaultValues();
		}
        #endregion Overridden implementation of ComponentCollection


		#endregion


   }
}
