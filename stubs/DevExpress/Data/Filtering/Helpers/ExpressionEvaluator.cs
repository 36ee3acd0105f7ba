// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering.Exceptions;

namespace DevExpress.Data.Filtering.Helpers {
    // Evaluates a criteria tree against objects. Property paths are read through the descriptor; "^."
    // steps out of an aggregate or join to the enclosing object.
    public class ExpressionEvaluator {
        readonly EvaluatorContextDescriptor descriptor;
        readonly CriteriaOperator criteria;
        readonly bool caseSensitive;
        readonly List<object> contexts = new List<object>();
        IEnumerable topLevelObjects;

        public ExpressionEvaluator(EvaluatorContextDescriptor descriptor, CriteriaOperator criteria)
            : this(descriptor, criteria, false) { }
        public ExpressionEvaluator(EvaluatorContextDescriptor descriptor, CriteriaOperator criteria, bool caseSensitive) {
            this.descriptor = descriptor;
            this.criteria = criteria;
            this.caseSensitive = caseSensitive;
        }

        public object Evaluate(object theObject) {
            contexts.Clear();
            contexts.Add(theObject);
            return Eval(criteria);
        }
        public bool Fit(object theObject) {
            if (ReferenceEquals(criteria, null)) return true;
            return IsTrue(Evaluate(theObject));
        }
        public IList Filter(IEnumerable objects) {
            return objects.Cast<object>().Where(Fit).ToList();
        }
        // Evaluates an expression whose top-level aggregates (e.g. "Count()") run over the given objects.
        public object EvaluateOnObjects(IEnumerable objects) {
            topLevelObjects = objects;
            try {
                return Evaluate(null);
            }
            finally {
                topLevelObjects = null;
            }
        }

