/*
 * Field attribute holding a local-context string, which ObjectSetPersistentOwnerHelper copies into
 * an ObjectSet's LocalContext when non-empty.
 */
namespace Fentania {
    using System;

    [AttributeUsage(AttributeTargets.Field)]
    public class LocalContextAttribute : Attribute {
        readonly string _localContext = string.Empty;

        public LocalContextAttribute(string localContext) {
            _localContext = localContext;
        }
        public string LocalContext {
            get { return _localContext; }
        }
    }
}
