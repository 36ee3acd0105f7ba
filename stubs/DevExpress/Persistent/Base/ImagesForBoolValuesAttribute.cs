// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // Image names a boolean property shows for true and false.
    [AttributeUsage(AttributeTargets.Property)]
    public class ImagesForBoolValuesAttribute : Attribute {
        public ImagesForBoolValuesAttribute(string imageForTrue, string imageForFalse) {
            ImageForTrue = imageForTrue;
            ImageForFalse = imageForFalse;
        }
        public string ImageForTrue { get; private set; }
        public string ImageForFalse { get; private set; }
    }
}
