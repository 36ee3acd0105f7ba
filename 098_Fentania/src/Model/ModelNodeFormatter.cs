/*
 * Formats a ModelNode by reading the model value named by the format string and returning its
 * text. In every other case it falls back to string.Format.
 */
using System;
using DevExpress.ExpressApp.Model.Core;

namespace Fentania.Model {
    public class ModelNodeFormatter : IFormatProvider, ICustomFormatter {
        #region IFormatProvider Members
        public object GetFormat(Type formatType) {
            // Only an ICustomFormatter request is answered, so other format lookups made with this
            // provider get null.
            if(formatType != typeof(ICustomFormatter)) {
                return null;
            }
            return this;
        }
        #endregion
        #region ICustomFormatter Members
        public string Format(string format, object arg, IFormatProvider formatProvider) {
            ModelNode node = arg as ModelNode;
            if(node == null) {
                // The fallback treats format as a composite format string; for example, format
                // "Caption" with the argument 5 returns "Caption", because the text has no
                // placeholders.
                return string.Format(format, arg);
            }
            // The format string is used as the model property name, so format "Caption" returns
            // node.GetValue("Caption").ToString().
            object result = node.GetValue(format);
            if(result == null) {
                return string.Format(format, arg);
            }
            return result.ToString();
        }
        #endregion
    }
}
