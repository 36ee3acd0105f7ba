// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    public enum ImageEditorMode { PictureEdit, DropDownPictureEdit, PopupPictureEdit }

    // How an image member is edited in list and detail views.
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ImageEditorAttribute : Attribute {
        public ImageEditorMode ListViewImageEditorMode { get; set; }
        public int ListViewImageEditorCustomHeight { get; set; }
        public ImageEditorMode DetailViewImageEditorMode { get; set; }
    }
}
