// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Persistent.Base {
    public enum EmptyEntriesMode { Default, RemoveDelimeterWhenEntryIsEmpty }

    public class CustomGetValueEventArgs : HandledEventArgs {
        public CustomGetValueEventArgs(object obj, string memberPath) {
            Object = obj;
            MemberPath = memberPath;
        }
        public object Object { get; private set; }
        public string MemberPath { get; private set; }
        public object Value { get; set; }
    }

    // Replaces each {MemberPath} (or {0:MemberPath}) in a format with the member's value, e.g. "{Name} ({0:Owner.Name})".
    // As a format provider, "{0:Owner.Name}" in String.Format gives the member's value of argument 0.
    public class ObjectFormatter : IFormatProvider, ICustomFormatter {
        private static readonly Regex placeholder = new Regex(@"\{(?:0:)?([^{}]+)\}");

        public object GetFormat(Type formatType) {
            return formatType == typeof(ICustomFormatter) ? this : null;
        }
        string ICustomFormatter.Format(string format, object arg, IFormatProvider formatProvider) {
            return string.IsNullOrEmpty(format) ? Convert.ToString(arg) : FormatEntry(arg, format);
        }

        public static event EventHandler<CustomGetValueEventArgs> CustomGetValue;

        public static string Format(string format, object obj) {
            return Format(format, obj, EmptyEntriesMode.Default);
        }

        // In RemoveDelimeterWhenEntryIsEmpty mode the text between an empty entry and the next
        // entry is dropped (for the last entry, the text before it), so "{First} {Last}" with an
        // empty First gives "Last".
        public static string Format(string format, object obj, EmptyEntriesMode mode) {
            if (string.IsNullOrEmpty(format)) return format;
            MatchCollection matches = placeholder.Matches(format);
            if (matches.Count == 0) return format;
            string[] values = new string[matches.Count];
            for (int i = 0; i < matches.Count; i++)
                values[i] = FormatEntry(obj, matches[i].Groups[1].Value);
            StringBuilder result = new StringBuilder();
            int position = 0;
            bool dropNextDelimiter = false;
            for (int i = 0; i < matches.Count; i++) {
                string literal = format.Substring(position, matches[i].Index - position);
                bool empty = mode == EmptyEntriesMode.RemoveDelimeterWhenEntryIsEmpty && values[i].Length == 0;
                bool dropLiteral = dropNextDelimiter || (empty && i == matches.Count - 1 && i > 0);
                if (!dropLiteral || i == 0) result.Append(literal);
                result.Append(values[i]);
                dropNextDelimiter = empty;
                position = matches[i].Index + matches[i].Length;
            }
            result.Append(format.Substring(position));
            return result.ToString();
        }

        // An entry is a member path, optionally followed by ':' and the value's format, e.g. "Date:dd.MM.yyyy".
        private static string FormatEntry(object obj, string entry) {
            int colon = entry.IndexOf(':');
            object value = GetValue(obj, colon < 0 ? entry : entry.Substring(0, colon));
            IFormattable formattable = value as IFormattable;
            return colon >= 0 && formattable != null ? formattable.ToString(entry.Substring(colon + 1), null) : Convert.ToString(value);
        }

        private static object GetValue(object obj, string memberPath) {
            CustomGetValueEventArgs args = new CustomGetValueEventArgs(obj, memberPath);
            if (CustomGetValue != null) {
                CustomGetValue(null, args);
                if (args.Handled) return args.Value;
            }
            object value = obj;
            foreach (string name in memberPath.Split('.')) {
                if (value == null) return null;
                PropertyDescriptor property = TypeDescriptor.GetProperties(value)[name.Trim()];
                if (property == null) return null;
                value = property.GetValue(value);
            }
            return value;
        }
    }
}
