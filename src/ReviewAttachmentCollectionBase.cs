using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>Base structure for business layer components.</summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewAttachmentCollectionBase : AttachmentLinkCollection, IReviewAttachmentCollectionBase
	{
		private ReviewAttachmentBase.ReviewAttachmentBaseData _reviewAttachmentBaseData = new ReviewAttachmentBase.ReviewAttachmentBaseData();
		
		#region Public Methods
		/// <summary>Public contructor for Review Attachment.</summary>
		public ReviewAttachmentCollectionBase() 
			: base()
		{
			m_sTableName="ATTCHMTLICREVIEW";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICREVIEWKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICREVIEWKEY", "APLICREVIEWKEY", "LICREVIEW"));
			SetDefaultValues();
		}		
		
		/// <summary>Contructor used in deserialization.</summary>
		/// <param name="info">SerializationInfo for deserializing the component.</param>
		/// <param name="context">StreamingContext for deserializing the component.</param>
		public ReviewAttachmentCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName="ATTCHMTLICREVIEW";
			this.KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICREVIEWKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICREVIEWKEY", "APLICREVIEWKEY", "LICREVIEW"));
			SetDefaultValues();
		}	
		#endregion
		
		#region Public Properties
		/// <summary>
		/// This is the monicker (descriptor) for the child component of a 
		/// collection.
		/// </summary>
		protected override string ChildMoniker 
		{
			get { return "Welririx.CDR.BusinessLicense.ReviewAttachment"; }
		}
		
		/// <summary>Gets or Sets the Attachment value.</summary>
		public virtual int Attachment
		{
			get
			{
				return _reviewAttachmentBaseData.ATTCHMTKEY;
			}
			set
			{
				bool bChanged = false;
				bool bPropertyChanged = false;
				if (_reviewAttachmentBaseData.ATTCHMTKEY != value)
				{
					_reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
					bChanged = true;

					IsValid = false;
					IsLoaded = false;
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
					_reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
					_reviewAttachmentBaseData.ATTCHMTKEY = value;
				}
				if (bChanged)
				{
					NotifyParent();
				}
				if(bPropertyChanged)
    			{
					InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
    			}
			}
		}
		
		/// <summary>Gets or Sets the Review value.</summary>
		public virtual int Review
		{
			get
			{
				return _reviewAttachmentBaseData.APLICREVIEWKEY;
			}
			set
			{
				bool bChanged = false;
				bool bPropertyChanged = false;
				if (_reviewAttachmentBaseData.APLICREVIEWKEY != value)
				{
					_reviewAttachmentBaseData.SetDirty("APLICREVIEWKEY");
					bChanged = true;

					IsValid = false;
					IsLoaded = false;
					bPropertyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_reviewAttachmentBaseData.SetNull("APLICREVIEWKEY");
					_reviewAttachmentBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
				}
				else
				{
					_reviewAttachmentBaseData.SetNotNull("APLICREVIEWKEY");
					_reviewAttachmentBaseData.APLICREVIEWKEY = value;
				}
				if (bChanged)
				{
					NotifyParent();
				}
				if(bPropertyChanged)
    			{
					InternalOnPropertyChanged("APLICREVIEWKEY", _reviewAttachmentBaseData.APLICREVIEWKEY);
    			}
			}
		}
		
		/// <summary>Gets the System License to use.</summary>
		public override string SystemLicense
		{
			get { return "CDR Licensing"; }
		}
		
		/// <summary>
		/// Indicates the underlying data store, i.e. root component
		/// </summary>
		/// <value>The underlying data store.</value>
		[ClientVisibilityAttribute(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore 
		{
			get {return _reviewAttachmentBaseData;}
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Get named column/property in this component.
		/// NOTE: This method should only be used to retrieve columns/properties in this component
		/// not in its children components.
		/// </summary>
		/// <param name="name">the name of the column/property to retrieve.</param>
		/// <returns>Value of the column/property.</returns>
		public override object GetDataValue(string name)
		{
			object oResult;
			
			switch (name.ToUpper())
			{
				case "APLICREVIEWKEY" :  // Retrieve for Review value.
				{
					oResult = _reviewAttachmentBaseData.APLICREVIEWKEY;
				}
				break; 
				case "ATTCHMTKEY" :  // Retrieve for Attachment value.
				{
					oResult = _reviewAttachmentBaseData.ATTCHMTKEY;
				}
				break; 
				default :
				{
					oResult = base.GetDataValue(name);
				}
				break;
			}
			return oResult;
		}
		
		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">Out schema table.</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ReviewAttachmentBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Gets the schema table.
		/// </summary>
		/// <param name="oTable">Out schema table.</param>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ReviewAttachmentBase.GetSchemaTable(out oTable);
		}
		
		/// <summary>
		/// Set the named column/property in this component to the value specified.
		/// NOTE: This method should only be used to update columns/properties in this component
		/// not in its children components.
		/// </summary>
		/// <param name="name">the name of the column/property to update.</param>
		/// <param name="value">the new value to update.</param>
		/// <returns>Success if column/property was updated successfully, Error on error.  Null column/property names
		/// are silently ignored.</returns>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			
			switch (name.ToUpper())
			{
				case "APLICREVIEWKEY" :  // Update For Review
				{	
					if (value is int)
					{
						if ((int)value != _reviewAttachmentBaseData.APLICREVIEWKEY)
						{
							_reviewAttachmentBaseData.SetDirty("APLICREVIEWKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewAttachmentBaseData.APLICREVIEWKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("APLICREVIEWKEY", _reviewAttachmentBaseData.APLICREVIEWKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewAttachmentBaseData.SetNull("APLICREVIEWKEY");
							break;
						}
						_reviewAttachmentBaseData.SetNotNull("APLICREVIEWKEY");
						break;
					}
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					break;
				}
				case "ATTCHMTKEY" :  // Update For Attachment
				{	
					if (value is int)
					{
						if ((int)value != _reviewAttachmentBaseData.ATTCHMTKEY)
						{
							_reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
							IsValid = false;
							IsLoaded = false;
							_reviewAttachmentBaseData.ATTCHMTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ATTCHMTKEY", _reviewAttachmentBaseData.ATTCHMTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
							break;
						}
						_reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						break;
					}
					oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name,"System.Int32", Convert.ToString(value)}));
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
				}
				break;
			}
			return oResult;
		}
		
		/// <summary>Sets all the properties in this object to their default value.</summary>
		public override void SetDefaultValues()
		{
			_reviewAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			_reviewAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewAttachmentBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
			_reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			_reviewAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			_reviewAttachmentBaseData.MODBY = NullDefault.StringDefault;
			_reviewAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
