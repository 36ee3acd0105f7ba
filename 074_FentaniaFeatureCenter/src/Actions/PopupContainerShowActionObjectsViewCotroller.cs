/*
 * Detail-view controller for PopupContainerShowActionObjects that adds a popup container action.
 * Pressing it opens a list of BooleanProperties, and on confirmation the count and names of the
 * selected rows are written to the top of the current object's Log. The current object is captured
 * when the view controls are created, and LogTrace relies on that capture having happened before
 * the action runs.
 */
namespace Fentania.FeatureCenter.Actions {
    using System;
    using System.Linq;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.Persistent.Base;
    using Fentania.Actions;

    public partial class PopupContainerShowActionObjectsViewCotroller : ViewController<DetailView>
    {
        /// <summary>
        /// Assigned in OnViewControlsCreated and null before then.
        /// </summary>
        private PopupContainerShowActionObjects _currentObject;

        protected override void OnViewControlsCreated() {
            base.OnViewControlsCreated();
            this._currentObject = (PopupContainerShowActionObjects)this.View.CurrentObject;
        }
        public PopupContainerShowActionObjectsViewCotroller()
        {
            this.TargetViewType = ViewType.DetailView;
            this.TargetObjectType = typeof(PopupContainerShowActionObjects);
            var popupContainerShowAction = new PopupContainerShowAction(this, "PopupContainerShowAction", PredefinedCategory.RecordEdit) {
                Category = PredefinedCategory.RecordEdit.ToString(),
                Caption = "PopupContainerShowAction",
                Id = "PopupContainerShowAction"
            };

            popupContainerShowAction.Execute += popupContainerShowAction_Execute;
            popupContainerShowAction.CustomizePopupWindowParams += popupContainerShowAction_CustomizePopupWindowParams;

        }

        #region Methods

        private void LogTrace(string message)
        {
            // Prepends, so the newest entry sits at the top; a null Log concatenates as an empty
            // string on the first call.
            this._currentObject.Log = message + "\r\n" + this._currentObject.Log;
        }

        #endregion

        #region Event Handlers

        private void popupContainerShowAction_CustomizePopupWindowParams(object sender, DevExpress.ExpressApp.Actions.CustomizePopupWindowParamsEventArgs e)
        {
            // A new object space backs the popup list, separate from the one of the detail view.
            var os = this.Application.CreateObjectSpace();

            e.View = this.Application.CreateListView(os, typeof(BooleanProperties), true);
        }
        
        private void popupContainerShowAction_Execute(object sender, PopupWindowShowActionExecuteEventArgs e)
        {
            var objs = e.PopupWindow.View.SelectedObjects;
            // With selected names A and B the aggregate is "A ; B ; ", Trim gives "A ; B ;" and
            // TrimEnd(';') gives "A ; B ". With no selection the string stays empty and nothing
            // follows the count.
            var names = objs.Cast<BooleanProperties>().Aggregate("", (current, obj) => current + (obj.Name + " ; "));
            names = names.Trim().TrimEnd(';');
            this.LogTrace(string.Format("The 'PopupContainerShowAction' is executed with {0} parameter(s). {1}", objs.Count, string.IsNullOrEmpty(names) ? "" : "\r\n\t\t" + names));
        }

        #endregion

        protected override void OnActivated()
        {
            base.OnActivated();
            // Sets an Active key on this controller's own instance in the frame; OnDeactivated
            // removes the same key.
            Frame.GetController<PopupContainerShowActionObjectsViewCotroller>().Active.SetItemValue("PopupContainerShowAction1", true);
        }

        protected override void OnDeactivated()
        {
            Frame.GetController<PopupContainerShowActionObjectsViewCotroller>().
                Active.RemoveItem("PopupContainerShowAction1");
            base.OnDeactivated();
        }
    }
}
