// Stand-in for the Welririx.Core framework: the interfaces every component implements (IComponent,
// IReadOnlyComponent, INonValidateComponent, ITransactable, IStateManager, IComponentCode).
using System;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>A business component: one row of a table, persisted from its schema table.</summary>
	public interface IComponent : IReadOnlyComponent, ITransactable, IStateManager
	{
		IComponentData UnderlyingDataStore { get; }

		string SystemLicense { get; }

		bool IsEffective { get; }

		/// <summary>True when the component is the table's null record (its key is unset or the null key).</summary>
		bool IsNullRec { get; }

		/// <summary>The primary key value (the first key column).</summary>
		object PrimaryKey { get; }

		string AddedBy { get; set; }

		DateTime AddedDateTime { get; set; }

		string LastModifiedBy { get; set; }

		DateTime LastModifiedDateTime { get; set; }

		/// <summary>When set, Add and Update also save the child collections the component holds.</summary>
		bool ProcessCollectionsRecursively { get; set; }

		/// <summary>When false, reading a column never loads the row first.</summary>
		bool AutoLoad { get; set; }

		/// <summary>What the component skips when it is saved.</summary>
		ComponentBatchFlags BatchFlags { get; set; }

		object GetDataValue(string name);

		Result SetDataValue(string name, object value);

		void SetDefaultValues();

		Result Add();

		Result Update();

		Result Delete();

		Result Load(DBOperativeCollection criteria);

		Result LoadByKey();

		Result LoadByID();

		Result Reload();

		Result Clear();

		Result CheckInDatabase();

		Result CheckRequiredIDs();

		Result Clone(CloningRule rule, ref IComponent clone);

		Result CopyFrom(IComponent source, bool retainState);

		Result CopyFrom(IComponent source);

		/// <summary>The value at a property path ("Review.ReviewType").</summary>
		object GetProperty(string path);
	}

	/// <summary>A component whose data can be read and loaded.</summary>
	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; }

		Result Load();
	}

	/// <summary>A component that can be saved without validation.</summary>
	public interface INonValidateComponent
	{
	}

	/// <summary>A component that takes part in named transactions.</summary>
	public interface ITransactable
	{
		UserInfo UserInfo { get; set; }

		Result BeginTransaction(string name);

		Result CommitTransaction(string name);

		Result RollBackTransaction(string name);
	}

	/// <summary>A component that keeps its state (dirty and null flags).</summary>
	public interface IStateManager
	{

		/// <summary>True when anything changed.</summary>
		bool IsDirty();
	}

	/// <summary>A code table component (CODE, DESCRIPT, EFFDATE, EXPDATE).</summary>
	public interface IComponentCode : IComponent
	{
		string Code { get; set; }

		string Description { get; set; }

		DateTime EffectiveDate { get; set; }

		DateTime ExpireDate { get; set; }
	}
}
