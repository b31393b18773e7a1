using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.CDR.BusinessLicense
{
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ReviewDetailLogCollectionBase : ComponentCollection, IReviewDetailLogCollectionBase
    {
        #region Construction
        public ReviewDetailLogCollectionBase()
        {

            this.m_sTableName = "LICREVIEWDETAILLOG";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "LICREVIEWDETAILLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICREVDTLKEY", "APLICREVDTLKEY", "LICREVIEWDETAIL"));
            this.SetDefaultValues();
        }
        public ReviewDetailLogCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

            this.m_sTableName = "LICREVIEWDETAILLOG";
            this.KeyColumns.Add(new DBRef(this.m_sTableName, "LICREVIEWDETAILLOGKEY"));
            this.ParentLinkages.Add(new DBParentLinkage("APLICREVDTLKEY", "APLICREVDTLKEY", "LICREVIEWDETAIL"));
            this.SetDefaultValues();
        }
        #endregion

        #region Properties
        protected override string ChildMoniker { get { return "Welririx.CDR.BusinessLicense.ReviewDetailLog"; } }
        
		public virtual int ReviewDetail
		{
			get 
			{ 
				if (this.CanAutoLoad("APLICREVDTLKEY"))
					this.LoadByKey();
				return _reviewDetailLogBaseData.APLICREVDTLKEY; 
			}
			set
			{
				Boolean changed = false;
				
				if (this.CanAutoLoad("APLICREVDTLKEY"))
					this.LoadByKey();
								
				if (_reviewDetailLogBaseData.APLICREVDTLKEY != value)
				{				
					_reviewDetailLogBaseData.SetDirty("APLICREVDTLKEY");
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{					
					_reviewDetailLogBaseData.SetNull("APLICREVDTLKEY");	
					_reviewDetailLogBaseData.APLICREVDTLKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailLogBaseData.SetNotNull("APLICREVDTLKEY");
					_reviewDetailLogBaseData.APLICREVDTLKEY = value;
				}				
				
				if (changed)
					InternalOnPropertyChanged("APLICREVDTLKEY", _reviewDetailLogBaseData.APLICREVDTLKEY);
			}
		}
		
		public virtual int ReviewDetailLogKey
		{
			get { return _reviewDetailLogBaseData.LICREVIEWDETAILLOGKEY; }
			set
			{
				Boolean changed = false;
				Boolean actor = false;
				
				if (_reviewDetailLogBaseData.LICREVIEWDETAILLOGKEY != value)
				{				
					_reviewDetailLogBaseData.SetDirty("LICREVIEWDETAILLOGKEY");
					actor = true;
					this.IsValid = false;
					this.IsLoaded = false;
					changed = true;
				}
				
				if (Component.IsEmptyValue(value))
				{					
					_reviewDetailLogBaseData.SetNull("LICREVIEWDETAILLOGKEY");	
					_reviewDetailLogBaseData.LICREVIEWDETAILLOGKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewDetailLogBaseData.SetNotNull("LICREVIEWDETAILLOGKEY");
					_reviewDetailLogBaseData.LICREVIEWDETAILLOGKEY = value;
				}				
				
				if (changed)
					this.NotifyParent();
					
				if (actor)
					InternalOnPropertyChanged("LICREVIEWDETAILLOGKEY",_reviewDetailLogBaseData.LICREVIEWDETAILLOGKEY);
			}
		}

		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
        }
		#endregion

		#region Data
		[ClientVisibility(ClientVisibility.VisibilityLevel.VisibilityAll)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _reviewDetailLogBaseData; }
		}
		
        
		public override object GetDataValue(string name)
		{
			object val = null;

			switch (name.ToUpper())
			{
				case "APLICREVDTLKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					val = _reviewDetailLogBaseData.APLICREVDTLKEY;
					break;
				
				case "LICREVIEWDETAILLOGKEY":
					val = _reviewDetailLogBaseData.LICREVIEWDETAILLOGKEY;
					break;

				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}
		
		public static new Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewDetailLogBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewDetailLogBase.GetSchemaTable(out oTable);
		}
		
        public override Result SetDataValue(string name, object value)
		{
			Result r = Result.Success;

			switch (name.ToUpper())
			{
				case "APLICREVDTLKEY":
					if (this.CanAutoLoad(name))
						this.LoadByKey();
					if (value is Int32)
					{
						if ((int)value != _reviewDetailLogBaseData.APLICREVDTLKEY)
						{
							_reviewDetailLogBaseData.SetDirty("APLICREVDTLKEY");
							_reviewDetailLogBaseData.APLICREVDTLKEY = (int)value;
							this.InternalOnPropertyChanged("APLICREVDTLKEY", _reviewDetailLogBaseData.APLICREVDTLKEY);
						}
					
						if (Component.IsEmptyValue(value))
							_reviewDetailLogBaseData.SetNull("APLICREVDTLKEY");
						else
							_reviewDetailLogBaseData.SetNotNull("APLICREVDTLKEY");
					}
					else
					{
						r = new Result(28011, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				
				case "LICREVIEWDETAILLOGKEY":
					if (value is Int32)
					{
						if ((int)value != _reviewDetailLogBaseData.LICREVIEWDETAILLOGKEY)
						{
							_reviewDetailLogBaseData.SetDirty("LICREVIEWDETAILLOGKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_reviewDetailLogBaseData.LICREVIEWDETAILLOGKEY = (int)value;
							this.NotifyParent();
							this.InternalOnPropertyChanged("LICREVIEWDETAILLOGKEY", _reviewDetailLogBaseData.LICREVIEWDETAILLOGKEY);
						}
					
						if (Component.IsEmptyValue(value))
							_reviewDetailLogBaseData.SetNull("LICREVIEWDETAILLOGKEY");
						else
							_reviewDetailLogBaseData.SetNotNull("LICREVIEWDETAILLOGKEY");
					}
					else
					{
						r = new Result(28011, ResultSeverity.Critical, this.LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.Int32", Convert.ToString(value)}));
					}
					break;
				
				default:
					r = base.SetDataValue(name, value);
					break;
			}

			return r;
		}

        ReviewDetailLogBase.ReviewDetailLogBaseData _reviewDetailLogBaseData = new ReviewDetailLogBase.ReviewDetailLogBaseData();
		
		public override void SetDefaultValues()
		{
            _reviewDetailLogBaseData.ADDBY = NullDefault.StringDefault;
            _reviewDetailLogBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _reviewDetailLogBaseData.APLICREVDTLKEY = NullDefault.IntDefault;
            _reviewDetailLogBaseData.DTLMODBY = NullDefault.StringDefault;
            _reviewDetailLogBaseData.DTLMODDTTM = NullDefault.DateTimeDefault;
            _reviewDetailLogBaseData.LICREVIEWDETAILLOGKEY = NullDefault.IntDefault;
            _reviewDetailLogBaseData.MODBY = NullDefault.StringDefault;
            _reviewDetailLogBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
