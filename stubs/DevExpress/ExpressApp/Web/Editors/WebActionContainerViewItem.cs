// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;

namespace DevExpress.ExpressApp.Web.Editors {
    // The web action container item: its actions as the items of an action container holder.
    public class WebActionContainerViewItem : ActionContainerViewItem {
        public WebActionContainerViewItem(IModelActionContainerViewItem model, Type objectType) : base(model, objectType) {
        }
        protected override object CreateControlCore() {
            ActionContainerHolder holder = new ActionContainerHolder { ID = Id, Categories = ContainerId };
            foreach (ActionBase action in Actions) holder.Register(action);
            return holder;
        }
        public override void Register(ActionBase action) {
            base.Register(action);
            ActionContainerHolder holder = Control as ActionContainerHolder;
            if (holder != null) holder.Register(action);
        }
    }
}
