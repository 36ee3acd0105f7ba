// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Data.Filtering.Exceptions {
    [Serializable]
    public class CriteriaParserException : Exception {
        public CriteriaParserException(string message) : base(message) { }
        public CriteriaParserException(string message, int position) : base(message) {
            Position = position;
        }
        public int Position { get; private set; }
    }
}
