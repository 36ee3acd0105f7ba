/*
 * Delays detail-view refreshes for a master-detail relation on Windows Forms. Each ViewRefresh
 * request starts a DelayedActionHelper that later runs the base refresh through the detail view's
 * control. If that control does not exist yet, the helper is created on ControlsCreated, which
 * also starts one delayed refresh.
 */
using System;
using System.Windows.Forms;
using Fentania.Model;
using Fentania.Win.Utils;


namespace Fentania.Win
{
    public class WinViewsRelation : ViewsRelation {
        private DelayedActionHelper _delayedActionHelper;

        /// <summary>
        /// Copied to the helper on every start, so a change takes effect from the next refresh
        /// request.
        /// </summary>
        public int Delay { get; set; }

        public WinViewsRelation(DevExpress.ExpressApp.View master, DevExpress.ExpressApp.View details, string relationCriteria, bool useCurrentObject = false) : base(master, details, relationCriteria, useCurrentObject) {
            if (DetailsView.IsControlCreated) {
                InitDelayedActionHelper();
            }
            else {
                DetailsView.ControlsCreated += DetailsView_ControlsCreated;
            }
        }

        private void InitDelayedActionHelper() {
            // A lambda: Mono's Control.Invoke calls a delegate of a base method virtually (this
            // override), which would only start the delay again.
            _delayedActionHelper = new DelayedActionHelper(() => base.ViewRefresh(), (Control)DetailsView.Control) { NullControlInvoke = true };
        }

        private void DetailsView_ControlsCreated(object sender, EventArgs e) {
            DetailsView.ControlsCreated -= DetailsView_ControlsCreated;
            InitDelayedActionHelper();
            StartDelayedViewRefresh();
        }

        protected override void ViewRefresh() {
            StartDelayedViewRefresh();
        }

        private void StartDelayedViewRefresh() {
            // Requests made before the detail controls exist are dropped; the refresh started in
            // DetailsView_ControlsCreated covers them.
            if (_delayedActionHelper == null) return;
            _delayedActionHelper.Delay = Delay;
            _delayedActionHelper.Start();
        }

        /// <summary>
        /// Unhooks ControlsCreated and disposes the helper, so no delayed refresh runs after
        /// disposal.
        /// </summary>
        public override void Dispose() {
            if (DetailsView != null) {
                DetailsView.ControlsCreated -= DetailsView_ControlsCreated;
            }
            if (_delayedActionHelper != null) {
                _delayedActionHelper.Dispose();
            }
            _delayedActionHelper = null;
            base.Dispose();
        }
    }
}
