using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Log;
using Welririx.Core.Data;
using Welririx.Core.Option;
using Welririx.Core.Attachments;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	///  Introduces major data functions for ReviewAttachment specifically.
	/// </summary>
	/// <remarks>
	///  Business object that allows attachments to be linked in the Licensing system.
	/// </remarks>
	/// <example>
	///  <code>
	///  using System;
	///  using Welririx.Core;
	///  using Welririx.Core.Log;
	///  using Welririx.Core.Data;
	///  using Welririx.Core.Threading;
	///   
	///  using Welririx.CDR.BusinessLicense;
	///  
	///  //Show all sample plans attached directly to a ReviewAttachment (via table ATTCHMTLICREVIEW).
	///  
	///  Pool oAndObject = new Pool();
	///  oAndObject.Add("FK_ATTCHMTLICREVIEW_BLDGRVKEY",
	/// 	//Key value for first component.
	/// 	true);
	///  
	///  ReviewAttachmentCollection oReviewAttachmentColl = null;
	///  
	///  if (ReviewAttachment.LoadColWithANDFilter(ref oReviewAttachmentColl, oAndObject).IsSuccess)
	///  {
	/// 	foreach(ReviewAttachment sTmp in oReviewAttachmentColl)
	/// 	{
	/// 		//Do something with sTmp ...
	/// 	}
	/// 
	/// 	return;
	///  }
	///  
	///  throw new ApplicationException("Search on ReviewAttachments failed.");
	///  </code>
	/// </example>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ReviewAttachmentBase : AttachmentLink, IReviewAttachmentBase
	{
	
		#region Data Members

		private ReviewAttachmentBaseData _reviewAttachmentBaseData = new ReviewAttachmentBaseData();
		/// <summary>
		///  Contains schema type information to work with the respective SQL Server table or view - namely, ATTCHMTLICREVIEW.
		/// </summary>
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		#endregion



		#region Constructors

		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <remarks>
		/// Ensures the collection of key columns is initialised and sets default values.
		/// </remarks>
		public ReviewAttachmentBase() : base()
		{
			//Add the key columns for the table this component works with.
			this.m_sTableName = "ATTCHMTLICREVIEW";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APLICREVIEWKEY"));

			//Add the parent linkages for our parent table.
			ParentLinkages.Add(new DBParentLinkage("APLICREVIEWKEY", "APLICREVIEWKEY", "LICREVIEW"));

			//Set default values.
			SetDefaultValues();
		}

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		public ReviewAttachmentBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			//Add the key columns for the table this component works with.
			this.m_sTableName = "ATTCHMTLICREVIEW";
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "ATTCHMTKEY"));
			this.KeyColumns.Add(new DBRef(this.m_sTableName, "APLICREVIEWKEY"));

			//Add the parent linkages for our parent table.
			ParentLinkages.Add(new DBParentLinkage("APLICREVIEWKEY", "APLICREVIEWKEY", "LICREVIEW"));

			//Set default values.
			SetDefaultValues();

		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets associated Attachment object.
		/// </summary>
		/// <returns>
		/// Returns foreign object IAttachment.
		/// </returns>
		/// <remarks>
		/// <para>Represents or is a placeholder for: Attachment.</para>
		/// <para>Returns null if associated object has not been loaded. Referential integrity is
		/// protected by setting ATTCHMTKEY to a valid ATTCHMTKEY of an IAttachment
		/// and by setting ATTCHMTKEY to DBNull.Value if a null IAttachment is assigned 
		/// to this property.</para>
		/// </remarks>
		/// <example>
		///  <para>C# Example: </para>
		///  <code>
		///   //Retrieve or Set Attachment associated with this instance of ReviewAttachment using property ReviewAttachment.Attachment.
		///   ReviewAttachment obj; //Assume instantiated and loaded with data.
		///   IAttachment objToLink; //Assume instantiated and loaded with data.
		///   
		///   //Get desired item from navigation options for Attachment.
		///   IAttachment objAttachment = obj.Attachment;
		///   
		///   //Link object to another IAttachment.
		///   obj.Attachment = objToLink
		///   
		///   //Link to a new empty object.
		///   obj.Attachment = null; //Will not link to any object until the new object is manually built, saved and assigned the ATTCHMTKEY.
		/// 
		///  </code>
		///  <para>Visual Basic Example</para>
		///  <code>
		/// 	'Retrieve or Set Attachment associated with this instance of ReviewAttachment using property ReviewAttachment.Attachment.
		/// 	Dim obj As ReviewAttachment ''Assume instantiated and loaded with data.
		/// 	Dim objToLink As IAttachment ''Assume instantiated and loaded with data.
		/// 
		/// 	'Get desired item from navigation options for Attachment.
		/// 	Dim objAttachment As IAttachment = obj.Attachment
		/// 
		/// 	'Link object to another IAttachment.
		/// 	obj.Attachment = objToLink
		/// 
		/// 	'Link to a new empty object.
		/// 	obj.Attachment = Nothing 'Will not link to any object until the new object is manually built, saved and assigned the ATTCHMTKEY.
		///  </code>
		/// </example>
		public virtual IAttachment Attachment
		{
			get
			{
				Welririx.Core.Result res = null;
				IComponent comp = null;

				//If the new inserted key doesn't have a value yet then set it
				if (this._reviewAttachmentBaseData.ATTCHMTKEY == NullDefault.IntDefault)
				{
					this._reviewAttachmentBaseData.ATTCHMTKEY = (int)1;
					this._reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
				}

				// Gets/Sets our IAttachment attribute
				res = base.GetChild("Welririx.Core.Attachments.Attachment", "Attachment", ref comp, true);

				//If not loaded and result was successful it means
				if (res[0].Code == 30)
				{
					((IAttachmentBase)((IAttachment)comp)).AttachmentKey = this._reviewAttachmentBaseData.ATTCHMTKEY;
				}
				else if (comp != null)
				{
					this._reviewAttachmentBaseData.ATTCHMTKEY = ((IAttachmentBase)((IAttachment)comp)).AttachmentKey;
					InternalOnPropertyChanged("ATTCHMTKEY", this._reviewAttachmentBaseData.ATTCHMTKEY);
				}

				return ((IAttachment)comp);
			}
			set
			{
				bool bNotifyPare = false;
				bool TheFKeyChanged = false;

				//Check if our key is changed
				if ( (value == null && this._reviewAttachmentBaseData.ATTCHMTKEY != NullDefault.IntDefault) ||
					 (value != null && this._reviewAttachmentBaseData.ATTCHMTKEY != (int)((IAttachmentBase)value).AttachmentKey) )
				{
					TheFKeyChanged = true;
					this._reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
					
					//Set our validity flag to false
					base.IsValid = false;
					base.IsLoaded = false; // no longer loaded with correct data

					//Mark our parent as invalid if not an empty new value and not an empty object
					bNotifyPare = true;
				}

				if (value == null || ((IAttachmentBase)value).AttachmentKey == 0)
				{
					RemoveChild("Welririx.Core.Attachments.Attachment", "Attachment");

					this._reviewAttachmentBaseData.ATTCHMTKEY = (int)1;
				}
				else
				{
					SetChild("Welririx.Core.Attachments.Attachment", "Attachment", value);
					this._reviewAttachmentBaseData.ATTCHMTKEY = (int)((IAttachmentBase)value).AttachmentKey;
				}

				this._reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");

				//Do this now after the value has already been set
				if (bNotifyPare)
					NotifyParent();

				//If our FKey changed then we need to notify the object
				if (TheFKeyChanged)
					InternalOnPropertyChanged("ATTCHMTKEY", this._reviewAttachmentBaseData.ATTCHMTKEY);

			}
		} //property

		/// <summary>
		///  Gets or sets the DEFATTCHMT database column value with validation against the schema.
		/// </summary>
		/// <remarks>
		///  <para>Use: Is this the default attachment</para>
		///  <para>Database Value: DEFATTCHMT</para>
		///  <para>Value returned is of type System.Boolean.</para>
		/// </remarks>
		/// <example>
		///  <para>C# Example: </para>
		///   <code>
		///    //Retrieve or Set IsDefault that is linked to this instance of ReviewAttachment using property ReviewAttachment.IsDefault.
		/// 	ReviewAttachment obj; //Assume instantiated and loaded with data.
		/// 	bool newValue; //Assume this is set to a correct value as described in the table below.
		/// 
		/// 	//Read variable.
		/// 	bool var = obj.IsDefault;
		/// 
		/// 	//Update with new IsDefault value.
		/// 	obj.IsDefault = newValue;
		///   </code>
		///  <para>Visual Basic Example</para>
		///  <code>
		/// 	'Retrieve or Set IsDefault that is linked to this instance of ReviewAttachment using property ReviewAttachment.IsDefault.
		/// 	Dim obj; 'Assume instantiated and loaded with data.
		/// 	Dim newValue 'Assume this is set to a correct value as described in the table below.
		/// 
		/// 	'Read variable.
		/// 	Dim var As Boolean = obj.IsDefault
		/// 
		/// 	'Update with new IsDefault value.
		/// 	obj.IsDefault = newValue
		///  </code>
		/// </example>
		public virtual bool IsDefault
		{
			get
			{
				//Auto load the object.
				if (CanAutoLoad("DEFATTCHMT"))
					LoadByKey();

				return this._reviewAttachmentBaseData.DEFATTCHMT == "Y";
			} 
			set
			{

				//Auto load the object.
				if (CanAutoLoad("DEFATTCHMT"))
					LoadByKey();

				bool bNotify = false;

				//Check if a new value is set as dirty
				if (this._reviewAttachmentBaseData.DEFATTCHMT != (value ? "Y" : "N"))
				{
					this._reviewAttachmentBaseData.SetDirty("DEFATTCHMT");
					bNotify = true;
				}

				if (IsEmptyValue(value))
				{
					this._reviewAttachmentBaseData.SetNull("DEFATTCHMT");
					this._reviewAttachmentBaseData.DEFATTCHMT = "N";
				}
				else
				{
					this._reviewAttachmentBaseData.SetNotNull("DEFATTCHMT");
					this._reviewAttachmentBaseData.DEFATTCHMT = value ? "Y" : "N";
				}

				//Do this now after the value has already been set
				if (bNotify)
					InternalOnPropertyChanged("DEFATTCHMT", this._reviewAttachmentBaseData.DEFATTCHMT);
			} //set
		} //property

		/// <summary>
		/// Gets or sets associated Review object.
		/// </summary>
		/// <returns>
		/// Returns foreign object IReview.
		/// </returns>
		/// <remarks>
		/// <para>Represents or is a placeholder for: Review.</para>
		/// <para>Returns null if associated object has not been loaded. Referential integrity is
		/// protected by setting APLICREVIEWKEY to a valid APLICREVIEWKEY of an IReview
		/// and by setting APLICREVIEWKEY to DBNull.Value if a null IReview is assigned 
		/// to this property.</para>
		/// </remarks>
		/// <example>
		///  <para>C# Example: </para>
		///  <code>
		///   //Retrieve or Set Review associated with this instance of ReviewAttachment using property ReviewAttachment.Review.
		///   ReviewAttachment obj; //Assume instantiated and loaded with data.
		///   IReview objToLink; //Assume instantiated and loaded with data.
		///   
		///   //Get desired item from navigation options for Review.
		///   IReview objReview = obj.Review;
		///   
		///   //Link object to another IReview.
		///   obj.Review = objToLink
		///   
		///   //Link to a new empty object.
		///   obj.Review = null; //Will not link to any object until the new object is manually built, saved and assigned the APLICREVIEWKEY.
		/// 
		///  </code>
		///  <para>Visual Basic Example</para>
		///  <code>
		/// 	'Retrieve or Set Review associated with this instance of ReviewAttachment using property ReviewAttachment.Review.
		/// 	Dim obj As ReviewAttachment 'Assume instantiated and loaded with data.
		/// 	Dim objToLink As IReview 'Assume instantiated and loaded with data.
		/// 
		/// 	'Get desired item from navigation options for Review.
		/// 	Dim objReview As IReview = obj.Review
		/// 
		/// 	'Link object to another IReview.
		/// 	obj.Review = objToLink
		/// 
		/// 	'Link to a new empty object.
		/// 	obj.Review = Nothing 'Will not link to any object until the new object is manually built, saved and assigned the APLICREVIEWKEY.
		///  </code>
		/// </example>
		public virtual IReview Review
		{
			get
			{
				Welririx.Core.Result res = null;
				IComponent comp = null;

				//If the new inserted key doesn't have a value yet then set it
				if (this._reviewAttachmentBaseData.APLICREVIEWKEY == NullDefault.IntDefault)
				{
					this._reviewAttachmentBaseData.APLICREVIEWKEY = (int)1;
					this._reviewAttachmentBaseData.SetNotNull("APLICREVIEWKEY");
				}

				// Gets/Sets our IReview attribute
				res = base.GetChild("Welririx.CDR.BusinessLicense.Review", "Review", ref comp, true);

				//If not loaded and result was successful it means
				if (res[0].Code == 30)
				{
					((IReviewBase)((IReview)comp)).ReviewKey = this._reviewAttachmentBaseData.APLICREVIEWKEY;
				}
				else if (comp != null)
				{
					this._reviewAttachmentBaseData.APLICREVIEWKEY = ((IReviewBase)((IReview)comp)).ReviewKey;
					InternalOnPropertyChanged("APLICREVIEWKEY", this._reviewAttachmentBaseData.APLICREVIEWKEY);
				}

				return ((IReview)comp);
			}
			set
			{
				bool bNotifyPare = false;
				bool TheFKeyChanged = false;

				//Check if our key is changed
				if ( (value == null && this._reviewAttachmentBaseData.APLICREVIEWKEY != NullDefault.IntDefault) ||
					 (value != null && this._reviewAttachmentBaseData.APLICREVIEWKEY != (int)((IReviewBase)value).ReviewKey) )
				{
					TheFKeyChanged = true;
					this._reviewAttachmentBaseData.SetDirty("APLICREVIEWKEY");
					
					//Set our validity flag to false
					base.IsValid = false;
					base.IsLoaded = false; // no longer loaded with correct data

					//Mark our parent as invalid if not an empty new value and not an empty object
					bNotifyPare = true;
				}

				if (value == null || ((IReviewBase)value).ReviewKey == 0)
				{
					RemoveChild("Welririx.CDR.BusinessLicense.Review", "Review");

					this._reviewAttachmentBaseData.APLICREVIEWKEY = (int)1;
				}
				else
				{
					SetChild("Welririx.CDR.BusinessLicense.Review", "Review", value);
					this._reviewAttachmentBaseData.APLICREVIEWKEY = (int)((IReviewBase)value).ReviewKey;
				}

				this._reviewAttachmentBaseData.SetNotNull("APLICREVIEWKEY");

				//Do this now after the value has already been set
				if (bNotifyPare)
					NotifyParent();

				//If our FKey changed then we need to notify the object
				if (TheFKeyChanged)
					InternalOnPropertyChanged("APLICREVIEWKEY", this._reviewAttachmentBaseData.APLICREVIEWKEY);

			}
		} //property


		/// <summary>
		/// ReadOnly - SystemLicense this component resides in.
		/// </summary>
		/// <remarks>
		/// SystemLicense of this component.
		/// </remarks>
		public override string SystemLicense { get { return "CDR Licensing"; } }

		#endregion

		#region Public Methods

		/// <summary>
		/// Main data structure for this component.
		/// </summary>
		/// <value>
		/// Returns persistable data structure specific to the inherited component.
		/// </value>
		/// <remarks>
		/// UnderlyingDataStore property returns the structure for this component. This property is
		/// specific to the directly inherited class and all derived data structures are ensured to be serializable and return by value - 
		/// in that generic terms the structure returned from this method can be added to a collection or copied to insulate changes.
		///	<para>For more details see the Component attribute:</para>
		///	<para>1. UnderlyingDataStore returns the derived ComponentData class.</para>
		/// </remarks>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._reviewAttachmentBaseData;
			}
		}

		#endregion

		#region Overriden Methods

		/// <summary>
		/// Verifies all required fields of this component are set to valid values.
		/// </summary>
		/// <remarks>
		/// This override intercepts CheckAllRequired to ensure only those properties marked 
		/// as required are enforced. This method will also recursively call the same
		/// method for all childec components set to this component.
		/// </remarks>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result oReturn = Result.Success;
			Welririx.Core.Result res = Result.Success;

			//Check the base to start
			oReturn = base.CheckAllRequired();

			////////////////////////
			//Property check for ATTCHMT as ReviewAttachment.Attachment - used to ensure all required fields are set in the sub object itself.

			//Check if the child object is null or set to a new empty instance 
			if (this.Attachment != null)
				res = this.Attachment.CheckRequiredIDs();

			//Now check for a value as a required field.
			if (this.Attachment == null || ((IComponent)this.Attachment).IsNullRec == true || (this.IsNull("ATTCHMTKEY")) || !res.IsSuccess)
			{
				//Append any errors to our result.
				oReturn = oReturn.Add(res);

				oReturn = oReturn.Add(new Result(4129002, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorRequired", new string[] {"Attachment", 
							"ReviewAttachment"})));
			}

			////////////////////////
			//Property check for APLICREVIEW as ReviewAttachment.Review - used to ensure all required fields are set in the sub object itself.

			//Check if the child object is null or set to a new empty instance 
			if (this.Review != null)
				res = this.Review.CheckRequiredIDs();

			//Now check for a value as a required field.
			if (this.Review == null || ((IComponent)this.Review).IsNullRec == true || (this.IsNull("APLICREVIEWKEY")) || !res.IsSuccess)
			{
				//Append any errors to our result.
				oReturn = oReturn.Add(res);

				oReturn = oReturn.Add(new Result(4129000, ResultSeverity.Error,
							base.LoadLocalString("Component_ErrorRequired", new string[] {"Review", 
							"ReviewAttachment"})));
			}
			return oReturn;
		} //method

		/// <summary>
		/// Verifies any child component set to this component actually exists otherwise
		/// the return will produce an error telling the developer as such.
		/// </summary>
		/// <remarks>
		/// This override intercepts CheckChildrenInDatabase to ensure any children obejcts
		/// are set to valid values. This method will recursively call the same method for all
		/// childec components set to this component.
		/// </remarks>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result oReturn = Result.Success;
			Welririx.Core.Result res = Result.Success;

			//Check the base to start
			oReturn = base.CheckChildrenInDatabase();

			////////////////////////
			//Property check for ATTCHMT as ReviewAttachment.Attachment - used to check if the child object is valid itself.
			if (this.Attachment != null)
			{
				res = this.Attachment.CheckInDatabase();

				//If error then just display that the two keys didn't match to cause this error so the developer can locate the error easier
				if (!res.IsSuccess)
				{
					oReturn = oReturn.Add(new Result(4129003, ResultSeverity.Error,
								base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Attachment"})));

					oReturn = oReturn.Add(res);
				}
				else if (IsDirty("ATTCHMTKEY") && !this.Attachment.IsEffective && ((IReadOnlyComponent)this.Attachment).IsLoaded)
				{
					oReturn = oReturn.Add(new Result(2029, ResultSeverity.Error,
													 base.LoadLocalString("Component_ErrorNotEffective",new string[] {"Attachment"})));
				}
				else
				{
					this.Attachment = this.Attachment; //Actually reassigning just causes the validity flag to be marked as false so child will be rechecked.
				}
			}

			////////////////////////
			//Property check for APLICREVIEW as ReviewAttachment.Review - used to check if the child object is valid itself.
			if (this.Review != null)
			{
				res = this.Review.CheckInDatabase();

				//If error then just display that the two keys didn't match to cause this error so the developer can locate the error easier
				if (!res.IsSuccess)
				{
					oReturn = oReturn.Add(new Result(4129001, ResultSeverity.Error,
								base.LoadLocalString("Component_ErrorInvalidRecord", new string[] {"Review"})));

					oReturn = oReturn.Add(res);
				}
				else if (IsDirty("APLICREVIEWKEY") && !this.Review.IsEffective && ((IReadOnlyComponent)this.Review).IsLoaded)
				{
					oReturn = oReturn.Add(new Result(2029, ResultSeverity.Error,
													 base.LoadLocalString("Component_ErrorNotEffective",new string[] {"Review"})));
				}
				else
				{
					this.Review = this.Review; //Actually reassigning just causes the validity flag to be marked as false so child will be rechecked.
				}
			}
			return oReturn;
		} //method

		
		/// <summary>
		/// Generic method to return the value from any column.
		/// </summary>
		/// <param name="name">
		/// Column name in the underlying schema which represents this component.
		/// </param>
		/// <returns>
		/// Value of the requested column if successful, otherwise a Result that can be investigated and displayed to the user.
		/// </returns>
		/// <example>
		///  <para>C# Example: </para>
		///  <code>
		///   //Not recommended however here is an example of how to access the column's value generically.
		///   
		///   public void DoSomethingWithColumnValue(CDRComponent refComponent)
		///   {
		///   	//Check we are dealing with a ReviewAttachment component.
		///   	if(refComponent is ReviewAttachmentBase)
		///   	{
		///   		//Retrieve the name of the key property that represents this column and investigate its attributes - to get column's name.
		///   		ClassViewProperty info = ((CDRComponent)refComponent).GetSchemaAttributesForProperty("ReviewAttachment.ATTCHMTKEY");
		///   
		///   		//We should now have the column name of the ATTCHMTKEY foreign reference to Core.Attachments.ATTCHMT
		///   		string columnName = info.ColumnName; 
		///   
		///   		//Retrieve the value of the column
		///   		object objValue = refComponent.GetDataValue(columnName);
		///   		
		///   		//Now to set the column value...
		///   		if(refComponent.SetDataValue(columnName, your_value).IsSuccess)
		///   		{
		///   			//Now to save the changes to the database
		///   			if(refComponent.Save().IsSuccess)
		///   			{
		/// 				//We have successfully set the column's value
		///   			}
		///   		}
		///   	}
		///   }
		///   
		///  </code>
		///  <para>Visual Basic Example</para>
		///  <code>
		/// 	'Not recommended however here is an example of how to access the column's value generically.
		///  
		/// 	Sub DoSomethingWithColumnValue(ByVal refComponent As CDRComponent)
		/// 		'Check we are dealing with a ReviewAttachment component.
		/// 		If TypeOf refComponent Is ReviewAttachmentBase Then
		/// 			'Retrieve the name of the key property that represents this column and investigate its attributes - to get column's name.
		/// 			Dim info As ClassViewProperty = CType(refComponent, CDRComponent).GetSchemaAttributesForProperty("ReviewAttachment.ATTCHMTKEY")
		/// 	  
		/// 			'We should now have the column name of the ATTCHMTKEY foreign reference to Core.Attachments.ATTCHMT
		/// 			Dim columnName As String = info.ColumnName
		/// 			
		/// 			'Retrieve the value of the column
		/// 			Dim objValue As Object = refComponent.GetDataValue(columnName)
		/// 			
		/// 			'Now to set the column value...
		/// 			If refComponent.SetDataValue(columnName, your_value).IsSuccess Then
		/// 				'Now to save the changes to the database
		/// 				If refComponent.Save().IsSuccess Then
		/// 					'We have successfully set the column's value
		/// 				End If
		/// 			End If
		/// 		End If
		/// 	End Sub
		///  </code>
		/// </example>
		public override object GetDataValue(string name)
		{
			object oReturn = null;

			switch (name.ToUpper())
			{
				//If the column is mapped to a property, call the property
				case "ADDBY":
					//Auto load the component.
					if (CanAutoLoad(name))
						LoadByKey();

					oReturn = this._reviewAttachmentBaseData.ADDBY;
					break;
 
				case "ADDDTTM":
					//Auto load the component.
					if (CanAutoLoad(name))
						LoadByKey();

					oReturn = this._reviewAttachmentBaseData.ADDDTTM;
					break;
 
				case "APLICREVIEWKEY":
					oReturn = this._reviewAttachmentBaseData.APLICREVIEWKEY;
					break;
 
				case "ATTCHMTKEY":
					oReturn = this._reviewAttachmentBaseData.ATTCHMTKEY;
					break;
 
				case "DEFATTCHMT":
					//Auto load the component.
					if (CanAutoLoad(name))
						LoadByKey();

					oReturn = this._reviewAttachmentBaseData.DEFATTCHMT;
					break;
 
				case "MODBY":
					//Auto load the component.
					if (CanAutoLoad(name))
						LoadByKey();

					oReturn = this._reviewAttachmentBaseData.MODBY;
					break;
 
				case "MODDTTM":
					//Auto load the component.
					if (CanAutoLoad(name))
						LoadByKey();

					oReturn = this._reviewAttachmentBaseData.MODDTTM;
					break;
 
				//We didn't find a welririx column to return the value for.
				default:
					oReturn = base.GetDataValue(name);
					break;
			} //switch

			return oReturn;

		} //GetDataValue method

		/// <summary>
		/// Retrieves all the foreign key relationships to FK_ATTCHMTLICREVIEW_ATTCHMTKE and FK_ATTCHMTLICREVIEW_BLDGRVKEY into a RelationPool instance.
		/// </summary>
		/// <param name="oFKRelationships">
		/// <para> REF ReviewAttachment: RelationPool instance which receives all the relationships. </para>
		/// </param>
		/// <returns>Success or Failure depending on whether the method was able to execute.</returns> 
		/// <remarks>
		/// <para>Method returns success/failure depending on whether it was able to execute.</para>
		/// </remarks>
		/// <example>
		/// <para> C# Example:</para>
		/// <code>
		///   //The simple process of serialising a component.
		///   
		///   //Step 1. Retrieve the relationships into a Welririx.Core.Data.RelationPool instance.
		///   Welririx.Core.Data.RelationPool oFKRelationships = new Welririx.Core.Data.RelationPool();
		///   oFKRelationships.Unlock(this);
		///   
		///   if(ReviewAttachment.GetFKRelationships(ref oFKRelationships).IsSuccess)
		///   {
		///   	//Step 2. Serialise them.
		///   	TextWriter requestStmWriter = new StreamWriter(requestStm);
		///   	XmlSerializer requestSerializer = null;
		///   
		///   	requestSerializer = new XmlSerializer(oFKRelationships.GetType());
		///   	requestSerializer.Serialize(writer, oFKRelationships);
		///   }
		/// </code>
		/// <para> Visual Basic Example </para>
		/// <code>
		/// 	'The simple process of serialising a component.
		/// 
		/// 	'Step 1. Retrieve the relationships into a Welririx.Core.Data.RelationPool instance.
		/// 	Dim oFKRelationships As New Welririx.Core.Data.RelationPool
		/// 	CType(oFKRelationships, Welririx.Core.ILockable).Unlock(Me)
		/// 	
		/// 	If ReviewAttachment.GetFKRelationships(oFKRelationships).IsSuccess Then
		/// 	    'Step 2. Serialise them.
		/// 	    Dim oStmWriter As New StreamWriter(requestStm)
		/// 	    Dim oSerializer As XmlSerializer = New XmlSerializer(oFKRelationships.GetType())
		/// 	    oSerializer.Serialize(writer, oFKRelationships)
		/// 	End If
		/// </code>
		/// </example> 
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			var res = Result.Success;

			//Get FK_ATTCHMTLICREVIEW_ATTCHMTKE if not already loaded
			if (!oFKRelationships.ContainsKey("FK_ATTCHMTLICREVIEW_ATTCHMTKE1"))
			{
				CRelation oNewFind = new CRelation();

				oNewFind.Name = "FK_ATTCHMTLICREVIEW_ATTCHMTKE";
				oNewFind.FromProdFamAndTable = "CDR.BusinessLicense.ATTCHMTLICREVIEW"; 
				oNewFind.FromKey = "ATTCHMTKEY";  
				oNewFind.ToProdFamAndTable = "Core.Attachments.ATTCHMT";
				oNewFind.ToKey = "ATTCHMTKEY";  
				oNewFind.CommonID = "ReviewAttachments"; 

				oFKRelationships.Add("FK_ATTCHMTLICREVIEW_ATTCHMTKE1", oNewFind);
			}

			//Get FK_ATTCHMTLICREVIEW_BLDGRVKEY if not already loaded
			if (!oFKRelationships.ContainsKey("FK_ATTCHMTLICREVIEW_BLDGRVKEY1"))
			{
				CRelation oNewFind = new CRelation();

				oNewFind.Name = "FK_ATTCHMTLICREVIEW_BLDGRVKEY";
				oNewFind.FromProdFamAndTable = "CDR.BusinessLicense.ATTCHMTLICREVIEW"; 
				oNewFind.FromKey = "APLICREVIEWKEY";  
				oNewFind.ToProdFamAndTable = "CDR.BusinessLicense.LICREVIEW";
				oNewFind.ToKey = "APLICREVIEWKEY";  
				oNewFind.CommonID = "ReviewAttachments"; 

				oFKRelationships.Add("FK_ATTCHMTLICREVIEW_BLDGRVKEY1", oNewFind);
			}

			return res;
		}//method 

		/// <summary>
		/// Returns the schema table in TABLEINFO format
		/// </summary>
		/// <param name="oTable">
		/// <para> OUT ReviewAttachment: SchemaTable representing this table/view in the database. </para>
		/// </param>
		/// <returns>Success or Failure depending on whether the method was able to execute.</returns> 
		/// <remarks>
		/// <para>Method returns success/failure depending on whether it was able to execute.</para>
		/// </remarks>
		/// <example>
		/// <para> C# Example:</para>
		/// <code>
		///   public void ExampleCode()
		///   {
		///   	//Retrieve schema for a table/view
		///   	SchemaTable oTable = null;
		///   
		///   	if(ReviewAttachment.GetSchemaTable(out oTable).IsSuccess)
		///   	{
		///   		//Work with the SchemaTable object to investigate a table/view structure i.e. names and capabilities of the columns.
		///   	}
		///   }
		/// </code>
		/// <para> Visual Basic Example </para>
		/// <code>
		/// 	Sub ExampleCode()
		/// 		'Retrieve schema for a table/view
		/// 		Dim oTable As SchemaTable = Nothing
		/// 
		/// 		If ReviewAttachment.GetSchemaTable(oTable).IsSuccess Then
		/// 			'Work with the SchemaTable object to investigate a table/view structure i.e. names and capabilities of the columns.
		/// 		End If
		/// 	End Sub
		/// </code>
		/// </example> 
		public static Welririx.Core.Result GetSchemaTable(out SchemaTable oTable)
		{
			var res = Result.Success;

			//Construct our schema table based on the table this object is derrived from.
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ATTCHMTLICREVIEW";
						oTable.Owner = "CDR_BusinessLicense";
						oTable.CommonID = "ReviewAttachment";
						oTable.ProductFamily = "CDR.BusinessLicense";
						oTable.HasNullRec = false;
						oTable.Moniker = "Welririx.CDR.BusinessLicense.ReviewAttachment";
						oTable.TableType = TableType.UserTable;

						SchemaColumn oColumn;

						#region ADDBY
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDBY"; //SchemaName
						oColumn.CommonID = "AddedBy"; //SchemaName
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColumn);
						#endregion
 
						#region ADDDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "ADDDTTM"; //SchemaName
						oColumn.CommonID = "AddedDateTime"; //SchemaName
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "GETDATE()";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColumn);
						#endregion

						#region ATTCHMTKEY
						oColumn = new SchemaColumn();
						oColumn.Name = "ATTCHMTKEY"; //SchemaName
						oColumn.CommonID = "Attachment"; //SchemaName
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "Core.Attachments.ATTCHMT";
						oColumn.FKeyAsCommonID = "Core.Attachments.Attachment";
						oColumn.FKeyColName = "ATTCHMTKEY";
						oColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("ATTCHMTKEY");
						oTable.Columns.Add("ATTCHMTKEY", oColumn);
						#endregion

						#region DEFATTCHMT
						oColumn = new SchemaColumn();
						oColumn.Name = "DEFATTCHMT"; //SchemaName
						oColumn.CommonID = "IsDefault"; //SchemaName
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 1;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = true;
						oTable.Columns.Add("DEFATTCHMT", oColumn);
						#endregion
 
						#region MODBY
						oColumn = new SchemaColumn();
						oColumn.Name = "MODBY"; //SchemaName
						oColumn.CommonID = "LastModifiedBy"; //SchemaName
						oColumn.DataType = "V";
						oColumn.ParentObject = oTable;
						oColumn.Length = 30;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColumn);
						#endregion
 
						#region MODDTTM
						oColumn = new SchemaColumn();
						oColumn.Name = "MODDTTM"; //SchemaName
						oColumn.CommonID = "LastModifiedDateTime"; //SchemaName
						oColumn.DataType = "T";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColumn);
						#endregion
						#region APLICREVIEWKEY
						oColumn = new SchemaColumn();
						oColumn.Name = "APLICREVIEWKEY"; //SchemaName
						oColumn.CommonID = "Review"; //SchemaName
						oColumn.DataType = "I";
						oColumn.ParentObject = oTable;
						oColumn.Length = 0;
						oColumn.UseSearchOrder = 0;
						oColumn.ShowSearchOrder = 0;
						oColumn.DefaultValue = "";
						oColumn.HasCheckConstraint = false;
						oColumn.FKey = "CDR.BusinessLicense.LICREVIEW";
						oColumn.FKeyAsCommonID = "CDR.BusinessLicense.Review";
						oColumn.FKeyColName = "APLICREVIEWKEY";
						oColumn.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("APLICREVIEWKEY");
						oTable.Columns.Add("APLICREVIEWKEY", oColumn);
						#endregion

						//Set our static table object.
						m_SchemaTable = oTable;
					}//if

				}//lock

			} //if
			
			oTable = m_SchemaTable;

			return res;
		}//method
 

		/// <summary>
		/// Return collection table name where passed in foreign key is primary table keyvalue per linkage definition
		/// </summary>
		/// <param name="sFKCommonID">Foreign key CommonID to child table to retrieve collection of.</param>
		/// <returns>Table name if success, empty if failure.</returns>
		/// <remarks>
		/// Method returns success/failure depending on whether it was able to execute.
		/// </remarks>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sTableName = null;

			switch(sFKCommonID)
			{
				default:
					sTableName = null;
					break;
			}//switch

			return sTableName;
		}//method

		/// <summary>
		///  Gets the schema table for this or derived based components.
		/// </summary>
		/// <remarks>
		///  Centralised single point of debug for retrieving the schema table.
		/// </remarks>
		/// <param name="oTable">
		/// <para> OUT ReviewAttachment: SchemaTable representing this table/view in the database since this is a result of AppendParentClassColumnsToSchema. </para>
		/// </param>
		/// <returns>Success or Failure depending on whether the method was able to execute.</returns> 
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Welririx.Core.Result res = Result.Success;
			oTable = null;

			//Retrieve schema for a table/view
			res = GetSchemaTable(out oTable);

			//Extend the schema to include columns for derrived component classes
			if(res.IsSuccess)
				res = AppendParentClassColumnsToSchema(ref oTable);

			return res;
		}//method


		/// <summary>
		/// Generic method to set the value for any column.
		/// </summary>
		/// <param name="name">
		/// Column name in the underlying schema which represents this component.
		/// </param>
		/// <param name="value">
		/// Value to set column to, this must be of the same data type as the column, otherwise an error is returned. 
		/// </param>
		/// <returns>
		/// Result instance indicating success or failure.
		/// </returns>
		/// <example>
		///  <para>C# Example: </para>
		///  <code>
		///   //Not recommended however here is an example of how to set the column's value generically.
		///   
		///   public void DoSomethingWithColumnValue(CDRComponent refComponent)
		///   {
		///   	//Check we are dealing with a ReviewAttachment component.
		///   	if(refComponent is ReviewAttachmentBase)
		///   	{
		///   		//Retrieve the name of the key property that represents this column and investigate its attributes - to get column's name.
		///   		ClassViewProperty info = ((CDRComponent)refComponent).GetSchemaAttributesForProperty("ReviewAttachment.ATTCHMTKEY");
		///   
		///   		//We should now have the column name of the ATTCHMTKEY foreign reference to Core.Attachments.ATTCHMT
		///   		string columnName = info.ColumnName; 
		///   
		///   		//Retrieve the value of the column
		///   		object objValue = refComponent.GetDataValue(columnName);
		///   		
		///   		//Now to set the column value...
		///   		if(refComponent.SetDataValue(columnName, your_value).IsSuccess)
		///   		{
		///   			//Now to save the changes to the database
		///   			if(refComponent.Save().IsSuccess)
		///   			{
		/// 				//We have successfully set the column's value
		///   			}
		///   		}
		///   	}
		///   }
		///  </code>
		///  <para>Visual Basic Example</para>
		///  <code>
		/// 	'Not recommended however here is an example of how to set the column's value generically.
		///  
		/// 	Sub DoSomethingWithColumnValue(ByVal refComponent As CDRComponent)
		/// 		'Check we are dealing with a ReviewAttachment component.
		/// 		If TypeOf refComponent Is ReviewAttachmentBase Then
		/// 			'Retrieve the name of the key property that represents this column and investigate its attributes - to get column's name.
		/// 			Dim info As ClassViewProperty = CType(refComponent, CDRComponent).GetSchemaAttributesForProperty("ReviewAttachment.ATTCHMTKEY")
		/// 	  
		/// 			'We should now have the column name of the ATTCHMTKEY foreign reference to Core.Attachments.ATTCHMT
		/// 			Dim columnName As String = info.ColumnName
		/// 			
		/// 			'Retrieve the value of the column
		/// 			Dim objValue As Object = refComponent.GetDataValue(columnName)
		/// 			
		/// 			'Now to set the column value...
		/// 			If refComponent.SetDataValue(columnName, your_value).IsSuccess Then
		/// 				'Now to save the changes to the database
		/// 				If refComponent.Save().IsSuccess Then
		/// 					'We have successfully set the column's value
		/// 				End If
		/// 			End If
		/// 		End If
		/// 	End Sub
		///  </code>
		/// </example>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oReturn = Result.Success;

			switch (name.ToUpper())
			{
				//If the column is mapped to a property, call the property
				case "ADDBY":
					//Auto load the component.
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != this._reviewAttachmentBaseData.ADDBY)
						{
							this._reviewAttachmentBaseData.SetDirty("ADDBY");
							this._reviewAttachmentBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", this._reviewAttachmentBaseData.ADDBY);
						}

						if (IsEmptyValue(value))
						{
							this._reviewAttachmentBaseData.SetNull("ADDBY");
						}
						else
						{
							this._reviewAttachmentBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Warning, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
 
				case "ADDDTTM":
					//Auto load the component.
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != this._reviewAttachmentBaseData.ADDDTTM)
						{
							this._reviewAttachmentBaseData.SetDirty("ADDDTTM");
							this._reviewAttachmentBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", this._reviewAttachmentBaseData.ADDDTTM);
						}

						if (IsEmptyValue(value))
						{
							this._reviewAttachmentBaseData.SetNull("ADDDTTM");
						}
						else
						{
							this._reviewAttachmentBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Warning, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
 
				case "APLICREVIEWKEY":
					if (value is int)
					{
						if ((int)value != this._reviewAttachmentBaseData.APLICREVIEWKEY)
						{
							this._reviewAttachmentBaseData.SetDirty("APLICREVIEWKEY");
							//Set validity to false for this current object
							base.IsValid = false;
							base.IsLoaded = false; // no longer loaded with correct data
							//Update our value here
							this._reviewAttachmentBaseData.APLICREVIEWKEY = (int)value;

							//Marked our parent as not valid
							NotifyParent();
							//Then notify subscribed objects of property changed event
							InternalOnPropertyChanged("APLICREVIEWKEY", this._reviewAttachmentBaseData.APLICREVIEWKEY);
						}

						if (IsEmptyValue(value))
						{
							this._reviewAttachmentBaseData.SetNull("APLICREVIEWKEY");
						}
						else
						{
							this._reviewAttachmentBaseData.SetNotNull("APLICREVIEWKEY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Warning, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					} //if
					break;
 
				case "ATTCHMTKEY":
					if (value is int)
					{
						if ((int)value != this._reviewAttachmentBaseData.ATTCHMTKEY)
						{
							this._reviewAttachmentBaseData.SetDirty("ATTCHMTKEY");
							//Set validity to false for this current object
							base.IsValid = false;
							base.IsLoaded = false; // no longer loaded with correct data
							//Update our value here
							this._reviewAttachmentBaseData.ATTCHMTKEY = (int)value;

							//Marked our parent as not valid
							NotifyParent();
							//Then notify subscribed objects of property changed event
							InternalOnPropertyChanged("ATTCHMTKEY", this._reviewAttachmentBaseData.ATTCHMTKEY);
						}

						if (IsEmptyValue(value))
						{
							this._reviewAttachmentBaseData.SetNull("ATTCHMTKEY");
						}
						else
						{
							this._reviewAttachmentBaseData.SetNotNull("ATTCHMTKEY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Warning, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.Int32", Convert.ToString(value)}));
					} //if
					break;
 
				case "DEFATTCHMT":
					//Auto load the component.
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != this._reviewAttachmentBaseData.DEFATTCHMT)
						{
							this._reviewAttachmentBaseData.SetDirty("DEFATTCHMT");
							this._reviewAttachmentBaseData.DEFATTCHMT = (string)value;
							InternalOnPropertyChanged("DEFATTCHMT", this._reviewAttachmentBaseData.DEFATTCHMT);
						}

						if (IsEmptyValue(value))
						{
							this._reviewAttachmentBaseData.SetNull("DEFATTCHMT");
						}
						else
						{
							this._reviewAttachmentBaseData.SetNotNull("DEFATTCHMT");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Warning, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
 
				case "MODBY":
					//Auto load the component.
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is string)
					{
						if ((string)value != this._reviewAttachmentBaseData.MODBY)
						{
							this._reviewAttachmentBaseData.SetDirty("MODBY");
							this._reviewAttachmentBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", this._reviewAttachmentBaseData.MODBY);
						}

						if (IsEmptyValue(value))
						{
							this._reviewAttachmentBaseData.SetNull("MODBY");
						}
						else
						{
							this._reviewAttachmentBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Warning, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", Convert.ToString(value)}));
					}
					break;
 
				case "MODDTTM":
					//Auto load the component.
					if (CanAutoLoad(name))
						LoadByKey();

					if (value is DateTime)
					{
						if ((DateTime)value != this._reviewAttachmentBaseData.MODDTTM)
						{
							this._reviewAttachmentBaseData.SetDirty("MODDTTM");
							this._reviewAttachmentBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", this._reviewAttachmentBaseData.MODDTTM);
						}

						if (IsEmptyValue(value))
						{
							this._reviewAttachmentBaseData.SetNull("MODDTTM");
						}
						else
						{
							this._reviewAttachmentBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						oReturn = new Result(28011, ResultSeverity.Warning, 
							base.LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.DateTime", Convert.ToString(value)}));
					}
					break;
 
				//We didn't find a welririx column to return the set the value for.
				default:
					oReturn = base.SetDataValue(name, value);
					break;
			} //switch

			return oReturn;

		} //SetValue method

		/// <summary>
		/// Sets default values for each property.
		/// </summary>
		/// <remarks>
		/// This method is called by the constructor to ensure all default values are set correctly irrespective of load.
		/// </remarks>
		public override void SetDefaultValues()
		{
			this._reviewAttachmentBaseData.ADDBY = NullDefault.StringDefault;
			this._reviewAttachmentBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._reviewAttachmentBaseData.APLICREVIEWKEY = NullDefault.IntDefault;
			this._reviewAttachmentBaseData.ATTCHMTKEY = NullDefault.IntDefault;
			this._reviewAttachmentBaseData.DEFATTCHMT = NullDefault.StringDefault;
			this._reviewAttachmentBaseData.MODBY = NullDefault.StringDefault;
			this._reviewAttachmentBaseData.MODDTTM = NullDefault.DateTimeDefault;

			//Extended set default values.
			base.SetDefaultValues();

		} //SetDefaultValues method

		#endregion

		#region Data Access struct class

		/// <summary>
		/// AutoGenerated Data Structure Class: ReviewAttachment
		/// </summary>
		/// <remarks>
		/// This class is the underlying data structure that all public properties and data based methods use to 
		/// to store and retrieve values from the database. Since this is an autogenerated object this
		/// class extends the data structure from ComponentData.
		/// </remarks>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class ReviewAttachmentBaseData : Welririx.Core.Business.ComponentData<ReviewAttachmentBaseData>
		{

			#region Variables/Members
	
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APLICREVIEWKEY;
			public int ATTCHMTKEY;
			public string DEFATTCHMT;
			public string MODBY;
			public DateTime MODDTTM;
			#endregion
			/// <summary>
			/// Default Constructor
			/// </summary>
			/// <remarks>
			/// Ensure the number of columns available in this class are correct.
			/// </remarks>
			public ReviewAttachmentBaseData() : base(7)
			{
			}
 
			/// <summary>
			/// The overridden method which retrieves the position of any column in the underlying physical ReviewAttachment data structure.
			/// </summary>
			/// <remarks>
			/// ReviewAttachment column names such as 'ADDBY' return their index; any other name returns -1.
			/// </remarks>
			/// <param name="name">
			/// Name of the column.
			/// </param>
			/// <returns>
			/// Returns 0 for ADDBY
			/// Returns 1 for ADDDTTM
			/// Returns 2 for APLICREVIEWKEY
			/// Returns 3 for ATTCHMTKEY
			/// Returns 4 for DEFATTCHMT
			/// Returns 5 for MODBY
			/// Returns 6 for MODDTTM
			/// </returns>
			public override int GetColumnIndex(string name)
			{
				int nIndex = -1;
 
				switch (name.ToUpper())
				{
					case "ADDBY":
						nIndex = 0;
						break;
 
					case "ADDDTTM":
						nIndex = 1;
						break;
 
					case "APLICREVIEWKEY":
						nIndex = 2;
						break;
 
					case "ATTCHMTKEY":
						nIndex = 3;
						break;
 
					case "DEFATTCHMT":
						nIndex = 4;
						break;
 
					case "MODBY":
						nIndex = 5;
						break;
 
					case "MODDTTM":
						nIndex = 6;
						break;

				}

				return nIndex;
			}
	
			/// <summary>
			/// Overridden ComponentData.Copy(FROM, TO) method.
			/// </summary>
			/// <remarks>
			/// Copies every column value of one ReviewAttachment data structure to another.
			/// </remarks>
			protected override void Copy(ReviewAttachmentBaseData from, ReviewAttachmentBaseData to)
			{
				to.ADDBY = from.ADDBY;
 
				to.ADDDTTM = from.ADDDTTM;
 
				to.APLICREVIEWKEY = from.APLICREVIEWKEY;
 
				to.ATTCHMTKEY = from.ATTCHMTKEY;
 
				to.DEFATTCHMT = from.DEFATTCHMT;
 
				to.MODBY = from.MODBY;
 
				to.MODDTTM = from.MODDTTM;
			}
			
		}
		#endregion
	}
}
