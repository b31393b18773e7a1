/*
 * Defines the collection base for rows of the LICFEEREVIEWTYPELINK table, each keyed by the pair
 * of a fee type key and a review type key that point to the LICFEETYPE and LICREVIEWTYPE tables.
 * Both constructors register the same table name, keys and parent linkages, then reset a private
 * data record to null defaults. That one record backs the two promoted integer properties and the
 * name-based GetDataValue and SetDataValue, which pass any other column name to the base class. A
 * real change marks the column dirty, clears IsValid and IsLoaded, notifies the parent and then
 * raises a property-changed event.
 */
using System;
using System.Xml.XPath;
using System.ComponentModel;
using System.Data.SqlClient;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Types;
using Welririx.Core.Business;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// The collection base class for the collection.  Note: UserCode changes should be added 
	/// to the wrapper class. 
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class FeeReviewTypeLinkCollectionBase : Welririx.Core.Business.LinkComponentCollection, IFeeReviewTypeLinkCollectionBase
	{
		#region FeeReviewTypeLinkCollectionBase Constructors
		/// <summary >
		/// Default constructor.
		/// </summary>
		public FeeReviewTypeLinkCollectionBase()
			: base()
		{
			// The table name is set first because the key column references below are built from
			// it.
			m_sTableName = "LICFEEREVIEWTYPELINK";
		
			// Together the fee type key and the review type key identify one link row.
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICREVIEWTYPEKEY"));
			
			// Each linkage ties a key column here to the column of the same name in its parent
			// table: LICFEETYPE for fees and LICREVIEWTYPE for reviews.
			this.ParentLinkages.Add(new DBParentLinkage("APLICFEETYPEKEY", "APLICFEETYPEKEY", "LICFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICREVIEWTYPEKEY", "APLICREVIEWTYPEKEY", "LICREVIEWTYPE"));

			
			// Runs last so that the data record starts with null defaults; the record already
			// exists, because C# runs field initializers before any constructor body.
			SetDefaultValues();
		}

		/// <summary >
		/// Constructor required for remoting/serialization.
		/// </summary>
		public FeeReviewTypeLinkCollectionBase(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)		
		{
			// A deserialized collection is set up here instead of in the default constructor, so a
			// key or linkage added to only one of the two leaves them out of step.
			m_sTableName = "LICFEEREVIEWTYPELINK";
		
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICFEETYPEKEY"));
			this.KeyColumns.Add(new DBRef(m_sTableName, "APLICREVIEWTYPEKEY"));
			
			this.ParentLinkages.Add(new DBParentLinkage("APLICFEETYPEKEY", "APLICFEETYPEKEY", "LICFEETYPE"));
			this.ParentLinkages.Add(new DBParentLinkage("APLICREVIEWTYPEKEY", "APLICREVIEWTYPEKEY", "LICREVIEWTYPE"));

			
			SetDefaultValues();
		}

		#endregion

		#region Internal Data
		/// <summary>
		/// This single record backs the promoted properties and both data accessors, and
		/// UnderlyingDataStore returns it.
		/// </summary>
		private FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData _feeReviewTypeLinkBaseData = new FeeReviewTypeLinkBase.FeeReviewTypeLinkBaseData();
		#endregion

		#region CLSCollection Framework
		/// <summary>
		/// The type name of the component this collection holds
		/// </summary>
		protected override string ChildMoniker
		{
			// This is the full name of the FeeReviewTypeLink class in this namespace, so renaming
			// that class needs the same change here.
			get { return "Welririx.CDR.BusinessLicense.FeeReviewTypeLink"; }
		}

		#endregion

		#region CLSCollection Promoted Properties
		/// <summary>
		/// Gets/sets the AplicFeeTypeKey
		/// </summary>
		public virtual int FeeType
		{
			get {return _feeReviewTypeLinkBaseData.APLICFEETYPEKEY;}
			set
			{
				// The two flags hold back the parent notification and the event until the stored
				// value and its null flag are final.
				bool parentNotify = false;
				bool raisePropertyEvent = false;

				// Only a different value counts as a change: setting 5 to 7 marks the column dirty
				// and later raises the event with 7, while setting 7 again skips both but still
				// refreshes the null flag below.
				if (_feeReviewTypeLinkBaseData.APLICFEETYPEKEY != value)
				{
					_feeReviewTypeLinkBaseData.SetDirty("APLICFEETYPEKEY");            
					raisePropertyEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					parentNotify = true;
				} 

				// A value that IsEmptyValue treats as empty is stored as NullDefault.IntDefault
				// with the column flagged null, and the event then carries that default rather
				// than the value passed in.
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_feeReviewTypeLinkBaseData.SetNull("APLICFEETYPEKEY");
					_feeReviewTypeLinkBaseData.APLICFEETYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;                       
				}
				else
				{
					_feeReviewTypeLinkBaseData.SetNotNull("APLICFEETYPEKEY");
					_feeReviewTypeLinkBaseData.APLICFEETYPEKEY = value;
				}
			
				if (parentNotify)
				{
					this.NotifyParent();
				}

				if (raisePropertyEvent)
				{
					this.InternalOnPropertyChanged("APLICFEETYPEKEY", _feeReviewTypeLinkBaseData.APLICFEETYPEKEY);
				}
			}
		}
		
		/// <summary>
		/// Gets/sets the AplicReviewTypeKey
		/// </summary>
		public virtual int ReviewType
		{
			get {return _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY;}
			set
			{
				bool parentNotify = false;
				bool raisePropertyEvent = false;

				// Follows the same sequence as FeeType, applied to the review type key column.
				if (_feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY != value)
				{
					_feeReviewTypeLinkBaseData.SetDirty("APLICREVIEWTYPEKEY");            
					raisePropertyEvent = true;
					this.IsValid = false;
					this.IsLoaded = false;
					parentNotify = true;
				} 

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_feeReviewTypeLinkBaseData.SetNull("APLICREVIEWTYPEKEY");
					_feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY = Welririx.Core.Business.NullDefault.IntDefault;                       
				}
				else
				{
					_feeReviewTypeLinkBaseData.SetNotNull("APLICREVIEWTYPEKEY");
					_feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY = value;
				}
			
				if (parentNotify)
				{
					this.NotifyParent();
				}

				if (raisePropertyEvent)
				{
					this.InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY);
				}
			}
		}
		#endregion

		#region Base Class Abstracts
		/// <summary>
		/// Returns the SystemLicenseType for the component
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "CDR Licensing";
			}
		}

		/// <summary>
		/// Returns the underlying data store object for the component.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.HelperOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				// Returns the same record object that the promoted properties and data accessors
				// change.
				return _feeReviewTypeLinkBaseData;
			}
		}
		#endregion

		#region Collection Overrides

		/// <summary>
		/// Data retrieval Method
		/// </summary>
		/// <param name="name">Name of Data</param>
		/// <returns>The data associated with the name</returns>
		public override object GetDataValue(string name)
		{
			object oValue = null;

			// Matching ignores case, so "aplicfeetypekey" reads the same field; a null name throws
			// NullReferenceException before any lookup.
			switch (name.ToUpper())
			{
				case "APLICFEETYPEKEY":
					oValue = _feeReviewTypeLinkBaseData.APLICFEETYPEKEY;
					break;
				case "APLICREVIEWTYPEKEY":
					oValue = _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		/// <summary>
		/// Gets the SchemaTable for FeeReviewTypeLink.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			// Delegates to FeeReviewTypeLinkBase, so the collection and the single link get their
			// schema from one place.
			return FeeReviewTypeLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Gets the SchemaTable for FeeReviewTypeLink.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return FeeReviewTypeLinkBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Data storage method.
		/// </summary>
		/// <param name="name">Name of Data</param>
		/// <param name="value">Value of Data</param>
		/// <returns>Result</returns>
		public override Result SetDataValue(string name, object value)
		{
			// The result stays Success unless a key column gets a value that is not a boxed int,
			// or the base class reports a failure.
			Result oResult = Result.Success;

			switch (name.ToUpper())
			{
				case "APLICFEETYPEKEY":
					// Only a boxed Int32 is accepted: a long 5, a string "5" or null each give
					// result 28011 and leave the field unchanged.
					if (value is int)
					{
						// Here the value is assigned before the empty check and kept as given, so
						// an empty value is stored as passed and only its null flag is set.
						if((int)value != _feeReviewTypeLinkBaseData.APLICFEETYPEKEY)
						{
							_feeReviewTypeLinkBaseData.SetDirty("APLICFEETYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_feeReviewTypeLinkBaseData.APLICFEETYPEKEY = (int)value;
 						
							//Notify your parent that a child has been changed.					
							this.NotifyParent();
							this.InternalOnPropertyChanged("APLICFEETYPEKEY", _feeReviewTypeLinkBaseData.APLICFEETYPEKEY);
						}

						// The null flag is set after the parent notification and the event, so
						// listeners run before the flag reflects an empty value.
						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("APLICFEETYPEKEY");
							break;
						}

						_feeReviewTypeLinkBaseData.SetNotNull("APLICFEETYPEKEY");
 						break;
					}
					else
					{
						// Convert.ToString gives an empty string for null, so the message still
						// builds when the value is null.
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				
				case "APLICREVIEWTYPEKEY":
					if (value is int)
					{
						if((int)value != _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY)
						{
							_feeReviewTypeLinkBaseData.SetDirty("APLICREVIEWTYPEKEY");
							this.IsValid = false;
							this.IsLoaded = false;
							_feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY = (int)value;
 						
							//Notify your parent that a child has been changed.					
							this.NotifyParent();
							this.InternalOnPropertyChanged("APLICREVIEWTYPEKEY", _feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY);
						}

						if (Welririx.Core.Business.Component.IsEmptyValue(value))
						{
							_feeReviewTypeLinkBaseData.SetNull("APLICREVIEWTYPEKEY");
							break;
						}

						_feeReviewTypeLinkBaseData.SetNotNull("APLICREVIEWTYPEKEY");
 						break;
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;


				default:
					// Any other column name is handled by the base class.
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}

		/// <summary>
		/// Provides the opportunity to set a default values prior to adding a new entity.
		/// </summary>
		public override void SetDefaultValues()
		{
			// All six fields of the record, including the add and modify user and time fields, are
			// reset before the base defaults run.
			_feeReviewTypeLinkBaseData.ADDBY = NullDefault.StringDefault;
			_feeReviewTypeLinkBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_feeReviewTypeLinkBaseData.APLICFEETYPEKEY = NullDefault.IntDefault;                       
			_feeReviewTypeLinkBaseData.APLICREVIEWTYPEKEY = NullDefault.IntDefault;                       
			_feeReviewTypeLinkBaseData.MODBY = NullDefault.StringDefault;
			_feeReviewTypeLinkBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
		#endregion
	}
}
