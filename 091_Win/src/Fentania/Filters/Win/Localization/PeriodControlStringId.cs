/*
 * Declares a fixed set of named identifiers, with no explicit values, so each member's number is
 * its position from zero.
 */
namespace Fentania.Filters.Win.Localization {
    /// <summary>
    /// PeriodIsNotSet is 0, Interval is 1 and QuarterDisplayFormat is 32; inserting or reordering
    /// members shifts the number of every later one.
    /// </summary>
    public enum PeriodControlStringId {
        PeriodIsNotSet,
        Interval,
        BeginOfInterval,
        Unlimited,
        DaysBefore,
        StartOfYear,
        StartOfQuarter,
        StartOfMonth,
        StartOfWeek,
        StartOfDay,
        EndOfInterval,
        DaysAfter,
        EndOfYear,
        EndOfQuarter,
        EndOfMonth,
        EndOfWeek,
        EndOfDay,
        Period,
        PredefinedWorkingPeriod,
        Year,
        Quarter,
        Month,
        Day,
        UserDefinedInterval,
        UserDefinedIntervalFrom,
        UserDefinedIntervalTo,
        FromBeginOfYear,
        FromBeginOfQuart,
        FromBeginOfMonth,
        PeriodSet,
        UseSettingsDefault,
        YearPostfix,
        QuarterDisplayFormat
    }
}
