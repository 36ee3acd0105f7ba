// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;

namespace DevExpress.Data.Filtering.Exceptions {
    [Serializable]
    public class CriteriaParserException : Exception {
        public CriteriaParserException(string message) : base(message) { }
        public CriteriaParserException(string message, int position) : base(message) {
            Position = position;
        }
        // Line (0-based) and column (1-based) of the failing character; at the end, of the last one.
        public CriteriaParserException(string message, int position, string text) : this(message, position) {
            int at = Math.Max(0, Math.Min(position, (text ?? string.Empty).Length - 1));
            int lineStart = text == null || at == 0 ? 0 : text.LastIndexOf('\n', at - 1) + 1;
            Line = text == null ? 0 : text.Take(lineStart).Count(c => c == '\n');
            Column = at - lineStart + 1;
        }
        public int Position { get; private set; }
        public int Line { get; private set; }
        public int Column { get; private set; }
    }
}
