// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.FileAttachments.Web {
    // A file reference shown by its file name (no upload here).
    public class FileDataPropertyEditor : ASPxPropertyEditor {
        public FileDataPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) {
        }
        protected override bool CanEditValueType {
            get { return false; }
        }
        protected override string GetPropertyDisplayValue() {
            return PropertyValue is IFileData ? PropertyValue.ToString() : string.Empty;
        }
    }
}
