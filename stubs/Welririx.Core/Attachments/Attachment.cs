// Stand-in for the Welririx.Core framework: attachments. Attachment ("Welririx.Core.Attachments.Attachment") is a
// stored file record in table CORE_ATTACHMENTS.ATTCHMT keyed by ATTCHMTKEY; AttachmentLink is the base of the
// module's link components that tie an attachment to one of its records.
namespace Welririx.Core.Attachments
{
    using global::System;
    using global::System.Runtime.Serialization;
    using Welririx.Core.Business;
    using Welririx.Core.Data;

    public interface IAttachmentBase
    {
        int AttachmentKey { get; set; }
        string FileName { get; set; }
    }

    public interface IAttachment : IAttachmentBase, IComponent
    {
    }

    [Serializable]
    public class Attachment : Component, IAttachment
    {
        [Serializable]
        public class AttachmentData : ComponentData<AttachmentData>
        {
            public int ATTCHMTKEY;
            public string FILENAME;
        }

        private static readonly SchemaTable s_schema = StandInSchema.Build("CORE_ATTACHMENTS", "ATTCHMT", "Attachment",
            "Welririx.Core.Attachments.Attachment", "ATTCHMTKEY:AttachmentKey:I", "FILENAME:FileName:V");

        private readonly AttachmentData _data = new AttachmentData();

        public Attachment()
        {
            m_sTableName = "ATTCHMT";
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
            _data.ATTCHMTKEY = NullDefault.IntDefault;
            _data.FILENAME = NullDefault.StringDefault;
        }

        public int AttachmentKey
        {
            get { return _data.ATTCHMTKEY; }
            set { SetDataValue("ATTCHMTKEY", value); }
        }

        public string FileName
        {
            get { return (string)GetDataValue("FILENAME"); }
            set { SetDataValue("FILENAME", value); }
        }
    }

    /// <summary>A link between an attachment and a record of a module; the module's class holds the columns.</summary>
    [Serializable]
    public abstract class AttachmentLink : Component
    {
        protected AttachmentLink()
        {
        }

        protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

namespace Welririx.Core.Attachments
{
    using global::System;
    using global::System.Runtime.Serialization;
    using Welririx.Core.Business;

    /// <summary>The base of the module's collections of attachment links; the module's class names the child.</summary>
    [Serializable]
    public abstract class AttachmentLinkCollection : ComponentCollection
    {
        protected AttachmentLinkCollection()
        {
        }

        protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
