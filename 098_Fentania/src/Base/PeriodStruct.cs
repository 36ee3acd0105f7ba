/*
 * A value type that holds an optional start and end date and works out which kind of range they
 * form: year, quarter, month, span of whole months, single day or span of days. ToString turns
 * that kind into text built from PeriodRes resource strings and keeps the result in a cache that
 * either setter clears when it changes a date. GetCriteriaOperator turns the same dates into an
 * inclusive DevExpress filter on a named field. Equality and hashing look only at the two dates.
 */
namespace Fentania.Base {
    using System;
    using System.Collections.Generic;

    using DevExpress.Data.Filtering;

    public struct PeriodStruct {
        #region Static

        /// <summary>
        /// Both dates are null, so its text is the PeriodIsNotSet resource and CalculateResultAs
        /// returns Unknown.
        /// </summary>
        public static PeriodStruct Empty = new PeriodStruct();

        #endregion

        #region Fields

        /// <summary>
        /// Null means the text must be rebuilt. ToString fills it on first use, and a setter resets
        /// it only when the value really changes.
        /// </summary>
        private string _toStringValue;
        private DateTime? _startDate;
        private DateTime? _endDate;

        #endregion

        #region Properties

        public DateTime? Start {
            get { return _startDate; }
            set {
                if(_startDate == value) {
                    return;
                }
                _startDate = value;
                // Clears the cached text so the next ToString reflects the new start.
                _toStringValue = null;
            }
        }

        public DateTime? End {
            get { return _endDate; }
            set {
                if (_endDate == value) {
                    return;
                }

                _endDate = value;
                _toStringValue = null;
            }
        }

        #endregion
        
        #region ctor

        /// <summary>
        /// Chaining to this() sets every field to its default first, as a struct constructor must
        /// before it can call the property setters, so the cache starts as null.
        /// </summary>
        public PeriodStruct(DateTime? start, DateTime? end) : this() {
            Start = start;
            End = end;
        }

