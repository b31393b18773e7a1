// Stand-in for the Welririx.Core framework: AccessItem ("Welririx.Core.AccessControl.AccessItem"), an item that
// access rights are given on, in table CORE_ACCESSCONTROL.ACCESSITEMS keyed by ACCESSID; SOURCEID is the item it
// was made from (StatusCode.RemoveVirtualItems deletes those rows by SOURCEID).
namespace Welririx.Core.AccessControl
{
    using global::System;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    public interface IAccessItemBase
    {
        int AccessId { get; set; }
        int SourceId { get; set; }
    }

    public interface IAccessItem : IAccessItemBase, IComponent
    {
    }

    [Serializable]
    public class AccessItem : Component, IAccessItem
    {
        [Serializable]
        public class AccessItemData : ComponentData<AccessItemData>
        {
            public int ACCESSID;
            public int SOURCEID;
        }

        private static readonly SchemaTable s_schema = StandInSchema.Build("CORE_ACCESSCONTROL", "ACCESSITEMS", "AccessItem",
            "Welririx.Core.AccessControl.AccessItem", "ACCESSID:AccessId:I", "SOURCEID:SourceId:I");

        private readonly AccessItemData _data = new AccessItemData();

        public AccessItem()
        {
            m_sTableName = "ACCESSITEMS";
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
            _data.ACCESSID = NullDefault.IntDefault;
            _data.SOURCEID = NullDefault.IntDefault;
        }

        public int AccessId
        {
            get { return _data.ACCESSID; }
            set { SetDataValue("ACCESSID", value); }
        }

        public int SourceId
        {
            get { return (int)GetDataValue("SOURCEID"); }
            set { SetDataValue("SOURCEID", value); }
        }
    }
}
