/*
 * Keeps a view's automatic refresh running only while the view model enables it and every reason
 * in a BoolList allows it. Activation stores the model's AutoRefresh flag under ModelKey. Any
 * change in the list's combined result calls the virtual start or stop hooks, and deactivation
 * stops them. DoRefresh reloads the view's object space and raises Refreshed. The controller also
 * adds the auto refresh settings to the options and view model nodes.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using Fentania.Model;

namespace Fentania {
    /// <summary>
    /// Refreshes its view every RefreshTimeout seconds while the view's model has AutoRefresh set
    /// and every reason in AutoRefreshActive is true. The platform subclasses run the timer.
    /// </summary>
    public class AutoRefreshViewController : ViewController, IModelExtender {
        public const string ModelKey = "Model AutoRefresh";

        public AutoRefreshViewController() {
            AutoRefreshActive = new BoolList();
            AutoRefreshActive.ResultValueChanged += (sender, e) => {
                // A false value under any key turns the combined result false, which stops
                // refreshing.
                if (e.NewValue) StartAutoRefresh();
                else StopAutoRefresh();
            };
        }
        public BoolList AutoRefreshActive { get; private set; }
        public event EventHandler Refreshed;
        public int RefreshTimeout {
            get {
                var model = View == null ? null : View.Model as IModelViewAutoRefresh;
                // Gives 0 when there is no view or its model lacks the auto refresh extension.
                return model == null ? 0 : model.AutoRefreshTimeout;
            }
        }
        public void StartAutoRefresh() {
            // The checks are repeated, so a direct call on an inactive controller or a disabled
            // list does nothing.
            if (Active && View != null && AutoRefreshActive) StartAutoRefreshCore();
        }
        public void StopAutoRefresh() {
            StopAutoRefreshCore();
        }
        protected virtual void StartAutoRefreshCore() { }
        protected virtual void StopAutoRefreshCore() { }
        public void DoRefresh() {
            View.ObjectSpace.Refresh();
            if (Refreshed != null) Refreshed(this, EventArgs.Empty);
        }
        protected override void OnActivated() {
            base.OnActivated();
            var model = View.Model as IModelViewAutoRefresh;
            AutoRefreshActive[ModelKey] = model != null && model.AutoRefresh;
        }
        protected override void OnDeactivated() {
            StopAutoRefresh();
            base.OnDeactivated();
        }
        void IModelExtender.ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            extenders.Add<IModelOptions, IModelOptionsAutoRefreshNode>();
            extenders.Add<IModelView, IModelViewAutoRefresh>();
        }
    }
}
