// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering.Helpers {
    // The built-in criteria functions; a null argument gives null except where noted.
    internal static class StandardFunctions {
        public static object Evaluate(FunctionOperatorType type, object[] args) {
            CultureInfo culture = CultureInfo.InvariantCulture;
            object a = args.Length > 0 ? args[0] : null;
            switch (type) {
                case FunctionOperatorType.IsNull:
                    if (args.Length == 1) return a == null;
                    return args.FirstOrDefault(v => v != null);
                case FunctionOperatorType.IsNullOrEmpty: return a == null || Convert.ToString(a, culture).Length == 0;
                case FunctionOperatorType.Concat: return string.Concat(args.Select(v => Convert.ToString(v, culture)));
                case FunctionOperatorType.Now: return DateTime.Now;
                case FunctionOperatorType.LocalDateTimeNow: return DateTime.Now;
                case FunctionOperatorType.UtcNow: return DateTime.UtcNow;
                case FunctionOperatorType.Today: return DateTime.Today;
                case FunctionOperatorType.LocalDateTimeToday: return DateTime.Today;
            }
            if (a == null) return null;
            string s = Convert.ToString(a, culture);
            switch (type) {
                case FunctionOperatorType.Trim: return s.Trim();
                case FunctionOperatorType.Len: return s.Length;
                case FunctionOperatorType.Upper: return s.ToUpperInvariant();
                case FunctionOperatorType.Lower: return s.ToLowerInvariant();
                case FunctionOperatorType.ToStr: return s;
                case FunctionOperatorType.Substring: {
                    int start = Math.Min(Convert.ToInt32(args[1], culture), s.Length);
                    return args.Length > 2 ? s.Substring(start, Math.Min(Convert.ToInt32(args[2], culture), s.Length - start)) : s.Substring(start);
                }
                case FunctionOperatorType.Replace: return s.Replace(Convert.ToString(args[1], culture), Convert.ToString(args[2], culture));
                case FunctionOperatorType.CharIndex: return Convert.ToString(args[1], culture).IndexOf(s, StringComparison.Ordinal);
                case FunctionOperatorType.StartsWith: return args[1] != null && s.StartsWith(Convert.ToString(args[1], culture), StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.EndsWith: return args[1] != null && s.EndsWith(Convert.ToString(args[1], culture), StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.Contains: return args[1] != null && s.IndexOf(Convert.ToString(args[1], culture), StringComparison.OrdinalIgnoreCase) >= 0;
                case FunctionOperatorType.Abs: return a is decimal ? (object)Math.Abs((decimal)a) : Math.Abs(Convert.ToDouble(a, culture));
                case FunctionOperatorType.Round:
                    return a is decimal ? (object)Math.Round((decimal)a, args.Length > 1 ? Convert.ToInt32(args[1], culture) : 0)
                        : Math.Round(Convert.ToDouble(a, culture), args.Length > 1 ? Convert.ToInt32(args[1], culture) : 0);
                case FunctionOperatorType.Floor: return Math.Floor(Convert.ToDouble(a, culture));
                case FunctionOperatorType.Ceiling: return Math.Ceiling(Convert.ToDouble(a, culture));
            }
            // Function types that are not handled above, such as Sqrt or DateDiffDay, fail from
            // here on in this stub, whereas DevExpress evaluates them. If the first argument is
            // neither a date nor text that parses as one, Convert.ToDateTime throws first.
            // Otherwise the call falls through to the NotSupportedException below.
            DateTime date = Convert.ToDateTime(a, culture);
            switch (type) {
                case FunctionOperatorType.AddDays: return date.AddDays(Convert.ToDouble(args[1], culture));
                case FunctionOperatorType.AddMonths: return date.AddMonths(Convert.ToInt32(args[1], culture));
                case FunctionOperatorType.AddYears: return date.AddYears(Convert.ToInt32(args[1], culture));
                case FunctionOperatorType.AddHours: return date.AddHours(Convert.ToDouble(args[1], culture));
                case FunctionOperatorType.AddMinutes: return date.AddMinutes(Convert.ToDouble(args[1], culture));
                case FunctionOperatorType.AddSeconds: return date.AddSeconds(Convert.ToDouble(args[1], culture));
                case FunctionOperatorType.GetDate: return date.Date;
                case FunctionOperatorType.GetYear: return date.Year;
                case FunctionOperatorType.GetMonth: return date.Month;
                case FunctionOperatorType.GetDay: return date.Day;
                case FunctionOperatorType.GetHour: return date.Hour;
                case FunctionOperatorType.GetMinute: return date.Minute;
                case FunctionOperatorType.GetSecond: return date.Second;
                case FunctionOperatorType.GetDayOfWeek: return (int)date.DayOfWeek;
            }
            throw new NotSupportedException("Criteria function " + type + " is not supported.");
        }
    }
}
