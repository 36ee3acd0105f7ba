/*
 * Drives the popup in which the user picks a workplace at startup. Opening the popup fills a
 * non-persistent SelectableWorkplace with the default workplace's name and shows it in an editable
 * detail view. Accepting looks up the chosen name in the manager's list, stores the remember flag
 * and applies the workplace. Closing the view without accepting calls the manager's
 * CancelWorkplaceSelect, and IsAccepted tells the two cases apart.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System;
using System.ComponentModel;
using System.Linq;

namespace Fentania.Workplace
{
    public class WorkplaceSelector
    {
        readonly PopupWindowShowAction _selectorWindow;
        protected readonly WorkplaceManager Manager;

        /// <summary>
        /// Reset each time the popup opens and set only by Execute, so the Closing handler can tell
        /// a cancel from an accept.
        /// </summary>
        protected bool IsAccepted;

        public WorkplaceSelector(WorkplaceManager manager)
        {
            Manager = manager;
            _selectorWindow = new PopupWindowShowAction();
            _selectorWindow.Execute += selectorWindow_OnExecute;
            _selectorWindow.CustomizePopupWindowParams += selectorWindow_OnCustomizePopupWindowParams;
            
        }

        public PopupWindowShowAction SelectorWindow
        {
            get { return _selectorWindow; }
        }

        void selectorWindow_OnCustomizePopupWindowParams(object sender, CustomizePopupWindowParamsEventArgs args)
        {
            IsAccepted = false;
            // An in-memory object space suffices because the selection object is non-persistent.
            IObjectSpace os = ObjectSpaceInMemory.CreateNew();
            string workPlaceName = string.Empty;
            if (Manager.HaveAvailableWorkplaces)
            {
                WorkplaceDescriptor defaultWorkplace = Manager.GetDefaultWorkplace();
                if (defaultWorkplace != null)
                {
                    workPlaceName = defaultWorkplace.Name;
                }
            }
            var selectableObject = new SelectableWorkplace
            {
                WorkPlaceName = workPlaceName,
            };

            var view = SelectorWindow.Application.CreateDetailView(os, selectableObject);
            view.ViewEditMode = ViewEditMode.Edit;
            view.Closing += View_Closing;

            args.Context = TemplateContext.PopupWindow;
            args.View = view;
        }

        void selectorWindow_OnExecute(object sender, PopupWindowShowActionExecuteEventArgs args)
        {
            Guard.ArgumentNotNull(args.PopupWindow, "args.PopupWindow");
            Guard.ArgumentNotNull(args.PopupWindow.View, "args.PopupWindow.View");
            // Matching is by the displayed Name, not the role name; with duplicate captions the
            // first wins, and no match applies null.
            var selectedWorkplace = (SelectableWorkplace)args.PopupWindow.View.CurrentObject;
            WorkplaceDescriptor workplace = Manager.WorkplaceList
                .FirstOrDefault(a => a.Name == selectedWorkplace.WorkPlaceName);
            // RememberChoice becomes the auto-load flag that OnLoggedOn reads at the next log-on.
            Manager.SetAutoLoadLastUsedWorkplaceOption(selectedWorkplace.RememberChoice);
            Manager.SetWorkplace(workplace);
            IsAccepted = true;
        }

        private void View_Closing(Object sender, EventArgs e)
        {
            if (!IsAccepted)
            {
                Manager.CancelWorkplaceSelect();
            }
        }
    }

    /// <summary>
    /// Plain object bound to the popup's detail view; its DisplayName captions label the editors.
    /// </summary>
    [NonPersistent]
    public class SelectableWorkplace
    {
        [DisplayName("Workplace")]
        public string WorkPlaceName { get; set; }

        [ModelDefault("ToolTip", "Set to remember selected workplace. Workspace is automatically selected the next time you start the application. To reset, just switch Workplace during the application is running.")]
        [DisplayName("Remember choice")]
        public bool RememberChoice { get; set; }
    }
}
