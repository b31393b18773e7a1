// Stand-in for the Welririx.Core framework: Converter, value conversions the module uses on database values.
namespace Welririx.Core
{
    using global::System;
    using global::System.Globalization;

    public static class Converter
    {
        /// <summary>The value as an int; null or DBNull give NullDefault.IntDefault.</summary>
        public static int CastToInt(object value)
        {
            if (value == null || value is DBNull) return Business.NullDefault.IntDefault;
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The value as an int, as Convert.ToInt32 does (null and DBNull give 0).</summary>
        public static int ConvertToInt32(object value)
        {
            if (value == null || value is DBNull) return 0;
            return Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The messages of a result, one line each.</summary>
        public static string ResultToString(Result result)
        {
            if (ReferenceEquals(result, null)) return string.Empty;
            string text = string.Empty;
            foreach (ResultEntry entry in result)
            {
                if (string.IsNullOrEmpty(entry.Description)) continue;
                text += (text.Length > 0 ? Environment.NewLine : string.Empty) + entry.Description;
            }
            return text;
        }
    }
}
