// Stand-in for the Welririx.Resources module (not in this repo): a repeating time schedule (every n days, weeks, months or years).
// Generated-class style (data class, typed properties, Get/SetDataValue, static GetSchemaTable), so that it
// persists like the module's own components.
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	/// <summary>The unit a time schedule repeats in.</summary>
	public enum TimeScheduleFrequency
	{
		None = 0,
		Daily = 1,
		Weekly = 2,
		Monthly = 3,
		Yearly = 4
	}

	public interface ITimeScheduleBase : IComponent
	{
		int TimeScheduleKey { get; set; }
	}

	public interface ITimeSchedule : ITimeScheduleBase
	{
		TimeScheduleFrequency Frequency { get; set; }

		int Interval { get; set; }

		DateTime StartingDate { get; set; }

		DateTime EndingDate { get; set; }

		DateTime NextScheduleDate { get; set; }

		bool IsLoaded { get; }

		Result CopyFrom(ITimeSchedule oSource, bool bCopyKey);

		Result SaveTimeSchedule();

		Result SetNextScheduleDate(DateTime dtFrom);
	}

	[Serializable]
	public class TimeSchedule : Component, ITimeSchedule
	{
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		private TimeScheduleData _timeScheduleData = new TimeScheduleData();

		public TimeSchedule()
		{
			m_sTableName = "TIMESCHEDULE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "TIMESCHEDKEY"));
			SetDefaultValues();
		}

		public virtual int TimeScheduleKey
		{
			get
			{
				return _timeScheduleData.TIMESCHEDKEY;
			}
			set { SetDataValue("TIMESCHEDKEY", value); }
		}

		public virtual int Interval
		{
			get
			{
				if (CanAutoLoad("INTERVAL")) LoadByKey();
				return _timeScheduleData.INTERVAL;
			}
			set { SetDataValue("INTERVAL", value); }
		}

		public virtual DateTime StartingDate
		{
			get
			{
				if (CanAutoLoad("STARTDATE")) LoadByKey();
				return _timeScheduleData.STARTDATE;
			}
			set { SetDataValue("STARTDATE", value); }
		}

		public virtual DateTime EndingDate
		{
			get
			{
				if (CanAutoLoad("ENDDATE")) LoadByKey();
				return _timeScheduleData.ENDDATE;
			}
			set { SetDataValue("ENDDATE", value); }
		}

		public virtual DateTime NextScheduleDate
		{
			get
			{
				if (CanAutoLoad("NEXTSCHEDDATE")) LoadByKey();
				return _timeScheduleData.NEXTSCHEDDATE;
			}
			set { SetDataValue("NEXTSCHEDDATE", value); }
		}

		public virtual TimeScheduleFrequency Frequency
		{
			get
			{
				if (CanAutoLoad("FREQUENCY")) LoadByKey();
				return _timeScheduleData.FREQUENCY == NullDefault.IntDefault ? TimeScheduleFrequency.None : (TimeScheduleFrequency)_timeScheduleData.FREQUENCY;
			}
			set { SetDataValue("FREQUENCY", (int)value); }
		}

		/// <summary>Copies the schedule's settings (and, if asked, its key) from another time schedule.</summary>
		public Result CopyFrom(ITimeSchedule oSource, bool bCopyKey)
		{
			if (oSource == null)
				return Result.Success;
			if (bCopyKey)
				TimeScheduleKey = oSource.TimeScheduleKey;
			Frequency = oSource.Frequency;
			Interval = oSource.Interval;
			StartingDate = oSource.StartingDate;
			EndingDate = oSource.EndingDate;
			NextScheduleDate = oSource.NextScheduleDate;
			return Result.Success;
		}

		/// <summary>Adds the schedule when it has no key yet, otherwise updates it.</summary>
		public Result SaveTimeSchedule()
		{
			if (TimeScheduleKey == NullDefault.IntDefault || TimeScheduleKey <= 1)
				return Add();
			return Update();
		}

		/// <summary>
		/// Sets NextScheduleDate to the first occurrence strictly after dtFrom: the starting date
		/// when dtFrom is before it, else dtFrom plus one interval (Interval days, weeks, months or
		/// years). Past the ending date, or with no frequency, there is no next date
		/// (DateTime.MinValue).
		/// </summary>
		public Result SetNextScheduleDate(DateTime dtFrom)
		{
			DateTime dtNext;
			int nInterval = (Interval == NullDefault.IntDefault || Interval < 1) ? 1 : Interval;
			if (StartingDate != NullDefault.DateTimeDefault && dtFrom < StartingDate)
			{
				dtNext = StartingDate;
			}
			else
			{
				switch (Frequency)
				{
					case TimeScheduleFrequency.Daily:
						dtNext = dtFrom.AddDays(nInterval);
						break;
					case TimeScheduleFrequency.Weekly:
						dtNext = dtFrom.AddDays(7 * nInterval);
						break;
					case TimeScheduleFrequency.Monthly:
						dtNext = dtFrom.AddMonths(nInterval);
						break;
					case TimeScheduleFrequency.Yearly:
						dtNext = dtFrom.AddYears(nInterval);
						break;
					default:
						dtNext = DateTime.MinValue;
						break;
				}
			}
			if (dtNext != DateTime.MinValue && EndingDate != NullDefault.DateTimeDefault && dtNext.Date > EndingDate.Date)
				dtNext = DateTime.MinValue;
			NextScheduleDate = dtNext;
			return Result.Success;
		}

		public override string SystemLicense
		{
			get { return "Resources"; }
		}

		public override IComponentData UnderlyingDataStore
		{
			get { return _timeScheduleData as IComponentData; }
		}

		public override object GetDataValue(string name)
		{
			object val = null;
			switch (name.ToUpper())
			{
				case "TIMESCHEDKEY":
					val = _timeScheduleData.TIMESCHEDKEY;
					break;
				case "FREQUENCY":
					if (CanAutoLoad(name)) LoadByKey();
					val = _timeScheduleData.FREQUENCY;
					break;
				case "INTERVAL":
					if (CanAutoLoad(name)) LoadByKey();
					val = _timeScheduleData.INTERVAL;
					break;
				case "STARTDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _timeScheduleData.STARTDATE;
					break;
				case "ENDDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _timeScheduleData.ENDDATE;
					break;
				case "NEXTSCHEDDATE":
					if (CanAutoLoad(name)) LoadByKey();
					val = _timeScheduleData.NEXTSCHEDDATE;
					break;
				default:
					val = base.GetDataValue(name);
					break;
			}
			return val;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "TIMESCHEDKEY":
					if (value is int)
					{
						if ((int)value != _timeScheduleData.TIMESCHEDKEY)
						{
							_timeScheduleData.SetDirty("TIMESCHEDKEY");
							IsValid = false;
							IsLoaded = false;
							_timeScheduleData.TIMESCHEDKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("TIMESCHEDKEY", _timeScheduleData.TIMESCHEDKEY);
						}
						if (IsEmptyValue(value)) _timeScheduleData.SetNull("TIMESCHEDKEY"); else _timeScheduleData.SetNotNull("TIMESCHEDKEY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "FREQUENCY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _timeScheduleData.FREQUENCY)
						{
							_timeScheduleData.SetDirty("FREQUENCY");
							_timeScheduleData.FREQUENCY = (int)value;
							InternalOnPropertyChanged("FREQUENCY", _timeScheduleData.FREQUENCY);
						}
						if (IsEmptyValue(value)) _timeScheduleData.SetNull("FREQUENCY"); else _timeScheduleData.SetNotNull("FREQUENCY");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "INTERVAL":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _timeScheduleData.INTERVAL)
						{
							_timeScheduleData.SetDirty("INTERVAL");
							_timeScheduleData.INTERVAL = (int)value;
							InternalOnPropertyChanged("INTERVAL", _timeScheduleData.INTERVAL);
						}
						if (IsEmptyValue(value)) _timeScheduleData.SetNull("INTERVAL"); else _timeScheduleData.SetNotNull("INTERVAL");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				case "STARTDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _timeScheduleData.STARTDATE)
						{
							_timeScheduleData.SetDirty("STARTDATE");
							_timeScheduleData.STARTDATE = (DateTime)value;
							InternalOnPropertyChanged("STARTDATE", _timeScheduleData.STARTDATE);
						}
						if (IsEmptyValue(value)) _timeScheduleData.SetNull("STARTDATE"); else _timeScheduleData.SetNotNull("STARTDATE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "ENDDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _timeScheduleData.ENDDATE)
						{
							_timeScheduleData.SetDirty("ENDDATE");
							_timeScheduleData.ENDDATE = (DateTime)value;
							InternalOnPropertyChanged("ENDDATE", _timeScheduleData.ENDDATE);
						}
						if (IsEmptyValue(value)) _timeScheduleData.SetNull("ENDDATE"); else _timeScheduleData.SetNotNull("ENDDATE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				case "NEXTSCHEDDATE":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _timeScheduleData.NEXTSCHEDDATE)
						{
							_timeScheduleData.SetDirty("NEXTSCHEDDATE");
							_timeScheduleData.NEXTSCHEDDATE = (DateTime)value;
							InternalOnPropertyChanged("NEXTSCHEDDATE", _timeScheduleData.NEXTSCHEDDATE);
						}
						if (IsEmptyValue(value)) _timeScheduleData.SetNull("NEXTSCHEDDATE"); else _timeScheduleData.SetNotNull("NEXTSCHEDDATE");
					}
					else
					{
						result = new Result((long)ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_timeScheduleData.TIMESCHEDKEY = NullDefault.IntDefault;
			_timeScheduleData.FREQUENCY = NullDefault.IntDefault;
			_timeScheduleData.INTERVAL = NullDefault.IntDefault;
			_timeScheduleData.STARTDATE = NullDefault.DateTimeDefault;
			_timeScheduleData.ENDDATE = NullDefault.DateTimeDefault;
			_timeScheduleData.NEXTSCHEDDATE = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable table = new SchemaTable();
						table.Name = "TIMESCHEDULE";
						table.Owner = "Resources";
						table.CommonID = "TimeSchedule";
						table.ProductFamily = "Resources";
						table.Moniker = "Welririx.Resources.TimeSchedule";
						table.TableType = TableType.V3Table;
						SchemaColumn column;
						column = new SchemaColumn();
						column.Name = "TIMESCHEDKEY";
						column.CommonID = "TimeScheduleKey";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						column.Key = "PRIMARY";
						table.PrimaryKeyColl.Add("TIMESCHEDKEY");
						table.Columns.Add("TIMESCHEDKEY", column);
						column = new SchemaColumn();
						column.Name = "FREQUENCY";
						column.CommonID = "Frequency";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("FREQUENCY", column);
						column = new SchemaColumn();
						column.Name = "INTERVAL";
						column.CommonID = "Interval";
						column.DataType = "I";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("INTERVAL", column);
						column = new SchemaColumn();
						column.Name = "STARTDATE";
						column.CommonID = "StartingDate";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("STARTDATE", column);
						column = new SchemaColumn();
						column.Name = "ENDDATE";
						column.CommonID = "EndingDate";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("ENDDATE", column);
						column = new SchemaColumn();
						column.Name = "NEXTSCHEDDATE";
						column.CommonID = "NextScheduleDate";
						column.DataType = "T";
						column.ParentObject = table;
						column.Length = 0;
						column.DefaultValue = "";
						table.Columns.Add("NEXTSCHEDDATE", column);
						m_SchemaTable = table;
					}
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		[Serializable]
		public class TimeScheduleData : ComponentData<TimeScheduleData>
		{
			public int TIMESCHEDKEY;
			public int FREQUENCY;
			public int INTERVAL;
			public DateTime STARTDATE;
			public DateTime ENDDATE;
			public DateTime NEXTSCHEDDATE;

			public TimeScheduleData() : base(6)
			{
			}

			public override int GetColumnIndex(string name)
			{
				switch (name.ToUpper())
				{
					case "ENDDATE": return 0;
					case "FREQUENCY": return 1;
					case "INTERVAL": return 2;
					case "NEXTSCHEDDATE": return 3;
					case "STARTDATE": return 4;
					case "TIMESCHEDKEY": return 5;
				}
				return -1;
			}

			protected override void Copy(TimeScheduleData from, TimeScheduleData to)
			{
				to.ENDDATE = from.ENDDATE;
				to.FREQUENCY = from.FREQUENCY;
				to.INTERVAL = from.INTERVAL;
				to.NEXTSCHEDDATE = from.NEXTSCHEDDATE;
				to.STARTDATE = from.STARTDATE;
				to.TIMESCHEDKEY = from.TIMESCHEDKEY;
			}
		}
	}
}
