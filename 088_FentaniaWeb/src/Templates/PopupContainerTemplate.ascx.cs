/*
 * Builds a popup frame template in code. FrameworkInitialize nests an action container holder
 * inside an update panel, inside a view site control, wrapped in a styled div. Initialize creates
 * a context menu for the Edit, RecordEdit and ListView categories and adds its containers to the
 * template's container list. GetContainers, RegisterActionContainers and
 * UnregisterActionContainers work on that list. SetView stores the view, builds the context menu's
 * controls for it and raises ViewChanged, so Initialize must run before SetView receives a
 * non-null view.
 */
using System;
using System.Linq;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Templates.ActionContainers;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.Web.ASPxMenu;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Layout;
using DevExpress.ExpressApp.Web.SystemModule;
using Fentania.Web.Templates.ActionContainers;
using View = DevExpress.ExpressApp.View;

namespace Fentania.Web.Templates {
    [ParentControlCssClass("NestedFrameControl")]
    public class PopupContainerTemplate : UserControl, IWindowTemplate, IDynamicContainersTemplate, IFrameTemplate, IViewHolder, ISupportViewChanged, IViewSiteTemplate, System.Web.UI.ITemplate {
        protected XafUpdatePanel UpdatePanel;
        protected FentaniaActionContainerHolder ContainerHolder;
        protected DevExpress.ExpressApp.Web.Controls.ViewSiteControl ViewSiteControl1;
        protected XafUpdatePanel XafUpdatePanel1;
        protected FentaniaActionContainerHolder ActionContainerHolder1;

        /// <summary>
        /// GetContainers reports only the containers in this list. The holder built in
        /// CreateContainerHolder is not added to it by this class.
        /// </summary>
        private readonly ActionContainerCollection _actionContainers = new ActionContainerCollection();
        private ContextActionsMenu _contextMenu;
        private View _view;
        private EventHandler<ActionContainersChangedEventArgs> actionContainersChanged;
        private EventHandler<TemplateViewChangedEventArgs> viewChanged;

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Creates the child controls through AddParsedSubObject, the same way parsed markup
            // would add them.
            BuildControls();
        }

        private void BuildControls() {
            IParserAccessor parser = this;
            // The order of these calls is the order in which the children render.
            parser.AddParsedSubObject(new LiteralControl("\r\n<style>\r\ndiv.NestedFrame > div > div \r\n{\r\npadding-left: 2px !important;\r\n}\r\n</style>"));
            parser.AddParsedSubObject(new LiteralControl("\r\n<div class=\"NestedFrame\">\r\n    "));
            parser.AddParsedSubObject(CreateViewSiteControl());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            parser.AddParsedSubObject(new LiteralControl("\r\n</div>\r\n\r\n\r\n"));
        }

