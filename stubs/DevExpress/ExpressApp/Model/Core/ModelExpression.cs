// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DevExpress.ExpressApp.Model.Core {
    // Evaluates the C# expressions of [ModelValueCalculator] against a node: member paths (with or
    // without "this."), casts, "is"/"as", "?:", "==", "!=", "<", ">", "&&", "||", "!", indexers,
    // literals and enum constants. Reading a member of null gives null.
    internal class ModelExpression {
        private static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();
        private readonly string text;
        private readonly Assembly home;
        private readonly List<string> tokens = new List<string>();
        private int position;

        private ModelExpression(string text, Assembly home) {
            this.text = text;
            this.home = home;
            Tokenize();
        }
        public static Func<object, object> Compile(ModelValueCalculatorAttribute attribute, Type declaringInterface) {
            if (attribute.LinkValue != null) {
                return Parse(attribute.LinkValue, declaringInterface.Assembly).Eval;
            }
            Func<object, object> source = Parse(attribute.NodeName, declaringInterface.Assembly).Eval;
            string[] path = attribute.PropertyName.Split('.');
            Type nodeType = attribute.NodeType;
            return self => {
                object value = source(self);
                for (int i = 0; i < path.Length && value != null; i++) {
                    value = GetMember(value, path[i], i == 0 ? nodeType : null);
                }
                return value;
            };
        }
        private static Node Parse(string text, Assembly home) {
            ModelExpression parser = new ModelExpression(text, home);
            Node result = parser.ParseConditional();
            if (parser.position != parser.tokens.Count) {
                throw new FormatException(string.Format("Unexpected '{0}' in the model value expression '{1}'.", parser.tokens[parser.position], text));
            }
            return result;
        }

        private class Node {
            public Func<object, object> Eval;
            public Type StaticType;
        }
        private class TypeReference {
            public Type Type;
        }

        private Node ParseConditional() {
            Node condition = ParseBinary(0);
            if (!Accept("?")) {
                return condition;
            }
            Node whenTrue = ParseConditional();
            Expect(":");
            Node whenFalse = ParseConditional();
            return new Node { Eval = self => IsTrue(condition.Eval(self)) ? whenTrue.Eval(self) : whenFalse.Eval(self) };
        }
        private static readonly string[][] levels = {
            new[] { "||" }, new[] { "&&" }, new[] { "==", "!=" }, new[] { "<", ">", "<=", ">=", "is", "as" }
        };
        private Node ParseBinary(int level) {
            if (level == levels.Length) {
                return ParseUnary();
            }
            Node left = ParseBinary(level + 1);
            while (position < tokens.Count && levels[level].Contains(tokens[position])) {
                string op = tokens[position++];
                if (op == "is" || op == "as") {
                    Type type = ParseTypeName();
                    Node operand = left;
                    left = op == "is"
                        ? new Node { Eval = self => type.IsInstanceOfType(operand.Eval(self)) }
                        : new Node { Eval = self => { object v = operand.Eval(self); return type.IsInstanceOfType(v) ? v : null; }, StaticType = type };
                    continue;
                }
                Node l = left, r = ParseBinary(level + 1);
                switch (op) {
                    case "||": left = new Node { Eval = self => IsTrue(l.Eval(self)) || IsTrue(r.Eval(self)) }; break;
                    case "&&": left = new Node { Eval = self => IsTrue(l.Eval(self)) && IsTrue(r.Eval(self)) }; break;
                    case "==": left = new Node { Eval = self => AreEqual(l.Eval(self), r.Eval(self)) }; break;
                    case "!=": left = new Node { Eval = self => !AreEqual(l.Eval(self), r.Eval(self)) }; break;
                    default: left = new Node { Eval = self => Compare(op, l.Eval(self), r.Eval(self)) }; break;
                }
            }
            return left;
        }
        private Node ParseUnary() {
            if (Accept("!")) {
                Node operand = ParseUnary();
                return new Node { Eval = self => !IsTrue(operand.Eval(self)) };
            }
            if (Accept("-")) {
                Node operand = ParseUnary();
                // Unary minus always gives a decimal here: "-5" evaluates to decimal -5, while in
                // C# it stays an int, so a later "==" still matches because of the decimal
                // comparison, but the result's type differs from the C# one.
                return new Node { Eval = self => -System.Convert.ToDecimal(operand.Eval(self), CultureInfo.InvariantCulture) };
            }
            if (Peek() == "(") {
                int start = position;
                position++;
                Type castType = TryParseTypeName();
                if (castType != null && Accept(")") && position < tokens.Count && StartsOperand(tokens[position])) {
                    Node operand = ParseUnary();
                    // The cast only records the type, which steers later member and indexer
                    // lookup. The value passes through unchanged and is never checked or
                    // converted. A C# cast would throw on a type that does not match and would
                    // convert between numeric types.
                    return new Node { Eval = operand.Eval, StaticType = castType };
                }
                position = start;
            }
            return ParsePostfix();
        }
        private Node ParsePostfix() {
            Node current = ParsePrimary();
            while (true) {
                if (Accept(".")) {
                    string name = Next();
                    Node target = current;
                    current = new Node { Eval = self => GetMember(target.Eval(self), name, target.StaticType) };
                }
                else if (Accept("[")) {
                    Node target = current, index = ParseConditional();
                    Expect("]");
                    current = new Node { Eval = self => GetItem(target.Eval(self), index.Eval(self), target.StaticType) };
                }
                else {
                    return current;
                }
            }
        }
        private Node ParsePrimary() {
            string token = Next();
            if (token == "(") {
                Node inner = ParseConditional();
                Expect(")");
                return inner;
            }
            if (token == "this") return new Node { Eval = self => self };
            if (token == "null") return new Node { Eval = self => null };
            if (token == "true") return new Node { Eval = self => true };
            if (token == "false") return new Node { Eval = self => false };
            if (token[0] == '"') {
                string value = token.Substring(1);
                return new Node { Eval = self => value };
            }
            if (char.IsDigit(token[0])) {
                object number = token.Contains(".") ? (object)decimal.Parse(token, CultureInfo.InvariantCulture) : int.Parse(token, CultureInfo.InvariantCulture);
                return new Node { Eval = self => number };
            }
            string name = token;
            Lazy<Type> type = new Lazy<Type>(() => ResolveType(name));
            return new Node {
                Eval = self => {
                    ModelNode node = ModelNode.GetReal(self);
                    if (node != null && (node.Kind.IsKey(name) || node.Kind.FindProperty(name) != null || typeof(IModelNode).GetProperty(name) != null)) {
                        return GetMember(self, name, null);
                    }
                    return type.Value != null ? new TypeReference { Type = type.Value } : GetMember(self, name, null);
                }
            };
        }
        private Type ParseTypeName() {
            Type type = TryParseTypeName();
            if (type == null) throw new FormatException(string.Format("Unknown type in the model value expression '{0}'.", text));
            return type;
        }
        private Type TryParseTypeName() {
            if (position >= tokens.Count || !IsIdentifier(tokens[position]) || tokens[position] == "this") return null;
            StringBuilder name = new StringBuilder(Next());
            while (Peek() == "." && position + 1 < tokens.Count && IsIdentifier(tokens[position + 1])) {
                position++;
                name.Append('.').Append(Next());
            }
            List<Type> arguments = new List<Type>();
            if (Accept("<")) {
                do {
                    Type argument = TryParseTypeName();
                    if (argument == null) return null;
                    arguments.Add(argument);
                } while (Accept(","));
                if (!Accept(">")) return null;
            }
            Type type = ResolveType(arguments.Count == 0 ? name.ToString() : name + "`" + arguments.Count);
            return type == null || arguments.Count == 0 ? type : type.MakeGenericType(arguments.ToArray());
        }
        private static bool StartsOperand(string token) {
            return IsIdentifier(token) || token == "(" || token[0] == '"' || char.IsDigit(token[0]) || token == "!";
        }
        private static bool IsIdentifier(string token) {
            return (char.IsLetter(token[0]) || token[0] == '_') && token != "is" && token != "as" && token != "null" && token != "true" && token != "false";
        }
        private string Peek() {
            return position < tokens.Count ? tokens[position] : null;
        }
        private string Next() {
            if (position >= tokens.Count) throw new FormatException(string.Format("Unexpected end of the model value expression '{0}'.", text));
            return tokens[position++];
        }
        private bool Accept(string token) {
            if (Peek() != token) return false;
            position++;
            return true;
        }
        private void Expect(string token) {
            if (!Accept(token)) throw new FormatException(string.Format("'{0}' expected in the model value expression '{1}'.", token, text));
        }
        private void Tokenize() {
            int i = 0;
            while (i < text.Length) {
                char c = text[i];
                if (char.IsWhiteSpace(c)) {
                    i++;
                }
                else if (char.IsLetter(c) || c == '_') {
                    int start = i;
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_')) i++;
                    tokens.Add(text.Substring(start, i - start));
                }
                else if (char.IsDigit(c)) {
                    int start = i;
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.')) i++;
                    tokens.Add(text.Substring(start, i - start));
                }
                else if (c == '"') {
                    StringBuilder value = new StringBuilder("\"");
                    for (i++; i < text.Length && text[i] != '"'; i++) {
                        // A backslash only makes the next character literal, so "\n" yields the
                        // letter n and "\"" yields a quote, whereas in C# "\n" is a newline.
                        if (text[i] == '\\' && i + 1 < text.Length) i++;
                        value.Append(text[i]);
                    }
                    i++;
                    tokens.Add(value.ToString());
                }
                else {
                    string two = i + 1 < text.Length ? text.Substring(i, 2) : null;
                    if (two == "==" || two == "!=" || two == "<=" || two == ">=" || two == "&&" || two == "||") {
                        tokens.Add(two);
                        i += 2;
                    }
                    else {
                        tokens.Add(c.ToString());
                        i++;
                    }
                }
            }
        }
        private Type ResolveType(string name) {
            lock (typesByName) {
                Type result;
                string key = home.FullName + "|" + name;
                if (typesByName.TryGetValue(key, out result)) return result;
                result = DevExpress.Persistent.Base.ReflectionHelper.FindType(name);
                if (result == null) {
                    string simple = name.Substring(name.LastIndexOf('.') + 1);
                    IEnumerable<Assembly> assemblies = new[] { home, typeof(ModelExpression).Assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies());
                    foreach (Assembly assembly in assemblies) {
                        Type[] types;
                        try {
                            types = assembly.GetTypes();
                        }
                        catch (ReflectionTypeLoadException e) {
                            types = e.Types.Where(t => t != null).ToArray();
                        }
                        result = types.FirstOrDefault(t => t.Name == simple && !t.IsNested);
                        if (result != null) break;
                    }
                }
                typesByName[key] = result;
                return result;
            }
        }

        private static object GetMember(object target, string name, Type staticType) {
            if (target == null) {
                return null;
            }
            TypeReference typeReference = target as TypeReference;
            if (typeReference != null) {
                FieldInfo field = typeReference.Type.GetField(name, BindingFlags.Public | BindingFlags.Static);
                if (field != null) return field.GetValue(null);
                PropertyInfo staticProperty = typeReference.Type.GetProperty(name, BindingFlags.Public | BindingFlags.Static);
                return staticProperty == null ? null : staticProperty.GetValue(null, null);
            }
            PropertyInfo property = null;
            if (staticType != null && staticType.IsInterface) {
                property = FindInterfaceProperty(staticType, name, null);
            }
            ModelNode node = ModelNode.GetReal(target);
            if (property == null && node != null) {
                if (node.Kind.IsKey(name)) return node.Id;
                property = typeof(IModelNode).GetProperty(name) ?? node.Kind.FindProperty(name);
            }
            if (property == null) {
                property = target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0)
                    ?? target.GetType().GetInterfaces().Select(i => FindInterfaceProperty(i, name, null)).FirstOrDefault(p => p != null);
            }
            if (property == null) {
                FieldInfo field = target.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
                return field == null ? null : field.GetValue(target);
            }
            return ModelValueConverter.Invoke(property.GetGetMethod(), target, new object[0]);
        }
        private static object GetItem(object target, object index, Type staticType) {
            if (target == null || index == null) {
                return null;
            }
            ModelNode node = ModelNode.GetReal(target);
            IEnumerable<Type> candidates = staticType != null ? new[] { staticType }.Concat(staticType.GetInterfaces())
                : node != null ? node.Kind.Interfaces.Reverse() : new[] { target.GetType() }.Concat(target.GetType().GetInterfaces());
            foreach (Type type in candidates) {
                PropertyInfo item = FindInterfaceProperty(type, "Item", index.GetType());
                if (item != null) {
                    return ModelValueConverter.Invoke(item.GetGetMethod(), target, new[] { index });
                }
            }
            IList list = target as IList;
            return list != null && index is int ? list[(int)index] : null;
        }
        private static PropertyInfo FindInterfaceProperty(Type type, string name, Type indexType) {
            foreach (Type candidate in new[] { type }.Concat(type.GetInterfaces())) {
                foreach (PropertyInfo property in candidate.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
                    ParameterInfo[] parameters = property.GetIndexParameters();
                    if (property.Name == name && (indexType == null ? parameters.Length == 0 : parameters.Length == 1 && parameters[0].ParameterType.IsAssignableFrom(indexType))) {
                        return property;
                    }
                }
            }
            return null;
        }
        private static bool IsTrue(object value) {
            // Any value that is not a bool, null included, counts as false, so a member path that
            // runs into null makes a condition false instead of failing as in C#.
            return value is bool && (bool)value;
        }
        private static bool AreEqual(object left, object right) {
            if (left == null || right == null) {
                return left == null && right == null;
            }
            if (IsNumber(left) && IsNumber(right)) {
                return System.Convert.ToDecimal(left, CultureInfo.InvariantCulture) == System.Convert.ToDecimal(right, CultureInfo.InvariantCulture);
            }
            return left.Equals(right);
        }
        private static bool Compare(string op, object left, object right) {
            if (left == null || right == null) {
                return false;
            }
            int result = System.Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(System.Convert.ToDecimal(right, CultureInfo.InvariantCulture));
            switch (op) {
                case "<": return result < 0;
                case ">": return result > 0;
                case "<=": return result <= 0;
                default: return result >= 0;
            }
        }
        private static bool IsNumber(object value) {
            return value is int || value is long || value is decimal || value is double || value is float || value is short || value is byte;
        }
    }
}
