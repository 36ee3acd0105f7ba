// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Globalization;
using System.Text;

namespace DevExpress.Data.Filtering {
    // A value: a parameter (?) or, through ConstantValue, a literal.
    [Serializable]
    public class OperandValue : CriteriaOperator {
        public OperandValue() { }
        public OperandValue(object value) {
            Value = value;
        }
        public object Value { get; set; }
        internal override void Write(StringBuilder sb) {
            WriteLiteral(sb, Value);
        }
        internal static void WriteLiteral(StringBuilder sb, object value) {
            value = Helpers.EvalHelper.ToComparable(value);
            // In this stub, a null or DBNull value is written as the literal null even for a plain
            // OperandValue. DevExpress, unlike this stub, writes a plain OperandValue whose value
            // is null as the parameter mark ?, and keeps null for a ConstantValue.
            if (value == null || value is DBNull) {
                sb.Append("null");
                return;
            }
            if (value is Type) value = ((Type)value).FullName;
            if (value is char || value is TimeSpan) value = value.ToString();
            if (value is string) {
                sb.Append('\'').Append(((string)value).Replace("'", "''")).Append('\'');
            }
            else if (value is bool) {
                sb.Append((bool)value ? "True" : "False");
            }
            else if (value is DateTime) {
                DateTime date = (DateTime)value;
                string format = date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fffffff";
                sb.Append('#').Append(date.ToString(format, CultureInfo.InvariantCulture)).Append('#');
            }
            else if (value is Guid) {
                sb.Append('{').Append(((Guid)value).ToString("D")).Append('}');
            }
            else if (value is decimal) {
                sb.Append(((decimal)value).ToString(CultureInfo.InvariantCulture)).Append('m');
            }
            else if (value is double || value is float) {
                string text = Convert.ToDouble(value).ToString("R", CultureInfo.InvariantCulture);
                if (text.IndexOfAny(new[] { '.', 'E', 'N', 'I' }) < 0) text += ".0";
                sb.Append(text);
            }
            else if (value is long || value is ulong) {
                sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture)).Append('L');
            }
            else if (value is IConvertible) {
                sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            else {
                sb.Append('\'').Append(value.ToString().Replace("'", "''")).Append('\'');
            }
        }
    }

    [Serializable]
    public class ConstantValue : OperandValue {
        public ConstantValue() { }
        public ConstantValue(object value) : base(value) { }
    }
}
