/*
 * Static date arithmetic for period bounds. Start functions return midnight, and end functions
 * return 23:59:59 with zero milliseconds, for the year, quarter, month, week or day that contains
 * a date; weeks run Monday to Sunday. Other overloads build bounds from a year, an encoded quarter
 * or a month, with flags that widen the start to the year or the quarter. The Is functions compare
 * a nullable value with those bounds by exact equality, so null, or any value off by a fraction of
 * a second, yields false.
 */
using System;

namespace Fentania.Filters {
    public class PeriodHelper {

        /// <summary>
        /// DateTime.MinValue, used as an open start bound.
        /// </summary>
        [Obsolete]
        public static DateTime StartUnlimited {
            get { return DateTime.MinValue; }
        }
        public static DateTime GetNDaysBefore(DateTime date, int daysBefore) {
            // Time of day is kept; a negative daysBefore moves the date forward instead.
            return date.AddDays(-daysBefore);
        }
        public static DateTime GetStartOfYear(DateTime date) {
            return new DateTime(date.Year, 1, 1, 0, 0, 0);
        }
        public static DateTime GetStartOfQuarter(DateTime date) {
            // Month 8 gives quarter 1 + 7/3 = 3, whose first month is 1 + 2*3 = 7, so the result
            // is the first of month 7 at midnight.
            int qurterNumber = 1 + ((date.Month - 1) / 3);
            int startOfQuarter = 1 + (qurterNumber - 1) * 3;
            return new DateTime(date.Year, startOfQuarter, 1, 0, 0, 0);
        }
        public static DateTime GetStartOfMonth(DateTime date) {
            return new DateTime(date.Year, date.Month, 1, 0, 0, 0);
        }
        public static DateTime GetStartOfWeek(DateTime date) {
            // Turns DayOfWeek (Sunday 0) into days since Monday: Wednesday 3 goes back (3+6)%7 = 2
            // days, and Sunday goes back 6. Unlike the other start functions, the time of day is
            // kept.
            return date.AddDays(-(((Int32)date.DayOfWeek + 6) % 7));
        }
        public static DateTime GetStartOfDay(DateTime date) {
            return new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
        }

        /// <summary>
        /// Returns the input unchanged, with no truncation.
        /// </summary>
        public static DateTime GetStartCustomDate(DateTime date) {
            return date;
        }

        [Obsolete]
        public static DateTime EndUnlimited {
            // Last day of DateTime.MaxValue at 23:59:59; the sub-second ticks are dropped, so this
            // compares below MaxValue itself.
            get { return new DateTime(DateTime.MaxValue.Year, DateTime.MaxValue.Month, DateTime.MaxValue.Day, 23, 59, 59); }
        }

