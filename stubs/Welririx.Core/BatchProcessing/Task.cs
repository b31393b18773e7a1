// Stand-in for the Welririx.Core framework: Task ("Welririx.Core.BatchProcessing.Task"), a batch task definition
// in table CORE_BATCHPROCESSING.TASK keyed by TASKKEY: its type (a number, as text) and its XML settings (Condition).
namespace Welririx.Core.BatchProcessing
{
    using global::System;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    [Serializable]
    public class Task : Component, ITask
    {
        [Serializable]
        public class TaskData : ComponentData<TaskData>
        {
            public int TASKKEY;
            public string TASKTYPE;
            public string CONDITION;
        }

        private static readonly SchemaTable s_schema = StandInSchema.Build("CORE_BATCHPROCESSING", "TASK", "Task",
            "Welririx.Core.BatchProcessing.Task", "TASKKEY:TaskKey:I", "TASKTYPE:TaskType:V", "CONDITION:Condition:L");

        private readonly TaskData _data = new TaskData();

        public Task()
        {
            m_sTableName = "TASK";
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
            _data.TASKKEY = NullDefault.IntDefault;
            _data.TASKTYPE = NullDefault.StringDefault;
            _data.CONDITION = NullDefault.StringDefault;
        }

        public int TaskKey
        {
            get { return _data.TASKKEY; }
            set { SetDataValue("TASKKEY", value); }
        }

        public string TaskType
        {
            get { return (string)GetDataValue("TASKTYPE"); }
            set { SetDataValue("TASKTYPE", value); }
        }

        public string Condition
        {
            get { return (string)GetDataValue("CONDITION"); }
            set { SetDataValue("CONDITION", value); }
        }
    }
}
