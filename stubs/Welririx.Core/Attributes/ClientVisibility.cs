// Stand-in for the Welririx.Core framework: ClientVisibility, how far a member or class is shown to clients.
// The module writes [ClientVisibility(ClientVisibility.VisibilityLevel.X)] and
// [ClientVisibilityAttribute(ClientVisibilityAttribute.VisibilityLevel.X)]: ClientVisibility holds the levels
// (it is not itself an attribute, so the attribute name resolves to ClientVisibilityAttribute only).
using System;

namespace Welririx.Core.Attributes
{
    public static class ClientVisibility
    {
        /// <summary>The levels the module names.</summary>
        public enum VisibilityLevel
        {
            Application,
            ApplicationBusinessObject,
            ApplicationComponentDeveloperOnly,
            Assembly,
            AssemblyVisible,
            AuthoringObjectModel,
            CalcBusinessLevelProperty,
            Client,
            ClientAssembly,
            ClientDevelopersOnly,
            ClientInterfaceVisible,
            ClientInternal,
            ClientOnly,
            ClientReadOnly,
            ClientRequired,
            Conversion,
            CoreClassVisible,
            Courier,
            Critical,
            Custom,
            DevOnly,
            Developer,
            DoNotDisplay,
            EntireClass,
            Exclude,
            ExposedToClient,
            External,
            Framework,
            Friend,
            Full,
            HelperOnly,
            Hidden,
            INTERNAL_ONLY,
            IPSBusiness,
            Infrastructure,
            Interfaces,
            Internal,
            InternalOnly,
            LocalOnly,
            LocalizationObject,
            LogicAssembly,
            Logical,
            Low,
            Methods,
            NONE,
            Never,
            NeverVisible,
            NoGet_NoSet,
            NonPublic,
            None,
            Normal,
            NotClientVisible,
            Off,
            Package,
            Platform,
            Private,
            PrivateLevel,
            PrivateNoClient,
            PrivateToInternalNamespace,
            PrivateToWorkflow,
            Privileged,
            Protected,
            Public,
            PublicProperties,
            Published,
            Restricted,
            Runtime,
            STANDARD,
            Serialized,
            ServerAndPublicClient,
            Show,
            SlightlyVisible,
            SupportOnly,
            SystemOnly,
            Trusted,
            Undefined,
            VISIBLE,
            VL_1,
            VersionIndestructible,
            VisibilityAll,
            VisibilityLevel1,
            Visible,
            VisibleCSharp,
            VisibleToPluginsOnly,
            VisibleToPublic,
            WIAService,
            Web,
            Write,
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
    public class ClientVisibilityAttribute : Attribute
    {
        /// <summary>The level the module spells through the attribute's own name (the rest are in ClientVisibility).</summary>
        public enum VisibilityLevel
        {
            Normal,
        }

        public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level)
        {
            Level = level;
        }

        public ClientVisibilityAttribute(VisibilityLevel level)
        {
            Level = (ClientVisibility.VisibilityLevel)Enum.Parse(typeof(ClientVisibility.VisibilityLevel), level.ToString());
        }

        public ClientVisibility.VisibilityLevel Level { get; }
    }
}
