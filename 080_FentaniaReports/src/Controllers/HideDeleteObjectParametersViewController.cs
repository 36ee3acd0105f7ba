/*
 * In detail views of report parameter objects, this controller disables the delete action in
 * nested lists that show templates. On activation it attaches a handler to each list property
 * editor whose element type is the template base type or one of its ancestors. The handler runs
 * when that editor's control is created and turns off the delete action in the editor's own frame.
 * On deactivation the same filter is applied again, so every handler that was attached is also
 * detached.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;

namespace Fentania.Reports.Controllers
{
    public class HideDeleteObjectParametersViewController : ViewController
    {
        private IContainer components;

        public HideDeleteObjectParametersViewController()
        {
            // InitializeComponent must run before RegisterActions so the target object and view
            // types are set when the controller registers.
            InitializeComponent();
            RegisterActions(components);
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
        /// These settings limit activation to detail views of parameter objects. The View type
        /// check in OnActivated repeats the same condition.
        /// </summary>
        private void InitializeComponent()
        {
            TargetObjectType = typeof(FentaniaReportParametersBase);
            TargetViewType = ViewType.DetailView;
            TypeOfView = typeof(DetailView);
        }

        protected override void OnActivated()
        {
            base.OnActivated();

            if (View is DetailView)
            {

                foreach (ViewItem item in ((DetailView)View).Items)
                {
                    // IsAssignableFrom is true when the element type equals the template base type
                    // or is one of its ancestors. A list of a class derived from the template base
                    // is therefore not matched.
                    if ((item is ListPropertyEditor) && ((ListPropertyEditor)item).MemberInfo.ListElementType.IsAssignableFrom(typeof(FentaniaReportTemplateBase)))
                    {
                        item.ControlCreated += DetailViewItemControlCreated;
                    }
                }
            }
        }

        private void DetailViewItemControlCreated(object sender, System.EventArgs e)
        {

            var propertyEditor = sender as ListPropertyEditor;

            // The nested frame exists only after the editor builds its control. Without a frame
            // there is no controller to reach, so nothing changes.
            if (propertyEditor == null || propertyEditor.Frame == null)
            {
                return;
            }
            DeleteObjectsViewController controller = propertyEditor.Frame.GetController<DeleteObjectsViewController>();

            if (controller != null)
            {
                // Adding a false entry under this key to the action's Active list keeps the action
                // off while that entry stays false, whatever other entries say.
                controller.DeleteAction.Active.SetItemValue("ReportData", false);
            }
        }

        protected override void OnDeactivated()
        {
            if (View is DetailView)
            {

                foreach (ViewItem item in ((DetailView)View).Items)
                {
                    // The filter must match the one in OnActivated exactly. Otherwise a handler
                    // stays attached to an item after the controller deactivates.
                    if ((item is ListPropertyEditor) && ((ListPropertyEditor)item).MemberInfo.ListElementType.IsAssignableFrom(typeof(FentaniaReportTemplateBase)))
                    {
                        item.ControlCreated -= this.DetailViewItemControlCreated;
                    }
                }
            }

            base.OnDeactivated();
        }
    }
}
