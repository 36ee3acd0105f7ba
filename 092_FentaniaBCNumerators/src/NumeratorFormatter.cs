using System;
using System.Globalization;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Numerators
{
    /// <summary>
    /// Форматирует шаблон номера: "{0:&lt;INDEX&gt;,000}" дает следующий индекс нумератора в формате "000",
    /// другие элементы, например "{0:Customer.Name}", дают значение свойства объекта.
    /// </summary>
    public class NumeratorFormatter : IFormatProvider, ICustomFormatter
    {
        private readonly NumeratorBase numerator;
        private readonly ICustomFormatter objectFormatter = new ObjectFormatter();

        public NumeratorFormatter(NumeratorBase numerator)
        {
            if (numerator == null)
                throw new ArgumentNullException("numerator");
            this.numerator = numerator;
        }

        public object GetFormat(Type formatType)
        {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }

        public String Format(String format, object arg, IFormatProvider formatProvider)
        {
            if (format == null || !format.StartsWith(NumeratorBase.IndexTemplate, StringComparison.Ordinal))
                return objectFormatter.Format(format, arg, formatProvider);

            // Whatever follows "<INDEX>," is the numeric format of the index.
            var indexFormat = format.Substring(NumeratorBase.IndexTemplate.Length).TrimStart(',');
            return numerator.GetNextIndex(arg).ToString(indexFormat, CultureInfo.CurrentCulture);
        }
    }
}
