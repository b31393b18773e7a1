namespace Welririx.CDR.BusinessLicense
{
	#region Using Directives

		using System;
		using Welririx.Core.Data;
		using System.Xml.Serialization;
		using Welririx.Core;
		using Welririx.Core.Business;
		using System.Runtime.Serialization;
		using Welririx.Workflow;
		using Welririx.Core.Attributes;

	#endregion

	/// <summary>
	/// Represents a ReviewResult within the CDR System.
	/// </summary>
	[Serializable()]
    public class ReviewResult : Welririx.CDR.BusinessLicense.ReviewResultBase, IReviewResult
    {
		#region Private Variables
		#endregion


		#region Constructors & Finalizers
		
		
		/// <summary>
		/// Creates a ReviewResult Component. The ReviewResult still needs to be populated with
		/// data.
		/// </summary>		
		public ReviewResult() 
            : base()
		{
		}


        
        /// <summary>
        /// Creates a serializable ReviewResult Component.
        /// </summary>
        /// <param name="info"> A SerializationInfo object containing the information required to serialize the ReviewResult.</param>
        /// <param name="context"> A StreamingContext object containing the source and destination of the serialized stream associated with the ReviewResult</param>
        public ReviewResult(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
            : base(info, context)
        {
        }
		#endregion
		
		
		#region Public Properties
		#endregion
		
		#region Protected Properties
		#endregion

		#region Public Methods


		/// <summary>Add - Inserts a single record into the database.</summary>
		///	<example>
		///	<code>
		///   	((ReviewResult)reviewResult).AddReviewResult();
		///	</code>
		/// </example>
		/// <returns>A Result object indicating if the method was successful.</returns>
		/// <see cref="Update"/>
		/// <see cref="Delete"/>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddReviewResult()
		{
			Result oResult = Result.Success;
			
			// The initial Success value is always overwritten; this wrapper only forwards to Add.
			oResult = Add();
			
			return oResult;
		}
		
		
		/// <summary>Update - Updates a single record in the database.</summary>
		///	<example>
		///	<code>
		///   	((ReviewResult)reviewResult).UpdateReviewResult();
		///	</code>
		/// </example>
		/// <returns>A Result object indicating if the method was successful.</returns>
		/// <seealso cref="Add"/>
		/// <seealso cref="Delete"/>
		
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateReviewResult()
		{
			Result oResult = Result.Success;


			// Forwards to Update and returns its result unchanged.
			oResult = Update();

			return oResult;
		}

		
		
		/// <summary>Delete - Deletes a single record in the database.</summary>
		///	<example>
		///	<code>
		///   	((ReviewResult)reviewResult).DeleteReviewResult();
		///	</code>
		/// </example>
		/// <returns>A Result object indicating if the method was successful.</returns>
		/// <seealso cref="Add"/>
		/// <seealso cref="Update"/>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteReviewResult()
		{
			Result oResult = Result.Success;
			
			// Forwards to Delete and returns its result unchanged.
			oResult = Delete();
			
			return oResult;
		}
		#endregion
		
		#region Protected Methods







		/// <summary>The method to Insert the data from the class into the database.</summary>
		/// <returns>A Result object indicating if the method was successful.</returns>
		public override Result Add()
		{
			Result oResult = Result.Success;

				// Begin, commit and rollback all take the same transaction name; renaming one
				// without the others leaves the transaction unmatched.
				oResult = base.BeginTransaction("A_1066_4093");
				
				// If the transaction could not be started, nothing is written and the begin
				// failure is returned as is.
				if (oResult.IsSuccess)
				{			
					try
					{
						oResult = base.AddInternal();
												
						if(oResult.IsSuccess)   
						{
							// On success the commit result replaces the insert result, so a failed
							// commit is what the caller gets back.
							oResult = base.CommitTransaction("A_1066_4093");									
						}
						else
						{
						   // Uses += so the rollback outcome is added to the failed insert result
						   // instead of replacing it, and the caller still sees why the insert
						   // failed.
						   oResult += base.RollBackTransaction("A_1066_4093");
						}
					}
					catch (Exception oException)
					{      
						// A throw from AddInternal still leaves an open transaction, so it is
						// rolled back here before error 2031 is appended with the exception.
						oResult += base.RollBackTransaction("A_1066_4093");
						oResult += new Result(2031, ResultSeverity.Error, oException);          	              	
			        }
			}
			
			return oResult;		
		}


		/// <summary>The method to Update the data from the class into the database.</summary>
		/// <returns>A Result object indicating if the method was successful.</returns>
		public override Result Update()
		{
		
			Result oResult = Result.Success;


			// Same begin, work, commit or rollback sequence as Add, under its own transaction
			// name; an exception adds error 2032.
			oResult = base.BeginTransaction("U_1066_4093");
				
			if (oResult.IsSuccess)
			{	
				try
				{

					oResult = base.UpdateInternal();


					if(oResult.IsSuccess)   
					{

						oResult = base.CommitTransaction("U_1066_4093");                                        
					}
					else
					{
						// Keeps the failed update result and appends the rollback outcome to it.
						oResult += base.RollBackTransaction("U_1066_4093");
					}
				}
				catch (Exception oException)
				{      
					oResult += base.RollBackTransaction("U_1066_4093");
					oResult += new Result(2032, ResultSeverity.Error, oException);          	              	
				}
			}
			
			return oResult;					
		}
		

		/// <summary>The method to Delete the current data from the database.</summary>
		/// <returns>A Result object indicating if the method was successful.</returns>
		public override Result Delete()
		{
			Result oResult = Result.Success;
			
			// Same sequence as Add and Update, under its own transaction name; an exception adds
			// error 2033.
			oResult = base.BeginTransaction("D_1066_4093");
				
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = base.DeleteInternal();

					if(oResult.IsSuccess)   
					{
						oResult = base.CommitTransaction("D_1066_4093");
                                        
					}
					else
					{
						// Keeps the failed delete result and appends the rollback outcome to it.
						oResult += base.RollBackTransaction("D_1066_4093");
					}
				}
				catch (Exception oException)
				{      
					oResult += base.RollBackTransaction("D_1066_4093");
					oResult += new Result(2033, ResultSeverity.Error, oException);          	              	
				}
			}
			

			return oResult;	
		}
		#endregion
		
		#region Internal and Private Method



		#endregion
		
	}
}
