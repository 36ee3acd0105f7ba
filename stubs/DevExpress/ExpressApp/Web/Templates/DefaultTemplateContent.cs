// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.Generic;
using System.Web.UI;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Web.Templates.Controls;

namespace DevExpress.ExpressApp.Web.Templates {
    // The plain window template: the navigation, the view's caption, the last error, the actions as
    // buttons (every category no other container takes; not drawn once SetVisible(false) hides them) and the view.
    public class DefaultTemplateContent : TemplateContent, IWindowTemplate, ISupportActionsToolbarVisibility {
        private ViewSiteControl viewSite;
        private ActionContainerHolder actions;

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            Controls.Add(new LiteralControl("<div class=\"XafWindow\">"));
            Controls.Add(new ActionContainerHolder { ID = "Navigation", Categories = "ViewsNavigation;ViewsHistoryNavigation", ContainerStyle = ActionContainerStyle.Links, CssClass = "Navigation" });
            Controls.Add(new LiteralControl("<h2>"));
            Controls.Add(new ViewCaptionControl { ID = "Caption" });
            Controls.Add(new LiteralControl("</h2>"));
            Controls.Add(new ErrorInfoControl { ID = "ErrorInfo" });
            actions = new ActionContainerHolder { ID = "Actions", CssClass = "Actions" };
            Controls.Add(actions);
            viewSite = new ViewSiteControl { ID = "ViewSite" };
            Controls.Add(viewSite);
            Controls.Add(new LiteralControl("</div>"));
        }
        public override object ViewSiteControl {
            get {
                EnsureInitialized();
                return viewSite;
            }
        }
        public override IActionContainer DefaultContainer {
            get {
                EnsureInitialized();
                return actions;
            }
        }
        public ICollection<IActionContainer> GetContainers() {
            EnsureInitialized();
            return FindActionContainers(this);
        }
        public void SetView(View view) {
            EnsureInitialized();
        }
        public void SetVisible(bool isVisible) {
            EnsureInitialized();
            actions.Visible = isVisible;
        }
        public bool IsSizeable { get; set; }
        public void SetCaption(string caption) {
        }
        public void Close() {
        }
    }
}
