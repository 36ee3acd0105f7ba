// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // Captions a boolean property shows for true and false.
    [AttributeUsage(AttributeTargets.Property)]
    public class CaptionsForBoolValuesAttribute : Attribute {
        public CaptionsForBoolValuesAttribute(string trueCaption, string falseCaption) {
            TrueCaption = trueCaption;
            FalseCaption = falseCaption;
        }
        public string TrueCaption { get; private set; }
        public string FalseCaption { get; private set; }
    }
}