        private DevExpress.ExpressApp.Web.Controls.ViewSiteControl CreateViewSiteControl() {
            ViewSiteControl1 = new DevExpress.ExpressApp.Web.Controls.ViewSiteControl();
            ViewSiteControl1.ID = "ViewSiteControl1";
            IParserAccessor parser = ViewSiteControl1;
            parser.AddParsedSubObject(CreateUpdatePanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            return ViewSiteControl1;
        }

        private XafUpdatePanel CreateUpdatePanel() {
            UpdatePanel = new XafUpdatePanel();
            UpdatePanel.ApplyStyleSheetSkin(Page);
            UpdatePanel.ID = "UpdatePanel";
            IParserAccessor parser = UpdatePanel;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(CreateContainerHolder());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            return UpdatePanel;
        }

        private FentaniaActionContainerHolder CreateContainerHolder() {
            ContainerHolder = new FentaniaActionContainerHolder();
            ContainerHolder.ApplyStyleSheetSkin(Page);
            ContainerHolder.ID = "actionContainerHolder";
            // The holder shows the actions of the two semicolon-separated categories as image-only
            // buttons laid out horizontally.
            ContainerHolder.ContainerStyle = DevExpress.ExpressApp.Web.Templates.ActionContainers.ActionContainerStyle.Buttons;
            ContainerHolder.Orientation = ActionContainerOrientation.Horizontal;
            ContainerHolder.PaintStyle = ActionItemPaintStyle.Image;
            ContainerHolder.Categories = "ObjectsCreation;PopupActions";
            // Only ASPxMenu children already in the holder's Controls at this point are
            // right-aligned and stretched to full width. Menus added later keep their defaults.
            foreach(object control in ContainerHolder.Controls) {
                DevExpress.Web.ASPxMenu.ASPxMenu menu = control as DevExpress.Web.ASPxMenu.ASPxMenu;
                if(menu != null) {
                    menu.HorizontalAlign = HorizontalAlign.Right;
                    menu.Width = Unit.Percentage(100d);
                }
            }
            return ContainerHolder;
        }

        protected HttpApplication ApplicationInstance {
            get {
                return Context.ApplicationInstance;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the configured profile is not a
                // DefaultProfile.
                return (System.Web.Profile.DefaultProfile)Context.Profile;
            }
        }


        /// <summary>
        /// Disposes the context menu once and clears the field, so a second Dispose skips it.
        /// </summary>
        public override void Dispose() {
            if(_contextMenu != null) {
                _contextMenu.Dispose();
                _contextMenu = null;
            }
            base.Dispose();
        }

        public IActionContainer DefaultContainer { get; private set; }

        public System.Collections.Generic.ICollection<IActionContainer> GetContainers() {
            // ToArray returns a copy, so callers cannot change the template's list through the
            // result.
            return _actionContainers.ToArray();
        }
        public void SetView(View view) {
            _view = view;
            if(view != null) {
                // A null view clears the stored view without touching the context menu.
                // ViewChanged is raised in either case.
                _contextMenu.CreateControls(view);
            }
            OnViewChanged(view);
        }
        protected virtual void OnViewChanged(View view) {
            if(viewChanged != null) {
                viewChanged(this, new TemplateViewChangedEventArgs(view));
            }
        }
        private void OnActionContainersChanged(ActionContainersChangedEventArgs args) {
            if(actionContainersChanged != null) {
                actionContainersChanged(this, args);
            }
        }

        public void RegisterActionContainers(System.Collections.Generic.IEnumerable<IActionContainer> actionContainers) {
            // TryAdd returns only the containers it actually added. The event is raised with
            // those, and not at all when none were new.
            System.Collections.Generic.IEnumerable<IActionContainer> registeredContainers = _actionContainers.TryAdd(actionContainers);
            if(Enumerator.Count(registeredContainers) > 0) {
                OnActionContainersChanged(new ActionContainersChangedEventArgs(registeredContainers, ActionContainersChangedType.Added));
            }
        }

        public void UnregisterActionContainers(System.Collections.Generic.IEnumerable<IActionContainer> actionContainers) {
            System.Collections.Generic.IList<IActionContainer> containersToUnregister = new System.Collections.Generic.List<IActionContainer>();
            foreach(IActionContainer container in actionContainers) {
                // Containers that are not in the list are ignored, and the Removed event carries
                // only the containers actually removed.
                if(_actionContainers.Contains(container)) {
                    _actionContainers.Remove(container);
                    containersToUnregister.Add(container);
                }
            }
            if(Enumerator.Count(containersToUnregister) > 0) {
                OnActionContainersChanged(new ActionContainersChangedEventArgs(containersToUnregister, ActionContainersChangedType.Removed));
            }
        }

        public event EventHandler<ActionContainersChangedEventArgs> ActionContainersChanged {
            add {
                // Delegate.Combine and Delegate.Remove maintain the multicast list. Removing a
                // handler that was never added leaves the list unchanged.
                actionContainersChanged = (EventHandler<ActionContainersChangedEventArgs>)Delegate.Combine(actionContainersChanged, value);
            }
            remove {
                actionContainersChanged = (EventHandler<ActionContainersChangedEventArgs>)Delegate.Remove(actionContainersChanged, value);
            }
        }
        public View View {
            get { return _view; }
        }
        public void Initialize() {
            // The three strings are the action categories the context menu shows, and its
            // containers become part of what GetContainers returns.
            _contextMenu = new ContextActionsMenu(this, new string[] { "Edit", "RecordEdit", "ListView" });
            
            _actionContainers.AddRange(_contextMenu.Containers);
          
        }
        public event EventHandler<TemplateViewChangedEventArgs> ViewChanged {
            add {
                viewChanged = (EventHandler<TemplateViewChangedEventArgs>)Delegate.Combine(viewChanged, value);
            }
            remove {
                viewChanged = (EventHandler<TemplateViewChangedEventArgs>)Delegate.Remove(viewChanged, value);
            }
        }
        public void SetStatus(System.Collections.Generic.ICollection<string> statusMessages) {
        }
        public void SetCaption(string caption) {
        }
        public bool IsSizeable {
            get;
            set;
        }
        public object ViewSiteControl {
            // The field is set in CreateViewSiteControl, so this stays null until
            // FrameworkInitialize has run.
            get { return ViewSiteControl1; }
        }

        /// <summary>
        /// The drop-down that shows the template closes on the client.
        /// </summary>
        public void Close() {
        }

        public void InstantiateIn(Control container) {
            // Adds this instance itself rather than a new one, so the template sits in only one
            // container at a time.
            container.Controls.Add(this);
        }
    }
}
