/*
 * Decides which report-template actions are enabled in a web list view's context menu. While the
 * controller is active, it switches off the frame's ListViewController and handles the
 * BoundItemCreating event of the editor's context menu template. For each menu item, the item is
 * enabled only if its object is a FentaniaReportTemplateBase with registered template info and
 * that info's model allows the action. OnActivated adds the disabling key and the handler, and
 * OnDeactivated removes both, so the two methods have to stay paired.
 */
using System;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.ExpressApp.Templates;
using Fentania.Reports.Controllers;
using Fentania.Reports.UI;

namespace Fentania.Reports.Web.Controllers
{
    public class TemplatesContextMenuListViewController : TemplatesContextMenuListViewControllerBase
    {
        private ListViewController _listViewController;
       
        public TemplatesContextMenuListViewController()
        {
            PreviewReportAction.Category = "ListView";
            SaveReportAction.Category = "ListView";
        }

        protected override void OnActivated()
        {
            base.OnActivated();
            // The controller is kept in a field so that OnDeactivated removes the key from the
            // same instance. It is null when the frame has no ListViewController, and then nothing
            // is disabled.
            if ((_listViewController = Frame.GetController<ListViewController>()) != null)
            {
                _listViewController.Active[ListViewControllerActiveKey] = false;
            }
            SubscribeToContextMenuTemplate();
        }

        protected override void OnDeactivated()
        {
            if (_listViewController != null)
            {
                _listViewController.Active.RemoveItem(ListViewControllerActiveKey);
            }
            UnsubscribeFromContextMenuTemplate();
            base.OnDeactivated();
        }

        /// <summary>
        /// The key is built from the runtime type, so a derived controller uses its own key.
        /// OnActivated and OnDeactivated must produce the same string for the removal to take
        /// effect.
        /// </summary>
        private string ListViewControllerActiveKey
        {
            get { return "Disabled by " + GetType().FullName; }
        }

        private void SubscribeToContextMenuTemplate()
        {
            // The handler is attached only if the editor and its context menu template already
            // exist when the controller activates.
            if (View != null && View.Editor != null && View.Editor.ContextMenuTemplate != null)
            {
                View.Editor.ContextMenuTemplate.BoundItemCreating += contextMenuTemplate_BoundItemCreating;
            }
        }

        private void UnsubscribeFromContextMenuTemplate()
        {
            if (View != null && View.Editor != null && View.Editor.ContextMenuTemplate != null)
            {
                View.Editor.ContextMenuTemplate.BoundItemCreating -= contextMenuTemplate_BoundItemCreating;
            }
        }

        private void contextMenuTemplate_BoundItemCreating(object sender, BoundItemCreatingEventArgs e)
        {
            var templateBase = e.Object as FentaniaReportTemplateBase;
            // Items with no action, or whose object is not a report template, are always disabled.
            if (e.Action == null || templateBase == null)
            {
                e.Enabled = false;
                return;
            }
            FentaniaReportTemplateInfo info = FentaniaReportsManager.Instance.FindReportTemplateInfo(templateBase);
            if (info == null)
            {
                e.Enabled = false;
                return;
            }
            // An action that is neither preview nor save keeps the Enabled value it arrived with.
            if (e.Action == PreviewReportAction)
            {
                e.Enabled = info.Model.UIServiceFeatures.HasFlag(FentaniaReportUIServiceFeatures.CanPreview);
                return;
            }
            if (e.Action == SaveReportAction)
            {
                // Save needs both the CanSave flag and an export format. For example, a
                // DefaultExportFormat of " " disables Save even when CanSave is set.
                e.Enabled = info.Model.UIServiceFeatures.HasFlag(FentaniaReportUIServiceFeatures.CanSave) && !string.IsNullOrWhiteSpace(info.Model.DefaultExportFormat);
            }
        }
    }
}
