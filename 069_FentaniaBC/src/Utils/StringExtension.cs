/*
 * Reverses a string one UTF-16 char at a time, so "abc" becomes "cba". FentaniaObjectFormatter
 * uses it to pair closing braces from the right.
 */
using System;
using System.Linq;
using System.Text;

namespace Fentania.BC.Utils {
    public static class StringExtension {
        public static string Reverse(this string s) {
            StringBuilder builder = new StringBuilder();
            foreach (char c in s.ToCharArray().Reverse()) {
                builder.Append(c);
            }
            return builder.ToString();
        }
    }
}
