// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web.Templates.Controls;

namespace DevExpress.ExpressApp.Web.Templates {
    // The part of a page that shows a window: a user control with a view site and action containers.
    // Its controls are made by FrameworkInitialize (InitializeAsUserControl, or EnsureInitialized).
    public abstract class TemplateContent : System.Web.UI.UserControl, IViewSiteTemplate {
        public abstract object ViewSiteControl { get; }
        public virtual void SetStatus(ICollection<string> statusMessages) {
        }
        public virtual IActionContainer DefaultContainer {
            get { return null; }
        }
        public void EnsureInitialized() {
            InitializeAsUserControl(Page);
        }

        // The action containers of a template: those in its controls, not those of the view it shows.
        public static ICollection<IActionContainer> FindActionContainers(Control root) {
            return FindControls<IActionContainer>(root).ToList();
        }
        internal static IEnumerable<T> FindControls<T>(Control root) where T : class {
            if (root is T) yield return (T)(object)root;
            if (root is IActionContainer && root != (object)root.Page) yield break;
            foreach (Control child in root.Controls) {
                ViewSiteControl site = root as ViewSiteControl;
                if (site != null && child == site.ViewHolder) continue;
                foreach (T found in FindControls<T>(child)) yield return found;
            }
        }
        // Shows the view in a template: its controls (made anew when they were on another page) go into
        // the template's view site, and the template's view-bound controls are told the view.
        internal static void PlaceView(object template, View view) {
            Control root = template as Control;
            if (root != null) {
                foreach (IViewBoundControl control in FindControls<IViewBoundControl>(root).ToList()) control.SetView(view);
            }
            IViewSiteTemplate siteTemplate = template as IViewSiteTemplate;
            Control site = siteTemplate != null ? siteTemplate.ViewSiteControl as Control : null;
            if (site == null) return;
            Control viewControl = null;
            if (view != null && !view.IsDisposed) {
                Control existing = view.Control as Control;
                if (existing != null && existing.Parent != null && !IsWithin(existing, site)) view.BreakLinksToControls();
                view.CreateControls();
                viewControl = view.Control as Control;
            }
            ViewSiteControl viewSite = site as ViewSiteControl;
            if (viewSite != null) viewSite.SetViewControl(viewControl);
            else if (viewControl == null || viewControl.Parent != site) {
                site.Controls.Clear();
                if (viewControl != null) site.Controls.Add(viewControl);
            }
        }
        private static bool IsWithin(Control control, Control ancestor) {
            for (Control c = control; c != null; c = c.Parent) if (c == ancestor) return true;
            return false;
        }
    }

    public enum TemplateType { Xaf, Horizontal, Vertical, Login }

    // Makes the content of a page: the one a settings path names (on a served page), else the plain one.
    public class TemplateContentFactory {
        public TemplateContent CreateTemplateContent(Page page, WebApplicationSettings settings, TemplateType templateType) {
            string path = settings == null ? null : templateType == TemplateType.Login ? settings.LogonTemplateContentPath
                : templateType == TemplateType.Vertical ? settings.DefaultVerticalTemplateContentPath : settings.DefaultTemplateContentPath;
            // An application window whose type names no content takes the one the settings name for another type.
            if (string.IsNullOrEmpty(path) && settings != null && templateType != TemplateType.Login)
                path = !string.IsNullOrEmpty(settings.DefaultTemplateContentPath) ? settings.DefaultTemplateContentPath : settings.DefaultVerticalTemplateContentPath;
            TemplateContent content = !string.IsNullOrEmpty(path) && page != null && System.Web.HttpContext.Current != null ? page.LoadControl(path) as TemplateContent : null;
            if (content == null) {
                content = templateType == TemplateType.Login ? (TemplateContent)new LogonTemplateContent() : new DefaultTemplateContent();
                content.InitializeAsUserControl(page);
            }
            return content;
        }
    }

    // Marks a template whose hosting control gets this CSS class.
    [AttributeUsage(AttributeTargets.Class)]
    public class ParentControlCssClassAttribute : Attribute {
        public ParentControlCssClassAttribute(string cssClass) {
            CssClass = cssClass;
        }
        public string CssClass { get; private set; }
    }

    // A part of a template (a <div>) that is written again as a whole.
    public class XafUpdatePanel : System.Web.UI.WebControls.Panel {
    }
}
