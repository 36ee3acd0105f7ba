/*
 * Applies term settings from docflow property models to the editors of the detail view nested in a
 * dynamic properties item. When view controls are being created, the controller finds the item
 * with id "DynamicProperties" or "Dpo" and subscribes to its CustomFindDetailView event. The
 * handler unsubscribes itself on its first call. For a single property object it targets the
 * "Value" item. For a task it walks the hierarchy's properties and matches items by property name,
 * passing each match and its term to SetViewItemProperties.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using Fentania.BC.Win.Editors;
using Fentania.Docflow.Controllers;
using Fentania.Docflow.DC;
using Fentania.Editors.Win;

namespace Fentania.Docflow.Win.Controllers
{
    public class WinUsePropertiesTermsViewController : UsePropertiesTermsViewController
    {
        private IContainer components;

        public WinUsePropertiesTermsViewController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        public override void ViewControlsCreating(object sender, EventArgs e)
        {
            // If no item matches, or the item is not a DynamicPropertiesEditor, the as-cast yields
            // null and nothing is subscribed.
            var dynamicPropertiesEditor = ((CompositeView) View)
                .Items.FirstOrDefault(x => x.Id == "DynamicProperties" || x.Id == "Dpo")
                as DynamicPropertiesEditor;

            if (dynamicPropertiesEditor != null)
                dynamicPropertiesEditor.CustomFindDetailView += PropertyEditorCustomFindDetailView;
        }

        public override void PropertyEditorCustomFindDetailView(object sender, EventArgs e)
        {
            // The handler removes itself before doing any work, so a later search for the detail
            // view applies no settings unless ViewControlsCreating subscribes again.
            var args = (CustomFindDetailViewEventArgs) e;
            ((DynamicPropertiesEditor) sender).CustomFindDetailView -= PropertyEditorCustomFindDetailView;

            // single value
            var docflowProperty = View.CurrentObject as IDocflowProperty;
            if (docflowProperty != null)
            {
                // For a property object, any missing link ends the handler, and the task branch
                // below is never reached.
                if (docflowProperty.Model == null)
                    return;
                if (docflowProperty.Model.Term == null)
                    return;

                var term = docflowProperty.Model.Term;
                var viewItem = args.ModelDetailView.Items.FirstOrDefault(x => x.Id == "Value") as IModelPropertyEditor;
                if (viewItem == null)
                    return;
                SetViewItemProperties(viewItem, term);

                return;
            }

            // multiple values
            var documentTypeTask = View.CurrentObject as IDocflowTask;
            if (documentTypeTask == null)
                return;

            // A task that does not also implement IDocflowTasksHierarchy makes this cast throw
            // InvalidCastException.
            var tasksHierarchy = (IDocflowTasksHierarchy) documentTypeTask;
            foreach (var docflowProperty1 in tasksHierarchy.Properties)
            {
                // A property with no model, no term or no matching view item is skipped, and the
                // properties after it are still set.
                if (docflowProperty1.Model == null)
                    continue;
                if (docflowProperty1.Model.Term == null)
                    continue;

                var term1 = docflowProperty1.Model.Term;
                var viewItem1 = args.ModelDetailView.Items.FirstOrDefault(x => x.Id == docflowProperty1.Name) 
                    as IModelPropertyEditor;
                if (viewItem1 == null)
                    continue;
                
                SetViewItemProperties(viewItem1, term1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Restricts the controller to detail views, which is what lets ViewControlsCreating cast
        /// View to CompositeView.
        /// </summary>
        private void InitializeComponent()
        {
            TargetViewType = ViewType.DetailView;
            TypeOfView = typeof(DetailView);
        }
    }
}
