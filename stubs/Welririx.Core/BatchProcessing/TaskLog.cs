// Stand-in for the Welririx.Core framework: TaskLog ("Welririx.Core.BatchProcessing.TaskLog"), the log lines of
// batch runs in table CORE_BATCHPROCESSING.TASKLOG, by schedule key.
namespace Welririx.Core.BatchProcessing
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Data;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    [Serializable]
    public class TaskLog : Component, ITaskLog
    {
        [Serializable]
        public class TaskLogData : ComponentData<TaskLogData>
        {
            public int TASKLOGKEY;
            public int SCHEDKEY;
            public string STATUS;
            public string MESSAGE;
            public DateTime LOGDTTM;
        }

        private static readonly SchemaTable s_schema = StandInSchema.Build("CORE_BATCHPROCESSING", "TASKLOG", "TaskLog",
            "Welririx.Core.BatchProcessing.TaskLog", "TASKLOGKEY:TaskLogKey:I", "SCHEDKEY:ScheduleKey:I",
            "STATUS:Status:V", "MESSAGE:Message:L", "LOGDTTM:LogDateTime:T");

        private readonly TaskLogData _data = new TaskLogData();

        public TaskLog()
        {
            m_sTableName = "TASKLOG";
            SetDefaultValues();
        }

        public override IComponentData UnderlyingDataStore { get { return _data; } }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            oTable = s_schema;
            return Result.Success;
        }

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            return GetSchemaTable(out oTable);
        }

        public override void SetDefaultValues()
        {
            _data.TASKLOGKEY = NullDefault.IntDefault;
            _data.SCHEDKEY = NullDefault.IntDefault;
            _data.STATUS = NullDefault.StringDefault;
            _data.MESSAGE = NullDefault.StringDefault;
            _data.LOGDTTM = NullDefault.DateTimeDefault;
        }

        /// <summary>Writes one log line (status and message) for the schedule, as a new row.</summary>
        public Result AddLog(int scheduleKey, string status, string message)
        {
            SetDefaultValues();
            SetDataValue("SCHEDKEY", scheduleKey);
            SetDataValue("STATUS", status ?? string.Empty);
            SetDataValue("MESSAGE", message ?? string.Empty);
            SetDataValue("LOGDTTM", ServerApplication.GetDateNow());
            return Add();
        }

        /// <summary>The log lines of a schedule, oldest first (columns STATUS, MESSAGE, LOGDTTM).</summary>
        public static DataTable GetLog(int scheduleKey)
        {
            Database.EnsureTable(s_schema);
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters["@sched"] = scheduleKey;
            return Database.Query("SELECT STATUS, MESSAGE, LOGDTTM FROM " + s_schema.FullName +
                " WHERE SCHEDKEY = @sched ORDER BY TASKLOGKEY", parameters);
        }
    }
}
