/*
 * Evaluates parameter text against a context object: text that begins with "=" is passed to
 * FentaniaObjectFormatter without the "=", and other text is returned as it is.
 */
using System;
using DevExpress.ExpressApp;
using Fentania.BC.DynamicProperties;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Parameters {
    public class ParametersHelper {
        /// <summary>
        /// Runs on first use of the class and hooks the formatter, so a calculated parameter
        /// indexed by either value column name yields its value for the current object.
        /// </summary>
        static ParametersHelper() {
            FentaniaObjectFormatter.CustomGetListItemValue += FentaniaObjectFormatter_CustomGetListItemValue;
        }

        private static void FentaniaObjectFormatter_CustomGetListItemValue(object sender, FentaniaObjectFormatter.CustomGetListItemValueEventArgs e) {
            if (!(e.ListOwner is ICalculatedParameter) || (e.Index != "Значение" && e.Index != "Value")) return;
            e.Value = ((ICalculatedParameter)e.ListOwner)[e.Object];
            e.Handled = true;
        }

        public static Object CalculateValue(ICalculatedParameter param, Object context) {
            if (param == null) throw new ArgumentNullException("param");
            return CalculateValue(param.Value as string, context);
        }

        public static Object CalculateValue(String format, Object context) {
            // A null context gives null, even for plain text.
            if (context == null) return null;
            if (string.IsNullOrEmpty(format)) return format;
            // For example, "  =Name" formats "Name", while "Name" is returned unchanged.
            var result = (format.Trim().StartsWith("=") ? FentaniaObjectFormatter.Format(format.TrimStart().Substring(1), context) : format);
            Tracing.Tracer.LogVerboseText("Calculate format '{0}', context '{1}': '{2}'", format, context, result ?? "null");
            return result;
        }
    }
}
