// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.DC;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;

namespace DevExpress.ExpressApp {
    // An object's handle ("<type full name>(<key>)") names it across requests.
    public static class ObjectSpaceHandleExtensions {
        public static string GetObjectHandle(this IObjectSpace objectSpace, object obj) {
            return obj == null ? null : obj.GetType().FullName + "(" + objectSpace.GetKeyValueAsString(obj) + ")";
        }
        public static object GetObjectByHandle(this IObjectSpace objectSpace, string handle) {
            int open = handle.IndexOf('(');
            ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(handle.Substring(0, open));
            string key = handle.Substring(open + 1, handle.Length - open - 2);
            return typeInfo == null ? null : objectSpace.GetObjectByKey(typeInfo.Type, objectSpace.GetObjectKey(typeInfo.Type, key));
        }
    }

    // The collection source of a lookup editor's list (the lookup property's objects).
    public class LookupEditPropertyCollectionSource : PropertyCollectionSource {
        public LookupEditPropertyCollectionSource(IObjectSpace objectSpace, Type masterObjectType, object masterObject, IMemberInfo memberInfo)
            : base(objectSpace, masterObjectType, masterObject, memberInfo) {
        }
    }
}

namespace DevExpress.ExpressApp.Web.Layout {
    // A panel of a card or layout item (a <div>).
    public class CustomPanel : Panel {
    }
}

namespace DevExpress.ExpressApp.Web.Controls {
    // An image beside a label.
    public class ASPxImageLabelControl : WebControl, INamingContainer {
        private readonly ASPxImage image = new ASPxImage();
        private readonly ASPxLabel label = new ASPxLabel();
        public ASPxImageLabelControl() : base(HtmlTextWriterTag.Span) {
            Image = new ImageProperties();
            ShowImage = true;
        }
        public bool ShowImage { get; set; }
        public ImageProperties Image { get; private set; }
        public ASPxLabel Label { get { return label; } }
        public string Text {
            get { return label.Text; }
            set { label.Text = value; }
        }
        protected override void CreateChildControls() {
            Controls.Clear();
            Controls.Add(image);
            Controls.Add(label);
        }
        protected override void Render(HtmlTextWriter writer) {
            EnsureChildControls();
            image.ImageUrl = ShowImage ? Image.Url : null;
            base.Render(writer);
        }
    }
}