        public static DateTime GetNDaysAfter(DateTime date, int daysAfter) {
            // Keeps the time of day; a negative daysAfter moves backward.
            return date.AddDays(daysAfter);
        }
        public static DateTime GetEndOfYear(DateTime date) {
            return new DateTime(date.Year, 12, 31, 23, 59, 59);
        }
        public static DateTime GetEndOfQuarter(DateTime date) {
            int qurterNumber = 1 + ((date.Month - 1) / 3);
            // Month 8 gives quarter 3 and end month 1 + 6 + 2 = 9; DaysInMonth supplies 30, so the
            // result is the 30th of month 9 at 23:59:59.
            int endOfQuarter = 1 + (qurterNumber - 1) * 3 + 2;
            return new DateTime(date.Year, endOfQuarter, DateTime.DaysInMonth(date.Year, endOfQuarter), 23, 59, 59);
        }
        public static DateTime GetEndOfMonth(DateTime date) {
            // DaysInMonth follows leap years, so February ends on the 29th in a leap year.
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month), 23, 59, 59);
        }
        public static DateTime GetEndOfWeek(DateTime date) {
            // Counts days forward to Sunday: Wednesday 3 gives (7-3)%7 = 4, and Sunday gives 0. A
            // Sunday is therefore its own week end, matching the Monday start used by
            // GetStartOfWeek.
            DateTime endOfWeek = date.AddDays((7 - (Int32)date.DayOfWeek) % 7);
            return new DateTime(endOfWeek.Year, endOfWeek.Month, endOfWeek.Day, 23, 59, 59);
        }
        public static DateTime GetEndOfDay(DateTime date) {
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
        }

        public static DateTime GetEndCustomDate(DateTime date) {
            return date;
        }


        /// <summary>
        /// Start and end of a year given as a number; a year outside 1 to 9999 makes the
        /// constructor throw.
        /// </summary>
        public static DateTime GetPeriodStartYear(int year) {
            return new DateTime(year, 1, 1, 0, 0, 0);
        }

        public static DateTime GetPeriodEndYear(int year) {
            return new DateTime(year, 12, 31, 23, 59, 59);
        }

        public static DateTime GetPeriodStartQuarter(Int32 quarter, bool fromBeginYearCheck) {
            // The argument packs the quarter times 10000 plus the year. For example, 30000 + Y
            // gives quarter 3, year Y and start month 1 + 3*2 = 7.
            Int32 start = 1 + 3 * ((quarter / 10000) - 1);
            Int32 year = quarter % 10000;
            Int32 month = start + 2;
            Int32 _year = year;
            if (Convert.ToInt32(month) > 12) {
                _year++;
                month -= 12;
            }
            try {
                // With fromBeginYearCheck set, the start widens to January 1 and the quarter digit
                // is ignored.
                if (fromBeginYearCheck) {
                    return new DateTime(Convert.ToInt32(year), 1, 1, 0, 0, 0);
                }
                else {
                    return new DateTime(Convert.ToInt32(year), Convert.ToInt32(start), 1, 0, 0, 0);
                }
            }
            catch {
            }
            // Reached only when the constructor throws, for instance quarter 5, which gives start
            // month 13; the exception is swallowed and the current time is returned.
            return (DateTime.Now);
        }

        public static DateTime GetPeriodEndQuarter(Int32 quarter) {
            Int32 start = 1 + 3 * ((quarter / 10000) - 1);
            Int32 year = quarter % 10000;
            // The end month is two after the start, so quarter 3 gives 9. Quarter 5 gives 15,
            // which rolls over to month 3 of the next year, so the result is the end of March one
            // year later.
            Int32 month = start + 2;
            Int32 _year = year;
            if (Convert.ToInt32(month) > 12) {
                _year++;
                month -= 12;
            }
            try {
                return new DateTime(Convert.ToInt32(_year), Convert.ToInt32(month), DateTime.DaysInMonth(_year, month), 23, 59, 59);
            }
            catch {
            }
            // Reached only when the constructor or DaysInMonth throws, for instance quarter 0,
            // which gives start -2; the current time is returned.
            return (DateTime.Now);
        }

        public static DateTime GetPeriodStartMonth(DateTime? date, bool fromBeginYearCheck, bool fromBeginQuarterCheck) {
            // A null date means today, so the result depends on the current clock.
            date = date ?? DateTime.Today;
            // The year flag wins over the quarter flag; with neither set, the result is the first
            // of the date's own month.
            if (fromBeginYearCheck) {
                return new DateTime(date.Value.Year, 1, 1, 0, 0, 0);
            }
            if (fromBeginQuarterCheck) {
                int qurterNumber = 1 + ((date.Value.Month - 1) / 3);
                int startOfQuarter = 1 + (qurterNumber - 1) * 3;
                return new DateTime(date.Value.Year, startOfQuarter, 1, 0, 0, 0);
            }
            return new DateTime(date.Value.Year, date.Value.Month, 1, 0, 0, 0);
        }
        /// <summary>
        /// Same precedence from plain numbers; an out-of-range month throws as soon as the quarter
        /// math or the constructor uses it.
        /// </summary>
        public static DateTime GetPeriodStartMonth(int year, int month, bool fromBeginYearCheck, bool fromBeginQuarterCheck) {
            if (fromBeginYearCheck) {
                return new DateTime(year, 1, 1, 0, 0, 0);
            }
            if (fromBeginQuarterCheck) {
                int qurterNumber = 1 + ((month- 1) / 3);
                int startOfQuarter = 1 + (qurterNumber - 1) * 3;
                return new DateTime(year, startOfQuarter, 1, 0, 0, 0);
            }
            return new DateTime(year, month, 1, 0, 0, 0);
        }

        public static DateTime GetPeriodEndMonth(int year, int month) {
            // Last day of the given month at 23:59:59; an invalid month throws from DaysInMonth.
            return new DateTime(year, month, DateTime.DaysInMonth(year, month), 23, 59, 59);
        }

        public static DateTime GetPeriodEndMonth(DateTime? date) {
            date = date ?? DateTime.Today;
            return new DateTime(date.Value.Year, date.Value.Month, DateTime.DaysInMonth(date.Value.Year, date.Value.Month), 23, 59, 59);
        }

        /// <summary>
        /// The flags are checked in the order year, quarter, month. With none set, the date comes
        /// back unchanged, time included.
        /// </summary>
        public static DateTime GetPeriodStartDay(DateTime date, bool fromBeginYearCheck, bool fromBeginQuarterCheck, bool fromBeginMonthCheck) {
            if (fromBeginYearCheck) {
                return new DateTime(date.Year, 1, 1, 0, 0, 0);
            }
            if (fromBeginQuarterCheck) {
                int qurterNumber = 1 + ((date.Month - 1) / 3);
                int startOfQuarter = 1 + (qurterNumber - 1) * 3;
                return new DateTime(date.Year, startOfQuarter, 1, 0, 0, 0);
            }
            if (fromBeginMonthCheck) {
                return new DateTime(date.Year, date.Month, 1, 0, 0, 0);
            }
            return date;
        }

        /// <summary>
        /// Returns the input unchanged, like GetPeriodFrom and GetPeriodTo below.
        /// </summary>
        public static DateTime GetPeriodEndDay(DateTime date) {
            return date;
        }

        public static DateTime GetPeriodFrom(DateTime date) {
            return date;
        }

        public static DateTime GetPeriodTo(DateTime date) {
            return date;
        }

        public static Boolean IsBeginOfYear(DateTime? date, DateTime currentDate) {
            // Null gives false; otherwise the lifted == compares the value's ticks with the year
            // start of currentDate.
            if (date.HasValue)
                return (date == GetStartOfYear(currentDate));
            return false;
        }

        public static Boolean IsBeginOfQuarter(DateTime? date, DateTime currentDate) {
            if (date.HasValue)
                return (date == GetStartOfQuarter(currentDate));
            return false;
        }

        public static Boolean IsBeginOfMonth(DateTime? date, DateTime currentDate) {
            if (date.HasValue)
                return (date == GetStartOfMonth(currentDate));
            return false;
        }

        public static Boolean IsBeginOfWeek(DateTime? date, DateTime currentDate) {
            // Truncated to midnight, because GetStartOfWeek keeps the time of day of currentDate.
            if (date.HasValue)
                return (date == GetStartOfDay(GetStartOfWeek(currentDate)));
            return false;
        }

        public static Boolean IsBeginOfDay(DateTime? date, DateTime currentDate) {
            if (date.HasValue)
                return (date == GetStartOfDay(currentDate));
            return false;
        }
        public static Boolean IsEndOfYear(DateTime? date, DateTime currentDate) {
            if (date.HasValue)
                return (date == GetEndOfYear(currentDate));
            return false;
        }

        public static Boolean IsEndOfQuarter(DateTime? date, DateTime currentDate) {
            if (date.HasValue)
                return (date == GetEndOfQuarter(currentDate));
            return false;
        }

        public static Boolean IsEndOfMonth(DateTime? date, DateTime currentDate) {
            if (date.HasValue)
                return (date == GetEndOfMonth(currentDate));
            return false;
        }

        public static Boolean IsEndOfWeek(DateTime? date, DateTime currentDate) {
            // GetEndOfWeek already sets 23:59:59, so no extra truncation is needed here.
            if (date.HasValue)
                return (date == GetEndOfWeek(currentDate));
            return false;
        }

        public static Boolean IsEndOfDay(DateTime? date, DateTime currentDate) {
            if (date.HasValue)
                return (date == GetEndOfDay(currentDate));
            return false;
        }
    }
}
