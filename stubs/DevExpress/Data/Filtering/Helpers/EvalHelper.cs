// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering.Helpers {
    // Value rules shared by the evaluator: comparison across types, arithmetic, Like.
    internal static class EvalHelper {
        public static object ToComparable(object value) {
            ISessionProvider persistent = value as ISessionProvider;
            if (persistent != null && persistent.Session != null && value is IXPSimpleObject) return persistent.Session.GetKeyValue(value);
            if (value is Enum) return Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()), CultureInfo.InvariantCulture);
            return value;
        }

        static bool IsNumeric(object value) {
            switch (Type.GetTypeCode(value.GetType())) {
                case TypeCode.SByte: case TypeCode.Byte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return !(value is Enum);
            }
            return false;
        }

        // Brings two values to a form where they can be compared: objects to keys, enums to numbers or
        // names, types, Guids and chars to text when the other side is text.
        static void Normalize(ref object left, ref object right) {
            if (left is Enum && right is Enum && left.GetType() == right.GetType()) return;
            if (left is Enum && right is string) left = left.ToString();
            else if (right is Enum && left is string) right = right.ToString();
            if (left is IXPSimpleObject && right is IXPSimpleObject) {
                if (!left.GetType().IsInstanceOfType(right) && !right.GetType().IsInstanceOfType(left)) return;
                if (ReferenceEquals(left, right)) return;
            }
            left = ToComparable(left);
            right = ToComparable(right);
            if (left is string || right is string) {
                if (left is Type) left = ((Type)left).FullName;
                if (right is Type) right = ((Type)right).FullName;
                if (left is Guid || left is char) left = left.ToString();
                if (right is Guid || right is char) right = right.ToString();
            }
        }

        public static bool AreEqual(object left, object right, bool caseSensitive) {
            if (left == null || right == null) return left == null && right == null;
            Normalize(ref left, ref right);
            if (left is string && right is string) {
                return string.Equals((string)left, (string)right, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
            }
            if (IsNumeric(left) && IsNumeric(right)) return CompareNumbers(left, right) == 0;
            return Equals(left, right);
        }

        // Null when the values cannot be ordered (one of them is null or they are of unrelated types).
        public static int? Compare(object left, object right, bool caseSensitive) {
            if (left == null || right == null) return null;
            Normalize(ref left, ref right);
            if (left is string && right is string) {
                return string.Compare((string)left, (string)right, caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
            }
            if (IsNumeric(left) && IsNumeric(right)) return CompareNumbers(left, right);
            if (left.GetType() == right.GetType() && left is IComparable) return ((IComparable)left).CompareTo(right);
            return null;
        }

        // Ordering for sorting: nulls first, then Compare, then text.
        public static int CompareForSort(object left, object right) {
            if (left == null || right == null) return left == null ? (right == null ? 0 : -1) : 1;
            int? result = Compare(left, right, false);
            return result ?? string.CompareOrdinal(Convert.ToString(left, CultureInfo.InvariantCulture), Convert.ToString(right, CultureInfo.InvariantCulture));
        }

        static int CompareNumbers(object left, object right) {
            if (left is double || left is float || right is double || right is float) {
                return Convert.ToDouble(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(right, CultureInfo.InvariantCulture));
            }
            return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
        }

        public static bool Like(object value, object pattern, bool caseSensitive) {
            if (value == null || pattern == null) return false;
            string regex = "^" + Regex.Escape(Convert.ToString(pattern, CultureInfo.InvariantCulture)).Replace("%", ".*").Replace("_", ".") + "$";
            RegexOptions options = RegexOptions.Singleline | (caseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase);
            return Regex.IsMatch(Convert.ToString(value, CultureInfo.InvariantCulture), regex, options);
        }

        public static object Arithmetic(BinaryOperatorType type, object left, object right) {
            if (left == null || right == null) return null;
            if (type == BinaryOperatorType.Plus && (left is string || right is string)) {
                return Convert.ToString(left, CultureInfo.InvariantCulture) + Convert.ToString(right, CultureInfo.InvariantCulture);
            }
            if (left is DateTime && right is TimeSpan) {
                return type == BinaryOperatorType.Minus ? (DateTime)left - (TimeSpan)right : (DateTime)left + (TimeSpan)right;
            }
            if (left is DateTime && right is DateTime && type == BinaryOperatorType.Minus) return (DateTime)left - (DateTime)right;
            if (left is TimeSpan && right is TimeSpan) {
                return type == BinaryOperatorType.Minus ? (TimeSpan)left - (TimeSpan)right : (TimeSpan)left + (TimeSpan)right;
            }
            left = ToComparable(left);
            right = ToComparable(right);
            CultureInfo culture = CultureInfo.InvariantCulture;
            if (left is double || left is float || right is double || right is float) {
                double a = Convert.ToDouble(left, culture), b = Convert.ToDouble(right, culture);
                switch (type) {
                    case BinaryOperatorType.Plus: return a + b;
                    case BinaryOperatorType.Minus: return a - b;
                    case BinaryOperatorType.Multiply: return a * b;
                    case BinaryOperatorType.Divide: return a / b;
                    case BinaryOperatorType.Modulo: return a % b;
                }
            }
            else if (left is decimal || right is decimal) {
                decimal a = Convert.ToDecimal(left, culture), b = Convert.ToDecimal(right, culture);
                switch (type) {
                    case BinaryOperatorType.Plus: return a + b;
                    case BinaryOperatorType.Minus: return a - b;
                    case BinaryOperatorType.Multiply: return a * b;
                    case BinaryOperatorType.Divide: return a / b;
                    case BinaryOperatorType.Modulo: return a % b;
                }
            }
            long x = Convert.ToInt64(left, culture), y = Convert.ToInt64(right, culture);
            long result;
            switch (type) {
                case BinaryOperatorType.Plus: result = x + y; break;
                case BinaryOperatorType.Minus: result = x - y; break;
                case BinaryOperatorType.Multiply: result = x * y; break;
                case BinaryOperatorType.Divide: result = x / y; break;
                case BinaryOperatorType.Modulo: result = x % y; break;
                case BinaryOperatorType.BitwiseAnd: result = x & y; break;
                case BinaryOperatorType.BitwiseOr: result = x | y; break;
                default: result = x ^ y; break;
            }
            return left is long || right is long || result > int.MaxValue || result < int.MinValue ? (object)result : (int)result;
        }
    }
}
