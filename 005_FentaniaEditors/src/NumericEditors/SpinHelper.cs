/*
 * Decides whether a numeric editor should offer a spinner and whether a min/max pair fits the
 * editor's numeric type. Both methods are static and keep no state, so callers pass the bounds and
 * increment on every call.
 */
namespace Fentania.Editors.NumericEditors {
    /// <summary>
    /// The provider of the functions checking the possibility of switching Spinners
    /// </summary>
    public class SpinHelper {
        
        #region static public bool SpinIsNeed(decimal min, decimal max, decimal increment)
        /// <summary>
        /// Function returns true if you need a Spinner with the specified parameters, false - otherwise
        /// </summary>
        /// <param name="min">Minimum value</param>
        /// <param name="max">Maximum value</param>
        /// <param name="increment">Increment</param>
        /// <remarks>
        ///     1) If incremental = 0 -> SpinControl is activated
        ///     2) If min == max -> SpinControl is not activated
        ///     3) If the number of possible values   spin < 100, then activates SpinControl
        /// </remarks>
        static public bool SpinIsNeed(decimal min, decimal max, decimal increment)
        {
            // The zero increment is tested first, so it yields true even when min equals max. It
            // also keeps the division below from dividing by zero.
            if (increment == 0)
            {
                return true;
            }
            if (min == max || (min == 0 && max == 0))
            {
                return false;
            }

            decimal range;

            // The span is an absolute difference, so bounds in either order count the same: min
            // 10, max 0 gives range 10.
            if (min > max)
            {
                range = min - max;
            }
            else
            {
                range = max - min;
            }

            // Dividing turns the span into a count of steps: min 0, max 10, increment 0.5 gives 20
            // steps, below 100, so true; max 1000 with increment 5 gives 200, so false. A negative
            // increment makes the count negative, which is always below 100.
            range /= increment;

            return range < 100;
        }
        #endregion

        #region static public bool CheckMinMaxPossibleValues(NumericEditorsEnum editType, decimal minValue, decimal maxValue)
        /// <summary>
        /// The function check the value on correctness for a given type
        /// </summary>
        static public bool CheckMinMaxPossibleValues(
            NumericEditorsEnum editType,
            decimal minValue,
            decimal maxValue)
        {
            // Stays false for any editType not matched below.
            bool Result = false;

            switch (editType)
            {
                case NumericEditorsEnum.BytePropertyEditor:

                    // Ascending bounds pass when both lie within the byte range, such as 0..255.
                    // Reversed bounds pass only when min is at least 255 and max is at most 0.
                    if (minValue <= maxValue)
                    {
                        Result = (minValue >= byte.MinValue) && (maxValue <= byte.MaxValue);
                    }
                    else
                    {
                        Result = (minValue >= byte.MaxValue) && (maxValue <= byte.MinValue);
                    }

                    break;

                case NumericEditorsEnum.DecimalPropertyEditor:

                    if (minValue <= maxValue)
                    {
                        // Every decimal lies in this range, so ascending bounds always pass.
                        // Reversed bounds pass only for min = decimal.MaxValue and max =
                        // decimal.MinValue.
                        Result = (minValue >= decimal.MinValue) && (maxValue <= decimal.MaxValue);
                    }
                    else
                    {
                        Result = (minValue >= decimal.MaxValue) && (maxValue <= decimal.MinValue);
                    }
                    break;

                case NumericEditorsEnum.DoublePropertyEditor:
                    // The bounds are converted to double before comparing. Every decimal converts
                    // to a finite double, so the ascending check passes for any input.
                    double MinDouble = (double)minValue; 
                    double MaxDouble = (double)maxValue;
                    if (MinDouble <= MaxDouble)
                    {
                        Result = (MinDouble >= double.MinValue) && (MaxDouble <= double.MaxValue);
                    }
                    else
                    {
                        Result = (MinDouble >= double.MaxValue) && (MaxDouble <= double.MinValue);
                    }
                    break;

                case NumericEditorsEnum.FloatPropertyEditor:
                    // As with double, every decimal fits inside the float range, so ascending
                    // bounds always pass.
                    float MinFloat = (float)minValue;
                    float MaxFloat = (float)maxValue;
                    if (MinFloat <= MaxFloat)
                    {
                        Result = (MinFloat >= float.MinValue) && (MaxFloat <= float.MaxValue);
                    }
                    else
                    {
                        Result = (MinFloat >= float.MaxValue) && (MaxFloat <= float.MinValue);
                    }
                    break;

                case NumericEditorsEnum.IntegerPropertyEditor:

                    if (minValue <= maxValue)
                    {
                        // For int and long the decimal bounds are compared directly with the type
                        // limits, so fractional values such as 1.5 still pass.
                        Result = (minValue >= int.MinValue) && (maxValue <= int.MaxValue);
                    }
                    else
                    {
                        Result = (minValue >= int.MaxValue) && (maxValue <= int.MinValue);
                    }
                    break;

                case NumericEditorsEnum.LongPropertyEditor:

                    if (minValue <= maxValue)
                    {
                        Result = (minValue >= long.MinValue) && (maxValue <= long.MaxValue);
                    }
                    else
                    {
                        Result = (minValue >= long.MaxValue) && (maxValue <= long.MinValue);
                    }
                    break;
            }

            return Result;
        }
        #endregion
    }
    
}
