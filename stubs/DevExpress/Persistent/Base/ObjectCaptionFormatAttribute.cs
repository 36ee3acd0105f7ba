// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // The format of an object's caption, e.g. "{0:Name}".
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class ObjectCaptionFormatAttribute : Attribute {
        public ObjectCaptionFormatAttribute(string formatString) {
            FormatString = formatString;
        }
        public string FormatString { get; private set; }
    }
}
