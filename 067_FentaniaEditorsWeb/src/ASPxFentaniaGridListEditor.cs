/*
 * Grid list editor for the web whose controls come from a TemplateResolverHelper: the stock grid,
 * or a model-chosen template that hosts it. Because the returned Control may be a template rather
 * than the grid, OnControlsCreated uses reflection to move the base class's private Load and
 * Unload handlers from Control onto Grid. BreakLinksToControls undoes that binding.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Editors.ASPx;

namespace Fentania.Editors.Web
{
    public class ASPxFentaniaGridListEditor : ASPxGridListEditor, ISupportTemplate
    {
        public TemplateResolverHelper Helper { get; set; }

        public ASPxFentaniaGridListEditor(IModelListView info) : base(info)
        {
            // A delegate from base.CreateControlsCore calls the stock grid factory, not this
            // override.
            Helper = new TemplateResolverHelper(this, base.CreateControlsCore);
        }

        protected override object CreateControlsCore()
        {
            return Helper.CreateListEditorTemplate();
        }

        /// <summary>
        /// The base method is called first so that it can subscribe its handlers to Control before
        /// they are moved.
        /// </summary>
        protected override void OnControlsCreated()
        {
            base.OnControlsCreated();
            if (this.Control is System.Web.UI.Control)
            {
                // This looks up the non-public instance method by name on ComplexWebListEditor. If
                // the method is not found, GetMethod returns null and CreateDelegate throws.
                var control_Load = typeof(DevExpress.ExpressApp.Web.Editors.ComplexWebListEditor).GetMethod("control_Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                ((System.Web.UI.Control)Control).Load -= System.Delegate.CreateDelegate(typeof(System.EventHandler), this, control_Load) as System.EventHandler;
                Grid.Load += System.Delegate.CreateDelegate(typeof(System.EventHandler), this, control_Load) as System.EventHandler;

                var control_Unload = typeof(DevExpress.ExpressApp.Web.Editors.ComplexWebListEditor).GetMethod("control_Unload", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                ((System.Web.UI.Control)Control).Unload -= System.Delegate.CreateDelegate(typeof(System.EventHandler), this, control_Unload) as System.EventHandler;
                Grid.Unload += System.Delegate.CreateDelegate(typeof(System.EventHandler), this, control_Unload) as System.EventHandler;
            }
        }

        /// <summary>
        /// The base method runs first. The handlers are then taken off Grid, where
        /// OnControlsCreated put them.
        /// </summary>
        public override void BreakLinksToControls()
        {
            base.BreakLinksToControls();
            // The Control null check and the type check mirror the condition in OnControlsCreated,
            // so handlers are removed only where they were added.
            if (Control != null && Control is System.Web.UI.Control)
            {
                var control_Load = typeof(DevExpress.ExpressApp.Web.Editors.ComplexWebListEditor).GetMethod("control_Load", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                Grid.Load -= System.Delegate.CreateDelegate(typeof(System.EventHandler), this, control_Load) as System.EventHandler;

                var control_Unload = typeof(DevExpress.ExpressApp.Web.Editors.ComplexWebListEditor).GetMethod("control_Unload", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                Grid.Unload -= System.Delegate.CreateDelegate(typeof(System.EventHandler), this, control_Unload) as System.EventHandler;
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
