// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Drawing;

namespace DevExpress.ExpressApp {
    public abstract class ViewParameters {
        protected ViewParameters(IObjectSpace objectSpace, Type objectType, string viewId) {
            ObjectSpace = objectSpace;
            ObjectType = objectType;
            ViewId = viewId;
        }
        public IObjectSpace ObjectSpace { get; private set; }
        public Type ObjectType { get; private set; }
        public string ViewId { get; private set; }
        public object ObjectKey { get; set; }
        public Point ScrollPosition { get; set; }
    }

    public class ListViewParameters : ViewParameters {
        public ListViewParameters(IObjectSpace objectSpace, Type objectType, string viewId) : base(objectSpace, objectType, viewId) {
        }
    }

    public class DetailViewParameters : ViewParameters {
        public DetailViewParameters(IObjectSpace objectSpace, Type objectType, string viewId) : base(objectSpace, objectType, viewId) {
        }
    }
}
