/*
 * Collects code fragments from event handlers and exposes them joined as one string. The list is
 * re-sorted after each addition, so Code does not depend on the order the handlers ran in.
 * Duplicates are kept.
 */
namespace Fentania {
    using System;
    using System.Collections.Generic;
    using System.Text;

    public class CustomizeModelDifferenceStoreParamsEventArgs : EventArgs {
        private readonly List<string> _codeList = new List<string>();
        public void ExtendCode(string code) {
            _codeList.Add(code);
            _codeList.Sort();
        }

        private readonly StringBuilder _codeBuilder = new StringBuilder();
        public string Code {
            get {
                _codeBuilder.Clear();
                foreach (string str in _codeList) {
                    _codeBuilder.Append(str);
                }
                return _codeBuilder.ToString();
            }
        }
    }
}
