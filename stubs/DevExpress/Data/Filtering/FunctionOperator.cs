// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering {
    /// <summary>
    /// Only a subset of the DevExpress FunctionOperatorType members. Names DevExpress treats as
    /// built-in, such as DateDiffDay or ToInt, are missing here, so the parser turns them into
    /// Custom calls by name.
    /// </summary>
    public enum FunctionOperatorType {
        Custom, Iif, IsNull, IsNullOrEmpty, Trim, Len, Substring, Upper, Lower, Concat, ToStr, Replace, CharIndex,
        StartsWith, EndsWith, Contains, Abs, Round, Floor, Ceiling,
        Now, UtcNow, Today, LocalDateTimeToday, LocalDateTimeNow,
        AddDays, AddMonths, AddYears, AddHours, AddMinutes, AddSeconds,
        GetDate, GetYear, GetMonth, GetDay, GetHour, GetMinute, GetSecond, GetDayOfWeek
    }

    // A function call. For Custom the first operand holds the registered function's name.
    [Serializable]
    public class FunctionOperator : CriteriaOperator {
        readonly CriteriaOperatorCollection operands = new CriteriaOperatorCollection();

        public FunctionOperator() { }
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands)
            : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public FunctionOperator(FunctionOperatorType type, IEnumerable<CriteriaOperator> operands) {
            OperatorType = type;
            this.operands.AddRange(operands);
        }
        public FunctionOperator(string customFunctionName, params CriteriaOperator[] operands)
            : this(FunctionOperatorType.Custom, new CriteriaOperator[] { new OperandValue(customFunctionName) }.Concat(operands)) { }

        public FunctionOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands {
            get { return operands; }
        }

        internal override void Write(StringBuilder sb) {
            IEnumerable<CriteriaOperator> arguments = operands;
            if (OperatorType == FunctionOperatorType.Custom) {
                sb.Append(operands.Count > 0 && operands[0] is OperandValue ? ((OperandValue)operands[0]).Value : null);
                arguments = operands.Skip(1);
            }
            else {
                sb.Append(OperatorType);
            }
            sb.Append('(');
            bool first = true;
            foreach (CriteriaOperator argument in arguments) {
                if (!first) sb.Append(", ");
                WriteOperand(sb, argument);
                first = false;
            }
            sb.Append(')');
        }
    }
}
