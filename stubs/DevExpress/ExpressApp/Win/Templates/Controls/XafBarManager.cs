// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraBars;

namespace DevExpress.ExpressApp.Win.Templates.Controls {
    // The bar manager of a template; Model is the node its bar customizations are kept in.
    public class XafBarManager : BarManager {
        public XafBarManager() {
        }
        public XafBarManager(IContainer container) : base(container) {
        }
        public IModelNode Model { get; set; }
    }
}
