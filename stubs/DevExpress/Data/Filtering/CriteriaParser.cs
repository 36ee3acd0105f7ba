// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using DevExpress.Data.Filtering.Exceptions;

namespace DevExpress.Data.Filtering {
    // Reads criteria text: Or/And/Not, comparisons (= == <> != < > <= >= Like, Is [Not] Null, In, Between),
    // arithmetic, literals ('text', 1, 1.5, 1.5m, 1L, #2024-01-31#, {guid}, True, False, Null), positional ?
    // parameters, [Property.Path], functions, [Collection][Condition].Count() and [<Class>][Condition].Exists().
    internal class CriteriaParser {
        static readonly Dictionary<string, Aggregate> aggregates = new Dictionary<string, Aggregate>(StringComparer.OrdinalIgnoreCase) {
            { "Exists", Aggregate.Exists }, { "Count", Aggregate.Count }, { "Max", Aggregate.Max }, { "Min", Aggregate.Min },
            { "Avg", Aggregate.Avg }, { "Sum", Aggregate.Sum }, { "Single", Aggregate.Single }
        };
        readonly string text;
        readonly object[] parameters;
        int pos;
        int parameterIndex;

        public CriteriaParser(string text, object[] parameters) {
            this.text = text ?? string.Empty;
            this.parameters = parameters ?? new object[0];
        }

        public CriteriaOperator Parse() {
            SkipSpaces();
            if (pos >= text.Length) return null;
            CriteriaOperator result = ParseOr();
            SkipSpaces();
            if (pos < text.Length) throw Error("Unexpected text");
            return result;
        }

