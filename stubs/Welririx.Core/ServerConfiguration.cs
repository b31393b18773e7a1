// Stand-in for the Welririx.Core framework: server configuration (product configurations, enumeration display
// texts, agency page extensions).
namespace Welririx.Core
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Text;

    /// <summary>The configurations of the installed products, by name (e.g. "CDR").</summary>
    public class ConfigContext
    {
        private readonly Dictionary<string, object> _configs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The configuration stored under the name, or null when that product has none.</summary>
        public object GetConfig(string name)
        {
            object config;
            lock (_configs)
            {
                return _configs.TryGetValue(name ?? string.Empty, out config) ? config : null;
            }
        }
    }

    public class EnumerationsConfig
    {
        public EnumerationUtil GetEnumerationUtil(global::System.Type enumType)
        {
            return new EnumerationUtil(enumType);
        }
    }

    /// <summary>Display texts of one enumeration: the member name, split into words ("PartiallyPaid" -> "Partially Paid").</summary>
    public class EnumerationUtil
    {
        private readonly global::System.Type _enumType;

        public EnumerationUtil(global::System.Type enumType)
        {
            _enumType = enumType;
        }

        public string GetDisplayText(object value)
        {
            if (value == null) return string.Empty;
            string name = _enumType != null && _enumType.IsEnum && Enum.IsDefined(_enumType, value is Enum ? value : Enum.ToObject(_enumType, value))
                ? Enum.GetName(_enumType, value is Enum ? value : Enum.ToObject(_enumType, value))
                : value.ToString();
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && char.IsLower(name[i - 1])) text.Append(' ');
                text.Append(name[i]);
            }
            return text.ToString();
        }
    }

    /// <summary>An agency page extension: the component (ChildMoniker) that extends a detail page, and the properties
    /// that join it to its parent.</summary>
    public class AgencyPageExtension
    {
        public string ChildMoniker { get; set; } = string.Empty;
        public string ChildProperty { get; set; } = string.Empty;
        public string ParentProperty { get; set; } = string.Empty;
    }

    public class AgencyPageExtensionColl
    {
        private readonly ArrayList _list = new ArrayList();

        public ArrayList List { get { return _list; } }

        public AgencyPageExtension this[int index] { get { return (AgencyPageExtension)_list[index]; } }
    }

    /// <summary>A component that extends a page: loaded for its parent through ParentProperty/ChildProperty.</summary>
    public interface IEnhancedComponent : Welririx.Core.Business.IComponent
    {
        string MonikerName { get; }
        string ChildProperty { get; set; }
        string ParentProperty { get; set; }
        Result LoadForParent(int parentKey);
        Result CopyFrom(IEnhancedComponent source);
    }
}