        static bool IsTrue(object value) {
            return value is bool ? (bool)value : value != null && Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        object Eval(CriteriaOperator op) {
            if (ReferenceEquals(op, null)) return null;
            OperandValue value = op as OperandValue;
            if (value != null) return value.Value;
            OperandProperty property = op as OperandProperty;
            if (property != null) return GetPropertyValue(property.PropertyName);
            GroupOperator group = op as GroupOperator;
            if (group != null) return EvalGroup(group);
            BinaryOperator binary = op as BinaryOperator;
            if (binary != null) return EvalBinary(binary);
            UnaryOperator unary = op as UnaryOperator;
            if (unary != null) return EvalUnary(unary);
            InOperator inOperator = op as InOperator;
            if (inOperator != null) {
                object left = Eval(inOperator.LeftOperand);
                return inOperator.Operands.Any(o => EvalHelper.AreEqual(left, Eval(o), caseSensitive));
            }
            BetweenOperator between = op as BetweenOperator;
            if (between != null) {
                object test = Eval(between.TestExpression);
                return EvalHelper.Compare(test, Eval(between.BeginExpression), caseSensitive) >= 0
                    && EvalHelper.Compare(test, Eval(between.EndExpression), caseSensitive) <= 0;
            }
            FunctionOperator function = op as FunctionOperator;
            if (function != null) return EvalFunction(function);
            AggregateOperand aggregate = op as AggregateOperand;
            if (aggregate != null) {
                IEnumerable items = aggregate.IsTopLevel ? topLevelObjects : GetCollection(aggregate.CollectionProperty.PropertyName);
                if (aggregate.IsTopLevel && items == null) throw new InvalidOperationException("A top-level aggregate needs a set of objects: " + aggregate);
                return EvalAggregate(items, aggregate.Condition, aggregate.AggregateType, aggregate.AggregatedExpression);
            }
            JoinOperand join = op as JoinOperand;
            if (join != null) {
                object source = contexts.FirstOrDefault(c => c != null);
                return EvalAggregate(descriptor.GetQueryContexts(source, join.JoinTypeName), join.Condition, join.AggregateType, join.AggregatedExpression);
            }
            throw new NotSupportedException("Unknown criteria operator: " + op.GetType().Name);
        }

        object GetPropertyValue(string path) {
            int level = 0;
            while (path.StartsWith("^.")) {
                level++;
                path = path.Substring(2);
            }
            if (level >= contexts.Count) throw new InvalidPropertyPathException("No enclosing object for '^.' in " + criteria);
            object current = contexts[level];
            foreach (string part in path.Split('.')) {
                if (current == null) return null;
                current = descriptor.GetPropertyValue(current, part);
            }
            return current;
        }
        IEnumerable GetCollection(string path) {
            int dot = path.LastIndexOf('.');
            if (dot < 0 && !path.StartsWith("^")) return descriptor.GetCollectionContexts(contexts[0], path);
            object owner = GetPropertyValue(path.Substring(0, dot) + ".This");
            return owner == null ? null : descriptor.GetCollectionContexts(owner, path.Substring(dot + 1));
        }

        object EvalGroup(GroupOperator group) {
            bool isAnd = group.OperatorType == GroupOperatorType.And;
            bool any = false;
            foreach (CriteriaOperator operand in group.Operands) {
                if (ReferenceEquals(operand, null)) continue;
                any = true;
                bool result = IsTrue(Eval(operand));
                if (isAnd && !result) return false;
                if (!isAnd && result) return true;
            }
            return isAnd || !any;
        }

        object EvalBinary(BinaryOperator binary) {
            object left = Eval(binary.LeftOperand);
            object right = Eval(binary.RightOperand);
            int? compare;
            switch (binary.OperatorType) {
                case BinaryOperatorType.Equal: return EvalHelper.AreEqual(left, right, caseSensitive);
                case BinaryOperatorType.NotEqual: return !EvalHelper.AreEqual(left, right, caseSensitive);
                case BinaryOperatorType.Like: return EvalHelper.Like(left, right, caseSensitive);
                case BinaryOperatorType.Greater: compare = EvalHelper.Compare(left, right, caseSensitive); return compare > 0;
                case BinaryOperatorType.Less: compare = EvalHelper.Compare(left, right, caseSensitive); return compare < 0;
                case BinaryOperatorType.GreaterOrEqual: compare = EvalHelper.Compare(left, right, caseSensitive); return compare >= 0;
                case BinaryOperatorType.LessOrEqual: compare = EvalHelper.Compare(left, right, caseSensitive); return compare <= 0;
                default: return EvalHelper.Arithmetic(binary.OperatorType, left, right);
            }
        }

        object EvalUnary(UnaryOperator unary) {
            object value = Eval(unary.Operand);
            switch (unary.OperatorType) {
                case UnaryOperatorType.IsNull: return value == null || value is DBNull;
                case UnaryOperatorType.Not: return !IsTrue(value);
                case UnaryOperatorType.Plus: return value;
                case UnaryOperatorType.Minus: return value == null ? null : EvalHelper.Arithmetic(BinaryOperatorType.Minus, 0, value);
                default: return value == null ? null : EvalHelper.Arithmetic(BinaryOperatorType.BitwiseXor, value, -1);
            }
        }

        object EvalAggregate(IEnumerable items, CriteriaOperator condition, Aggregate type, CriteriaOperator expression) {
            List<object> values = new List<object>();
            int count = 0;
            if (items != null) {
                foreach (object item in items.Cast<object>().ToList()) {
                    contexts.Insert(0, item);
                    try {
                        if (!ReferenceEquals(condition, null) && !IsTrue(Eval(condition))) continue;
                        count++;
                        if (type == Aggregate.Exists) return true;
                        if (type != Aggregate.Count) values.Add(ReferenceEquals(expression, null) ? item : Eval(expression));
                    }
                    finally {
                        contexts.RemoveAt(0);
                    }
                }
            }
            switch (type) {
                case Aggregate.Exists: return false;
                case Aggregate.Count: return count;
                case Aggregate.Single:
                    if (values.Count > 1) throw new InvalidOperationException("Single() found more than one object.");
                    return values.FirstOrDefault();
            }
            values.RemoveAll(v => v == null);
            if (values.Count == 0) return null;
            switch (type) {
                case Aggregate.Max: return values.Aggregate((a, b) => EvalHelper.CompareForSort(a, b) >= 0 ? a : b);
                case Aggregate.Min: return values.Aggregate((a, b) => EvalHelper.CompareForSort(a, b) <= 0 ? a : b);
            }
            object sum = values.Aggregate((a, b) => EvalHelper.Arithmetic(BinaryOperatorType.Plus, a, b));
            if (type == Aggregate.Sum) return sum;
            return sum is decimal ? (object)((decimal)sum / values.Count) : Convert.ToDouble(sum, CultureInfo.InvariantCulture) / values.Count;
        }

        object EvalFunction(FunctionOperator function) {
            CriteriaOperatorCollection operands = function.Operands;
            if (function.OperatorType == FunctionOperatorType.Iif) {
                for (int i = 0; i + 1 < operands.Count; i += 2) {
                    if (IsTrue(Eval(operands[i]))) return Eval(operands[i + 1]);
                }
                return operands.Count % 2 == 1 ? Eval(operands[operands.Count - 1]) : null;
            }
            if (function.OperatorType == FunctionOperatorType.Custom) {
                string name = Convert.ToString(Eval(operands[0]), CultureInfo.InvariantCulture);
                ICustomFunctionOperator custom = CriteriaOperator.GetCustomFunction(name);
                if (custom == null) throw new InvalidOperationException("The custom function '" + name + "' is not registered.");
                return custom.Evaluate(operands.Skip(1).Select(Eval).ToArray());
            }
            object[] args = operands.Select(Eval).ToArray();
            return StandardFunctions.Evaluate(function.OperatorType, args);
        }
    }
}
