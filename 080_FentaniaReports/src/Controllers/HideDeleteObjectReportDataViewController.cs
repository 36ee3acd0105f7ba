/*
 * In detail views of report templates, this controller disables the delete action in nested lists
 * that show parameter sets. It is the counterpart of the controller that hides delete in template
 * lists inside parameter views. Activation subscribes ParameterControlCreated to every list
 * property editor whose element type is the parameters base type or an ancestor of it. When the
 * control is created, the delete action in that editor's frame is switched off. Deactivation
 * removes the handler from the same set of items.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.Reports.Controllers
{
    public class HideDeleteObjectReportDataViewController : ViewController
    {
        private IContainer components;

        public HideDeleteObjectReportDataViewController()
        {
            // The target types must be set before RegisterActions, which is why
            // InitializeComponent runs first.
            InitializeComponent();
            RegisterActions(components);
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            if (View is DetailView)
            {

                foreach (ViewItem item in ((DetailView)View).Items)
                {
                    // The match is by assignability from the parameters base type. Lists of a
                    // subclass of it are left alone, and lists of one of its ancestors are
                    // included.
                    if ((item is ListPropertyEditor) && ((ListPropertyEditor)item).MemberInfo.ListElementType.IsAssignableFrom(typeof(FentaniaReportParametersBase)))
                    {
                        item.ControlCreated += ParameterControlCreated;
                    }
                }
            }
        }

        private void ParameterControlCreated(object sender, System.EventArgs e)
        {
            var propertyEditor = sender as ListPropertyEditor;

            // An editor with no frame yet has no nested controllers, so the handler leaves the
            // action unchanged.
            if (propertyEditor == null || propertyEditor.Frame == null)
            {
                return;
            }
            DeleteObjectsViewController controller = propertyEditor.Frame.GetController<DeleteObjectsViewController>();

            if (controller == null)
            {
                return;
            }
            // Once this key is set to false in the Active list, the action stays inactive no
            // matter how other keys vote.
            controller.DeleteAction.Active.SetItemValue("ReportData", false);
        }

        protected override void OnDeactivated()
        {
            if (View is DetailView)
            {

                foreach (ViewItem item in ((DetailView)View).Items)
                {
                    // This check is identical to the one in OnActivated. That pairing guarantees
                    // each subscription made there is undone here.
                    if ((item is ListPropertyEditor) && ((ListPropertyEditor)item).MemberInfo.ListElementType.IsAssignableFrom(typeof(FentaniaReportParametersBase)))
                    {
                        item.ControlCreated -= ParameterControlCreated;
                    }
                }
            }

            base.OnDeactivated();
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
        /// Restricts the controller to detail views of template objects. OnActivated checks the
        /// view type again before walking its items.
        /// </summary>
        private void InitializeComponent()
        {
            TargetObjectType = typeof(FentaniaReportTemplateBase);
            TargetViewType = ViewType.DetailView;
            TypeOfView = typeof(DetailView);
        }
    }
}
