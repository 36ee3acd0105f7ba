// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // Names the property of a class that holds its attached file.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class FileAttachmentAttribute : Attribute {
        public FileAttachmentAttribute(string fileDataPropertyName) {
            FileDataPropertyName = fileDataPropertyName;
        }
        public string FileDataPropertyName { get; private set; }
    }
}
