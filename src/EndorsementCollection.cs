namespace Welririx.CDR.BusinessLicense
{
    using System;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Utilities;
    using Welririx.Core.Search.SmartJoins;
    using Welririx.Core.Business;
    using Welririx.Core.Attributes;
    using Welririx.Data.DatabaseAdapter;

	/// <summary>
	/// EndorsementCollection is a collection of Endorsement domain objects.
	/// </summary>
	[System.Serializable]
	public class EndorsementCollection : EndorsementCollectionBase, IEndorsementCollection
	{
		/// <summary>
		/// Constructor. 
		/// </summary>
		public EndorsementCollection() : base()
		{
		}

		/// <summary>
		/// Constructor needed for serialization. It has to match the
		/// serialization constructor of the base collection.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public EndorsementCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// This function transfers valid endorsements from one Application to another.
		/// </summary>
		/// <param name="oSrcLic">The source application.</param>
		/// <param name="oDestLic">The destination application.</param>
		/// <returns>The result of the transfer.</returns>
		public Result TransferEndorsements(ILicenseApplication oSrcLic, ILicenseApplication oDestLic)
		{
			Result theResult = Result.Success;

			// Each endorsement runs in its own transaction, so an earlier endorsement stays
			// committed even when a later one fails.
			foreach (IEndorsement endorsement in this)
			{
				// Each endorsement's outcome is added to theResult, so a failure on any of them
				// stops the reload steps below.
				Result oEndorsementResult = endorsement.BeginTransaction("TransferEndorsements");

				if (oEndorsementResult.IsSuccess)
				{
					oEndorsementResult = endorsement.TransferEndorsement(oSrcLic, oDestLic);

					if (oEndorsementResult.IsSuccess)
					{
						oEndorsementResult = endorsement.CommitTransaction("TransferEndorsements");
					}
					else if (!oEndorsementResult.IsSuccess)
					{
						// The rollback result is added to the failure.
						oEndorsementResult += endorsement.RollBackTransaction("TransferEndorsements");
					}
				}
				theResult += oEndorsementResult;
			}

			// Every step below runs only while the result is still a success. The source is
			// reloaded and moved on before the destination.
			if (theResult.IsSuccess)
			{
				theResult += oSrcLic.Endorsements.Load();
			}

			if (theResult.IsSuccess)
			{
				theResult += oSrcLic.ProcessNextState();
			}

			if (theResult.IsSuccess)
			{							
				theResult += oDestLic.Endorsements.Load();
			}

			if (theResult.IsSuccess)
			{
				theResult += oDestLic.ProcessNextState();
			}

			return theResult;
		}
	}
}