        CriteriaParserException Error(string message) {
            return new CriteriaParserException(string.Format("{0} at position {1} in criteria '{2}'.", message, pos, text), pos, text);
        }
        void SkipSpaces() {
            while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
        }
        char Peek(int offset = 0) {
            return pos + offset < text.Length ? text[pos + offset] : '\0';
        }
        bool Symbol(string symbol) {
            SkipSpaces();
            if (string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) != 0) return false;
            pos += symbol.Length;
            return true;
        }
        void Expect(string symbol) {
            if (!Symbol(symbol)) throw Error("'" + symbol + "' expected");
        }
        bool Keyword(string keyword) {
            SkipSpaces();
            int end = pos + keyword.Length;
            if (end > text.Length || string.Compare(text, pos, keyword, 0, keyword.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            if (end < text.Length && IsIdentifierChar(text[end])) return false;
            pos = end;
            return true;
        }
        static bool IsIdentifierChar(char c) {
            return char.IsLetterOrDigit(c) || c == '_' || c == '.' || c == '^' || c == '@';
        }

        CriteriaOperator ParseOr() {
            CriteriaOperator left = ParseAnd();
            List<CriteriaOperator> operands = null;
            while (Keyword("Or") || Symbol("||")) {
                if (operands == null) operands = new List<CriteriaOperator> { left };
                operands.Add(ParseAnd());
            }
            return operands == null ? left : new GroupOperator(GroupOperatorType.Or, operands);
        }
        CriteriaOperator ParseAnd() {
            CriteriaOperator left = ParseNot();
            List<CriteriaOperator> operands = null;
            while (Keyword("And") || Symbol("&&")) {
                if (operands == null) operands = new List<CriteriaOperator> { left };
                operands.Add(ParseNot());
            }
            return operands == null ? left : new GroupOperator(GroupOperatorType.And, operands);
        }
        CriteriaOperator ParseNot() {
            SkipSpaces();
            if (Keyword("Not") || (Peek() == '!' && Peek(1) != '=' && Symbol("!"))) {
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            }
            return ParseComparison();
        }
        CriteriaOperator ParseComparison() {
            CriteriaOperator left = ParseBitwise();
            int start = pos;
            if (Keyword("Is")) {
                bool not = Keyword("Not");
                if (!Keyword("Null")) throw Error("'Null' expected");
                CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            bool negate = Keyword("Not");
            CriteriaOperator result = null;
            if (Keyword("In")) {
                InOperator inOperator = new InOperator(left);
                if (Symbol("?")) {
                    // In ?: one parameter that holds the values.
                    if (parameterIndex >= parameters.Length) throw Error("Too few parameters");
                    foreach (object value in (System.Collections.IEnumerable)parameters[parameterIndex++]) inOperator.Operands.Add(value as CriteriaOperator ?? new OperandValue(value));
                }
                else {
                    Expect("(");
                    if (!Symbol(")")) {
                        do inOperator.Operands.Add(ParseOr()); while (Symbol(","));
                        Expect(")");
                    }
                }
                result = inOperator;
            }
            else if (Keyword("Between")) {
                Expect("(");
                CriteriaOperator begin = ParseOr();
                Expect(",");
                CriteriaOperator end = ParseOr();
                Expect(")");
                result = new BetweenOperator(left, begin, end);
            }
            else if (Keyword("Like")) {
                result = new BinaryOperator(left, ParseBitwise(), BinaryOperatorType.Like);
            }
            else if (negate) {
                pos = start;
                return left;
            }
            if (result != null) return negate ? new UnaryOperator(UnaryOperatorType.Not, result) : result;
            BinaryOperatorType type;
            if (Symbol("==") || Symbol("=")) type = BinaryOperatorType.Equal;
            else if (Symbol("!=") || Symbol("<>")) type = BinaryOperatorType.NotEqual;
            else if (Symbol("<=")) type = BinaryOperatorType.LessOrEqual;
            else if (Symbol(">=")) type = BinaryOperatorType.GreaterOrEqual;
            else if (Symbol("<")) type = BinaryOperatorType.Less;
            else if (Symbol(">")) type = BinaryOperatorType.Greater;
            else return left;
            return new BinaryOperator(left, ParseBitwise(), type);
        }
        CriteriaOperator ParseBitwise() {
            CriteriaOperator left = ParseAdditive();
            while (true) {
                SkipSpaces();
                BinaryOperatorType type;
                if (Peek() == '&' && Peek(1) != '&') type = BinaryOperatorType.BitwiseAnd;
                else if (Peek() == '|' && Peek(1) != '|') type = BinaryOperatorType.BitwiseOr;
                else if (Peek() == '^') type = BinaryOperatorType.BitwiseXor;
                else return left;
                pos++;
                left = new BinaryOperator(left, ParseAdditive(), type);
            }
        }
        CriteriaOperator ParseAdditive() {
            CriteriaOperator left = ParseMultiplicative();
            while (true) {
                if (Symbol("+")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Plus);
                else if (Symbol("-")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Minus);
                else return left;
            }
        }
        CriteriaOperator ParseMultiplicative() {
            CriteriaOperator left = ParseUnary();
            while (true) {
                if (Symbol("*")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Multiply);
                else if (Symbol("/")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Divide);
                else if (Symbol("%")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Modulo);
                else return left;
            }
        }
        CriteriaOperator ParseUnary() {
            SkipSpaces();
            if (Peek() == '-' && char.IsDigit(Peek(1))) {
                pos++;
                return new ConstantValue(Negate(ParseNumber()));
            }
            if (Symbol("-")) return new UnaryOperator(UnaryOperatorType.Minus, ParseUnary());
            if (Symbol("+")) return new UnaryOperator(UnaryOperatorType.Plus, ParseUnary());
            if (Symbol("~")) return new UnaryOperator(UnaryOperatorType.BitwiseNot, ParseUnary());
            return ParsePrimary();
        }
        static object Negate(object number) {
            if (number is int) return -(int)number;
            if (number is long) return -(long)number;
            if (number is decimal) return -(decimal)number;
            if (number is float) return -(float)number;
            return -(double)number;
        }

        CriteriaOperator ParsePrimary() {
            SkipSpaces();
            char c = Peek();
            if (c == '(') {
                pos++;
                CriteriaOperator inner = ParseOr();
                Expect(")");
                return inner;
            }
            // Named parameters are not supported here. In "?Name", this code takes the next
            // positional value, then the name is left over and Parse throws "Unexpected text", or
            // throws "Too few parameters" first if none are left. In DevExpress, "?Name" parses to
            // a named OperandParameter.
            if (c == '?') {
                pos++;
                if (parameterIndex >= parameters.Length) throw Error("Too few parameters");
                object value = parameters[parameterIndex++];
                return value as CriteriaOperator ?? new OperandValue(value);
            }
            if (c == '\'') return new ConstantValue(ParseString());
            if (c == '#' && string.CompareOrdinal(text, pos, "##Enum#", 0, 7) == 0) return new ConstantValue(ParseEnum());
            if (c == '#') return new ConstantValue(ParseDate());
            if (c == '{') return new ConstantValue(ParseGuid());
            if (char.IsDigit(c)) return new ConstantValue(ParseNumber());
            if (c == '[') {
                pos++;
                int end = text.IndexOf(']', pos);
                if (end < 0) throw Error("']' expected");
                string name = text.Substring(pos, end - pos).Trim();
                pos = end + 1;
                // [A].[B] names the path A.B.
                while (pos + 1 < text.Length && text[pos] == '.' && text[pos + 1] == '[') {
                    int next = text.IndexOf(']', pos + 2);
                    if (next < 0) throw Error("']' expected");
                    name += "." + text.Substring(pos + 2, next - pos - 2).Trim();
                    pos = next + 1;
                }
                if (name.StartsWith("<") && name.EndsWith(">")) return ParseJoin(name.Substring(1, name.Length - 2).Trim());
                return ParsePropertyTail(name);
            }
            if (IsIdentifierChar(c) && !char.IsDigit(c)) return ParseIdentifier();
            throw Error(pos >= text.Length ? "Unexpected end" : "Unexpected character '" + c + "'");
        }

        CriteriaOperator ParseIdentifier() {
            int start = pos;
            while (pos < text.Length && IsIdentifierChar(text[pos])) pos++;
            string name = text.Substring(start, pos - start);
            if (string.Equals(name, "True", StringComparison.OrdinalIgnoreCase)) return new ConstantValue(true);
            if (string.Equals(name, "False", StringComparison.OrdinalIgnoreCase)) return new ConstantValue(false);
            if (string.Equals(name, "Null", StringComparison.OrdinalIgnoreCase)) return new ConstantValue(null);
            SkipSpaces();
            if (Peek() != '(') return ParsePropertyTail(name);
            pos++;
            List<CriteriaOperator> arguments = new List<CriteriaOperator>();
            if (!Symbol(")")) {
                do arguments.Add(ParseOr()); while (Symbol(","));
                Expect(")");
            }
            int dot = name.LastIndexOf('.');
            Aggregate aggregate;
            if (dot > 0 && aggregates.TryGetValue(name.Substring(dot + 1), out aggregate) && arguments.Count <= 1) {
                return new AggregateOperand(new OperandProperty(name.Substring(0, dot)), arguments.Count == 1 ? arguments[0] : null, aggregate, null);
            }
            if (aggregates.TryGetValue(name, out aggregate) && arguments.Count <= 1) {
                return new AggregateOperand(null, arguments.Count == 1 ? arguments[0] : null, aggregate, null);
            }
            FunctionOperatorType type;
            if (Enum.TryParse(name, true, out type) && type != FunctionOperatorType.Custom) return new FunctionOperator(type, arguments);
            return new FunctionOperator(name, arguments.ToArray());
        }

        // After [Name]: an optional [Condition] and an optional .Aggregate(Expression).
        CriteriaOperator ParsePropertyTail(string name) {
            CriteriaOperator condition;
            Aggregate aggregate;
            CriteriaOperator expression;
            if (!ParseAggregateTail(out condition, out aggregate, out expression)) return new OperandProperty(name);
            return new AggregateOperand(new OperandProperty(name), expression, aggregate, condition);
        }
        CriteriaOperator ParseJoin(string typeName) {
            CriteriaOperator condition;
            Aggregate aggregate;
            CriteriaOperator expression;
            ParseAggregateTail(out condition, out aggregate, out expression);
            return new JoinOperand(typeName, condition, aggregate, expression);
        }
        bool ParseAggregateTail(out CriteriaOperator condition, out Aggregate aggregate, out CriteriaOperator expression) {
            condition = null;
            aggregate = Aggregate.Exists;
            expression = null;
            bool found = false;
            int start = pos;
            SkipSpaces();
            if (Peek() == '[') {
                pos++;
                if (!Symbol("]")) {
                    condition = ParseOr();
                    Expect("]");
                }
                found = true;
                start = pos;
            }
            SkipSpaces();
            if (Peek() == '.') {
                pos++;
                int nameStart = pos;
                while (pos < text.Length && char.IsLetter(text[pos])) pos++;
                string aggregateName = text.Substring(nameStart, pos - nameStart);
                if (aggregates.TryGetValue(aggregateName, out aggregate) && Symbol("(")) {
                    if (!Symbol(")")) {
                        expression = ParseOr();
                        Expect(")");
                    }
                    return true;
                }
                aggregate = Aggregate.Exists;
            }
            pos = start;
            return found;
        }

        string ParseString() {
            StringBuilder sb = new StringBuilder();
            pos++;
            while (true) {
                if (pos >= text.Length) throw Error("Unterminated string");
                char c = text[pos++];
                if (c == '\'') {
                    if (Peek() != '\'') break;
                    pos++;
                }
                sb.Append(c);
            }
            return sb.ToString();
        }
        DateTime ParseDate() {
            int end = text.IndexOf('#', pos + 1);
            if (end < 0) throw Error("'#' expected");
            string value = text.Substring(pos + 1, end - pos - 1);
            pos = end + 1;
            DateTime result;
            if (!DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out result)) throw Error("Invalid date");
            return result;
        }
        // ##Enum#<type's full name>,<member># names a member of an enumeration.
        object ParseEnum() {
            int end = text.IndexOf('#', pos + 7);
            if (end < 0) throw Error("'#' expected");
            string[] parts = text.Substring(pos + 7, end - pos - 7).Split(',');
            pos = end + 1;
            return Enum.Parse(DevExpress.Persistent.Base.ReflectionHelper.FindType(parts[0].Trim()), parts[1].Trim());
        }
        Guid ParseGuid() {
            int end = text.IndexOf('}', pos);
            if (end < 0) throw Error("'}' expected");
            Guid result;
            if (!Guid.TryParse(text.Substring(pos + 1, end - pos - 1), out result)) throw Error("Invalid Guid");
            pos = end + 1;
            return result;
        }
        object ParseNumber() {
            int start = pos;
            bool real = false;
            while (char.IsDigit(Peek())) pos++;
            if (Peek() == '.' && char.IsDigit(Peek(1))) {
                real = true;
                pos++;
                while (char.IsDigit(Peek())) pos++;
            }
            if ((Peek() == 'e' || Peek() == 'E') && (char.IsDigit(Peek(1)) || ((Peek(1) == '-' || Peek(1) == '+') && char.IsDigit(Peek(2))))) {
                real = true;
                pos += 2;
                while (char.IsDigit(Peek())) pos++;
            }
            string number = text.Substring(start, pos - start);
            CultureInfo culture = CultureInfo.InvariantCulture;
            switch (char.ToLowerInvariant(Peek())) {
                case 'm': pos++; return decimal.Parse(number, NumberStyles.Float, culture);
                case 'f': pos++; return float.Parse(number, NumberStyles.Float, culture);
                case 'd': pos++; return double.Parse(number, NumberStyles.Float, culture);
                case 'l': pos++; return long.Parse(number, culture);
            }
            if (real) return double.Parse(number, NumberStyles.Float, culture);
            int intValue;
            if (int.TryParse(number, NumberStyles.None, culture, out intValue)) return intValue;
            return long.Parse(number, culture);
        }
    }
}
