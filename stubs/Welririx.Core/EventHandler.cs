// Stand-in for the Welririx.Core framework: EventHandler ("Welririx.Core.EventHandler"), the record of a configured
// formula in table CORE.EVENTHANDLER, keyed by HANDLERKEY. ServerApplication.Register records it and holds the
// formula that InvokeSpecificEvent runs for the key.
namespace Welririx.Core
{
    using global::System;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    [Serializable]
    public class EventHandler : Component, IEventHandler
    {
        [Serializable]
        public class EventHandlerData : ComponentData<EventHandlerData>
        {
            public int HANDLERKEY;
            public string HANDLERNAME;
        }

        private static readonly SchemaTable s_schema = StandInSchema.Build("CORE", "EVENTHANDLER", "EventHandler",
            "Welririx.Core.EventHandler", "HANDLERKEY:HandlerKey:I", "HANDLERNAME:HandlerDisplayName:V");

        private readonly EventHandlerData _data = new EventHandlerData();

        public EventHandler()
        {
            m_sTableName = "EVENTHANDLER";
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
            _data.HANDLERKEY = NullDefault.IntDefault;
            _data.HANDLERNAME = NullDefault.StringDefault;
        }

        public int HandlerKey
        {
            get { return _data.HANDLERKEY; }
            set { SetDataValue("HANDLERKEY", value); }
        }

        public string HandlerDisplayName
        {
            get { return (string)GetDataValue("HANDLERNAME"); }
            set { SetDataValue("HANDLERNAME", value); }
        }
    }
}
