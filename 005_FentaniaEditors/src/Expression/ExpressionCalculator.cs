using System.Collections.Generic;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace Fentania.Editors.Expression
{
    /// <summary>
    /// Evaluates an expression editor's expression against an object (null for none). Parameters
    /// written as @Name (or [@Name]) take their values from the dictionary, keyed with or without "@".
    /// </summary>
    public static class ExpressionCalculator
    {
        public static object GetValue(string expression, object obj, Dictionary<string, object> parameters)
        {
            var values = new List<object>();
            if (parameters != null)
            {
                expression = Regex.Replace(expression, @"\[?@(\w+)\]?", m =>
                {
                    object value;
                    if (!parameters.TryGetValue(m.Groups[1].Value, out value) && !parameters.TryGetValue("@" + m.Groups[1].Value, out value)) return m.Value;
                    values.Add(value);
                    return "?";
                });
            }
            CriteriaOperator criteria = CriteriaOperator.Parse(expression, values.ToArray());
            var descriptor = new EvaluatorContextDescriptorDefault(obj != null ? obj.GetType() : typeof(object));
            return new ExpressionEvaluator(descriptor, criteria).Evaluate(obj);
        }
    }
}
