using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.CDR.BusinessLicense
{
	/// <summary>
	/// Represents a Renewal object within the BusinessLicense namespace.
	/// </summary>
	[Serializable]
	public class Renewal : RenewalBase, IRenewal, IRenewalBase, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager
	{

		#region Constructors
		/// <summary>
		/// <para>Initializes a new instance of the <c>Renewal</c> class.</para>
		/// </summary>
		public Renewal()
		{}
		/// <summary>
		/// <para>Initializes a new instance of the <c>Renewal</c> class.</para>
		/// </summary>
		/// <param name="info">A <see cref="System.Runtime.Serialization.SerializationInfo">SerializationInfo</see> containing the information required to serialize the
		/// <see cref="System.Runtime.Serialization.ISerializable">ISerializable</see> object.</param>
		/// <param name="context">The <see cref="System.Runtime.Serialization.StreamingContext">StreamingContext</see> structure that  contains the source and destination
		/// of the serialized stream associated with the <see cref="System.Runtime.Serialization.ISerializable">ISerializable</see> object.</param>
		public Renewal(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}
		#endregion

		/// <summary>
		/// <para>Adds the property values of the current object to the database.</para>
		/// </summary>
		/// <returns>
		/// <para>A <see cref="Core.Result">Result</see> indicating whether or not the operation completed successfully.</para>
		/// </returns>
		public override Result Add()
		{			
			Result result = Result.Success;

			// The same transaction name must be passed to the commit and rollback below so they
			// close the transaction opened here.
			result = base.BeginTransaction("A_1066_2408");
			// If the transaction cannot start, no insert is tried and the begin failure is
			// returned.
			if(result.IsSuccess)
			{
				try
				{
					result = base.AddInternal();
					// On success the commit result replaces the add result, so a failed commit is
					// what the caller sees; on failure the rollback is appended so the add errors
					// are kept.
					if(result.IsSuccess)
						result = base.CommitTransaction("A_1066_2408");
					else
						result += base.RollBackTransaction("A_1066_2408");
					

				}
				catch(Exception e)
				{
					// The exception may come from AddInternal or from the commit, so rolling back
					// here keeps a failed add from leaving an open transaction; the rollback
					// outcome is appended rather than assigned so any earlier result stays in the
					// chain.
					result += base.RollBackTransaction("A_1066_2408");

					// Code 2031 marks an exception during add; Update uses 2032 and Delete 2033,
					// so callers can tell which operation threw.
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// <para>Updates the database with the property values of the current object.</para>
		/// </summary>
		/// <returns>
		/// <para>A <see cref="Result">Result</see> indicating whether or not the operation completed successfully.</para>
		/// </returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = base.BeginTransaction("U_1066_2408");
			if(result.IsSuccess)
			{
				try
				{
					// Same pattern as Add: commit on success, otherwise roll back and append,
					// keeping the update errors.
					result = base.UpdateInternal();
					if(result.IsSuccess)
						result = base.CommitTransaction("U_1066_2408");
					else
						result += base.RollBackTransaction("U_1066_2408");				   
				}
				catch(Exception e)
				{
					result += base.RollBackTransaction("U_1066_2408");
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>
		/// <para>Deletes the database record associated with the current object.</para>
		/// </summary>
		/// <returns>
		/// <para>A <see cref="Result">Result</see> indicating whether or not the operation completed successfully.</para>
		/// </returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = base.BeginTransaction("D_1066_2408");
			if(result.IsSuccess)
			{
				try
				{
					// Same pattern as Add: commit on success, otherwise roll back and append,
					// keeping the delete errors.
					result = base.DeleteInternal();
					if(result.IsSuccess)
						result = base.CommitTransaction("D_1066_2408");
					else
						result += base.RollBackTransaction("D_1066_2408");				   
				}
				catch(Exception e)
				{
					result += base.RollBackTransaction("D_1066_2408");
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}
			return result;
		}
	}
}
