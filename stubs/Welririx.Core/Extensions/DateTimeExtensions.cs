// Stand-in for the Welririx.Core framework: date extensions. Business days are Monday to Friday (this stand-in
// keeps no holiday calendar).
namespace Welririx.Core.Extensions
{
    using global::System;

    public static class DateTimeExtensions
    {
        /// <summary>The date moved by the number of business days (backwards when negative); weekend days
        /// are skipped and not counted.</summary>
        public static DateTime AddBusinessDays(this DateTime date, int days)
        {
            int step = days < 0 ? -1 : 1;
            int left = Math.Abs(days);
            DateTime result = date;
            while (left > 0)
            {
                result = result.AddDays(step);
                if (result.DayOfWeek != DayOfWeek.Saturday && result.DayOfWeek != DayOfWeek.Sunday)
                    left--;
            }
            return result;
        }
    }
}