        #endregion

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <returns>
        /// true if the current object is equal to the <paramref name="other"/> parameter; otherwise, false.
        /// </returns>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(PeriodStruct other)
        {
            // Nullable Equals treats two nulls as equal, so two periods open on the same side
            // compare equal. The cached text is ignored.
            return Start.Equals(other.Start) && End.Equals(other.End);
        }

        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <returns>
        /// true if <paramref name="obj"/> and this instance are the same type and represent the same value; otherwise, false.
        /// </returns>
        /// <param name="obj">Another object to compare to.</param>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            return obj is PeriodStruct && Equals((PeriodStruct) obj);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // A null Nullable hashes to 0, so Empty hashes to 0. Multiplying the start by 397
                // makes swapped dates usually hash differently.
                return (Start.GetHashCode()*397) ^ End.GetHashCode();
            }
        }

        public static bool operator ==(PeriodStruct a, PeriodStruct b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(PeriodStruct a, PeriodStruct b)
        {
            return !(a == b);            
        }
        #region ctor

        /// <summary>
        /// Copies only the two dates; the copy builds its own text when first asked.
        /// </summary>
        public PeriodStruct(PeriodStruct value)
            : this(value.Start, value.End)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Tests run in a fixed order and the first match wins, so each later test only sees ranges
        /// that earlier ones rejected. It returns Unknown if either date is missing and does not
        /// check that start comes before end.
        /// </summary>
        public ResultAs CalculateResultAs()
        {
            var resultAs = ResultAs.Unknown;

            if (Start.HasValue && End.HasValue)
            {
                if (Start.Value.Month == 1 && Start.Value.Day == 1 && End.Value.Month == 12 && End.Value.Day == 31 &&
                    Start.Value.Year == End.Value.Year)
                {
                    resultAs = ResultAs.Year;
                }
                else
                {
                    if (Start.Value.Day == 1 && End.Value.Day == DateTime.DaysInMonth(End.Value.Year, End.Value.Month) &&
                        Start.Value.Month == End.Value.Month && Start.Value.Year == End.Value.Year)
                    {
                        resultAs = ResultAs.Month;
                    }
                    else
                    {
                        // Compares only the date parts, so 5 Mar 09:00 to 5 Mar 17:00 counts as
                        // Day.
                        if (End.Value.Date == Start.Value.Date)
                        {
                            resultAs = ResultAs.Day;
                        }
                        else
                        {
                            // The Month test already caught ranges within one month, so this
                            // matches only whole calendar quarters. For example, 1 Apr to 30 Jun
                            // of the same year is a Quarter.
                            if (Start.Value.Year == End.Value.Year && Start.Value.Day == 1 && 
                                End.Value.Day == DateTime.DaysInMonth(End.Value.Year, End.Value.Month) && 
                                ((Start.Value.Month == 1 && End.Value.Month == 3) ||
                                (Start.Value.Month == 4 && End.Value.Month == 6) || 
                                (Start.Value.Month == 7 && End.Value.Month == 9) ||
                                (Start.Value.Month == 10 && End.Value.Month == 12)))
                            {
                                resultAs = ResultAs.Quarter;
                            }
                            else
                            {
                                // Whole months in one year that are not a quarter, for example 1
                                // Feb to 30 Apr. A range such as 1 Nov 2023 to 31 Jan 2024 crosses
                                // a year and falls through to DaysPeriod.
                                if (Start.Value.Year == End.Value.Year && Start.Value.Day == 1 && 
                                    End.Value.Day == DateTime.DaysInMonth(End.Value.Year, End.Value.Month))
                                {
                                    resultAs = ResultAs.MonthPeriod;
                                }
                                else
                                {
                                    resultAs = ResultAs.DaysPeriod;
                                }
                            }
                            
                        }
                    }
                    
                }
            }
            
            return resultAs;
        }

        private void UpdateToString()
        {
            _toStringValue = String.Empty;

            if (!Start.HasValue && !End.HasValue)
            {
                _toStringValue = PeriodRes.PeriodIsNotSet;
                return;
            }

            // For a half-open period, the DateNotSet text stands in for the missing side and the
            // year postfix follows the known date.
            if (!Start.HasValue)
            {
                _toStringValue = string.Format("{0} - {1:d}{2}", PeriodRes.DateNotSet, End, PeriodRes.YearPostfix);
                return;
            }

            if (!End.HasValue)
            {
                _toStringValue = string.Format("{0:d}{2} - {1}", Start, PeriodRes.DateNotSet, PeriodRes.YearPostfix);
                return;
            }

            // Both dates are set here, so CalculateResultAs returns one of the named kinds and
            // never Unknown.
            var resultAs = CalculateResultAs();

            switch (resultAs)
            {
                case ResultAs.Day:
                    _toStringValue = string.Format("{0:d MMMM yyyy}{1}", Start, PeriodRes.YearPostfix);
                    break;
                case ResultAs.DaysPeriod:
                    _toStringValue = string.Format("{0:d}{2} - {1:d}{2}", Start, End, PeriodRes.YearPostfix);
                    break;
                case ResultAs.Month:
                    _toStringValue = string.Format("{0:MMMM yyyy}{1}", Start, PeriodRes.YearPostfix);
                    break;
                case ResultAs.MonthPeriod:
                    _toStringValue = string.Format("{0:MMMM yyyy}{2} - {1:MMMM yyyy}{2}", Start, End, PeriodRes.YearPostfix);
                    break;
                case ResultAs.Quarter:
                    // Integer division gives the quarter number from the starting month: 1/3+1 =
                    // 1, 4/3+1 = 2, 7/3+1 = 3, 10/3+1 = 4.
                    _toStringValue = string.Format("{0} {1} {2:yyyy}{3}", Start.Value.Month / 3 + 1,
                                                   PeriodRes.Quarter, Start, PeriodRes.YearPostfix);
                    break;
                case ResultAs.Year:
                    _toStringValue = string.Format("{0:yyyy}{1}", Start, PeriodRes.YearPostfix);
                    break;
                // Reached only by Unknown, which both dates being set rules out; it uses the same
                // layout as DaysPeriod.
                default:
                    _toStringValue = string.Format("{0:d}{2} - {1:d}{2}", Start, End, PeriodRes.YearPostfix);
                    break;
            }
        }

        #endregion

        public override string ToString() {
            if(_toStringValue == null) {
                UpdateToString();
            }
            return _toStringValue;
        }

        /// <summary>
        /// Both bounds are inclusive; a missing date adds no bound, so a half-open period filters
        /// on one side only. An end at 00:00 (a date picked) takes in that whole day.
        /// </summary>
        public CriteriaOperator GetCriteriaOperator(string fieldName) {
            var criterias = new List<CriteriaOperator>();
            if (Start.HasValue) {
                criterias.Add(new BinaryOperator(fieldName, Start.Value, BinaryOperatorType.GreaterOrEqual));
            }
            if (End.HasValue) {
                // Adding one tick less than a day moves an end of 2024-03-31 00:00 to 2024-03-31
                // 23:59:59.9999999. An end with any other time of day is used exactly as given.
                criterias.Add(new BinaryOperator(fieldName, End.Value.TimeOfDay == TimeSpan.Zero ? End.Value.AddTicks(TimeSpan.TicksPerDay - 1) : End.Value, BinaryOperatorType.LessOrEqual));
            }
            return CriteriaOperator.And(criterias.ToArray());
        }
        
        private DateTime TrimMilliseconds(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute,
                                dateTime.Second, 0);
        }
    
    }
}
