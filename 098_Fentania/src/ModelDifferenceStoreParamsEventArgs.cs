/*
 * Builds a context id from segments added by event handlers. Each segment is kept in a sorted
 * list, and ContextId joins them with no separator. The obsolete members forward to AddContext and
 * ContextId.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.Persistent.Base;

namespace Fentania
{
    public class ModelDifferenceStoreParamsEventArgs : EventArgs
    {
        private readonly List<string> _segmentList = new List<string>();
        private readonly StringBuilder _contextBuilder = new StringBuilder();

        public void AddContext(string context)
        {
            _segmentList.Add(context);
            // Sorting on every add makes the id independent of the order in which handlers add
            // segments. Adding "b" then "a" gives "ab"; duplicates are kept, so adding "a" twice
            // gives "aa".
            _segmentList.Sort();
        }

        [Obsolete("Use AddContext(string) instead.")]
        public void ExtendCode(string code)
        {
            AddContext(code);
        }

        public string ContextId
        {
            get
            {
                // The builder is reused, so it is cleared before each rebuild; with no segments
                // the id is empty.
                _contextBuilder.Clear();
                foreach (var segment in _segmentList)
                {
                    _contextBuilder.Append(segment);
                }
                return _contextBuilder.ToString();
            }
        }

        [Obsolete("Use ContextId instead.")]
        public string Code
        {
            get { return ContextId; }
        }
    }
}
