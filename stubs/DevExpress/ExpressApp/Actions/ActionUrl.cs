// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Actions {
    [ToolboxItem(true)]
    public class ActionUrl : ActionBase {
        public ActionUrl() {
        }
        public ActionUrl(IContainer container) : base(container) {
        }
        public ActionUrl(Controller owner, string id, string category) : base(owner, id, category) {
        }
        public ActionUrl(Controller owner, string id, PredefinedCategory category) : base(owner, id, category) {
        }
        public string UrlFormatString { get; set; }
        public string UrlFieldName { get; set; }
        public string TextFormatString { get; set; }
        public string TextFieldName { get; set; }
    }
}
