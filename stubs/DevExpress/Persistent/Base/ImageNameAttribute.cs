// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property | AttributeTargets.Field)]
    public class ImageNameAttribute : Attribute {
        public ImageNameAttribute(string imageName) {
            ImageName = imageName;
        }
        public string ImageName { get; private set; }
    }
}
