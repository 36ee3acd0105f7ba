/*
 * Tree list editor for the web whose controls are built by a TemplateResolverHelper: the stock
 * tree list, or a model-chosen template that hosts it. Because Control may be that template,
 * OnControlsCreated uses reflection to detach the base class's private Load and Unload handlers
 * from Control and attach them to TreeList. BreakLinksToControls removes them from TreeList again.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.TreeListEditors.Web;
using DevExpress.Xpo;
using DevExpress.Web.ASPxTreeList;

namespace Fentania.Editors.Web
{
    public class ASPxFentaniaTreeListEditor : ASPxTreeListEditor, ISupportTemplate
    {
        public TemplateResolverHelper Helper { get; set; }

        public ASPxFentaniaTreeListEditor(IModelListView model) : base(model)
        {
            // base.CreateControlsCore is bound as a non-virtual delegate, so the helper gets the
            // stock tree list and does not call back into this override.
            Helper = new TemplateResolverHelper(this, base.CreateControlsCore);
        }

        protected override object CreateControlsCore()
        {
            // When custom templates are off, this is the stock tree list with min-width and
            // max-width style. Otherwise it is a template or the resolver result.
            return Helper.CreateListEditorTemplate();
        }

        protected override void OnControlsCreated()
        {
            // The base method must run first, because it subscribes the handlers that the
            // following lines move.
            base.OnControlsCreated();
            if (this.Control is System.Web.UI.Control)
            {
                // This reflects on ComplexWebListEditor for a non-public instance method. A
                // missing name makes GetMethod return null, and CreateDelegate then throws.
                var control_Load = typeof (DevExpress.ExpressApp.Web.Editors.ComplexWebListEditor).GetMethod("control_Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                ((System.Web.UI.Control)Control).Load -= System.Delegate.CreateDelegate(typeof (System.EventHandler), this, control_Load) as System.EventHandler;
                TreeList.Load += System.Delegate.CreateDelegate(typeof (System.EventHandler), this, control_Load) as System.EventHandler;

                var control_Unload = typeof (DevExpress.ExpressApp.Web.Editors.ComplexWebListEditor).GetMethod("control_Unload", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                ((System.Web.UI.Control)Control).Unload -= System.Delegate.CreateDelegate(typeof (System.EventHandler), this, control_Unload) as System.EventHandler;
                TreeList.Unload += System.Delegate.CreateDelegate(typeof (System.EventHandler), this, control_Unload) as System.EventHandler;
            }
        }

        /// <summary>
        /// After the base cleanup, the handlers are unsubscribed from TreeList, which is the
        /// control they were moved to.
        /// </summary>
        public override void BreakLinksToControls()
        {
            base.BreakLinksToControls();
            // The same condition as in OnControlsCreated makes sure handlers are removed only when
            // they were moved.
            if (Control != null && Control is System.Web.UI.Control)
            {
                var control_Load = typeof (DevExpress.ExpressApp.Web.Editors.ComplexWebListEditor).GetMethod("control_Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                TreeList.Load -= System.Delegate.CreateDelegate(typeof (System.EventHandler), this, control_Load) as System.EventHandler;

                var control_Unload = typeof (DevExpress.ExpressApp.Web.Editors.ComplexWebListEditor).GetMethod("control_Unload", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                TreeList.Unload -= System.Delegate.CreateDelegate(typeof (System.EventHandler), this, control_Unload) as System.EventHandler;
            }
        }

        public string CurrentTemplatePath
        {
            get
            {
                return Helper.CurrentTemplatePath;
            }
        }
    }
}
