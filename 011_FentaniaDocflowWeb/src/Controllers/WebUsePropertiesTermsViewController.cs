/*
 * Applies business-term settings to the editors of the nested detail view that a web
 * dynamic-property editor shows. When the outer detail view builds its controls, the first item
 * with Id "DynamicProperties" or "Dpo" that is a WebDynamicPropertyEditor gets a CustomDetailView
 * handler. That handler looks at the outer view's current object and passes each matching view
 * item, with its term, to SetViewItemProperties.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using Fentania.BC.Model;
using Fentania.BC.Web.Editors;
using Fentania.Docflow.Controllers;
using Fentania.Docflow.DC;

namespace Fentania.Docflow.Web.Controllers
{
    public class WebUsePropertiesTermsViewController : UsePropertiesTermsViewController
    {
        private IContainer components;

        public WebUsePropertiesTermsViewController()
        {
            this.InitializeComponent();
            this.RegisterActions(this.components);
        }

        public override void ViewControlsCreating(object sender, EventArgs e)
        {
            // Only the first item with either Id is used. If no such item exists, or it is another
            // editor type, no handler is attached and nothing is changed.
            var editor = ((CompositeView)View).Items.FirstOrDefault(x => x.Id == "DynamicProperties" || x.Id == "Dpo") as WebDynamicPropertyEditor;
            if(editor != null) editor.CustomDetailView += PropertyEditorCustomFindDetailView;
        }
        public override void PropertyEditorCustomFindDetailView(object sender, EventArgs e)
        {
            var args = e as CustomDetailViewEventArgs;
            if (args != null)
            {
                ((WebDynamicPropertyEditor) sender).CustomDetailView -= PropertyEditorCustomFindDetailView;
                var docflowProperty = View.CurrentObject as IDocflowProperty;
                if (docflowProperty != null)
                {
                    // A single property has one target item, the one with Id "Value". A missing
                    // model, term or item ends the handler without changes. The term is cast
                    // directly to IModelBCTerm, so a term of any other type throws here.
                    if (docflowProperty.Model == null) return;
                    if (docflowProperty.Model.Term == null) return;
                    var term = (IModelBCTerm) docflowProperty.Model.Term;
                    var viewItem =
                        args.DetailView.Model.Items.FirstOrDefault(x => x.Id == "Value") as IModelPropertyEditor;
                    if (viewItem == null) return;
                    SetViewItemProperties(viewItem, term);
                } else
                {
                    // An object that is neither a docflow property nor a task is left unchanged.
                    var task = View.CurrentObject as IDocflowTask;
                    if (task == null) return;
                    // Each task property is matched to the view item with the same name; any
                    // property without a model, term or matching item is skipped, and the
                    // remaining properties are still set.
                    foreach (IDocflowProperty property in task.Properties)
                    {
                        if (property.Model == null) continue;
                        if (property.Model.Term == null) continue;
                        var term = (IModelBCTerm)property.Model.Term;
                        var viewItem =
                            args.DetailView.Model.Items.FirstOrDefault(x => x.Id == property.Name) as IModelPropertyEditor;
                        if (viewItem == null) continue;
                        SetViewItemProperties(viewItem, term);
                    }
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.TargetViewType = ViewType.DetailView;
            this.TypeOfView = typeof(DetailView);
        }
    }
}
