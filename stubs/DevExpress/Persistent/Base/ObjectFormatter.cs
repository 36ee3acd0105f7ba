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

    // Replaces each {MemberPath} in a format with the member's value, e.g. "{Name} ({Owner.Name})".
    public static class ObjectFormatter {
        private static readonly Regex placeholder = new Regex(@"\{([^{}]+)\}");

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
                values[i] = Convert.ToString(GetValue(obj, matches[i].Groups[1].Value));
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
