/*
 * Links the view in a dock panel's own frame to the view of the window that hosts it, using a
 * views relation described by the panel's model. Whenever the panel frame's view changes, the old
 * relation is disposed and a new one is built. Its criteria and delay come from the model, and it
 * is switched on or off along with the panel item's Active state.
 */
using System;

using DevExpress.ExpressApp;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.ExpressApp.Utils;

using Fentania.Win;

namespace Fentania.DockPanels.Win
{
    public class ViewsRelationDockPanelItem : DockPanelItemWin
    {
        /// <summary>
        /// Key under which this item writes its own active state into the relation's Active list,
        /// next to other keys that may set it.
        /// </summary>
        private const string DockPanelActiveKey = "DockPanelActive";

        #region Inner members

        private ViewsRelationsController relationsController;
        private WinViewsRelation relation;

        #endregion Inner members

        public ViewsRelationDockPanelItem(FentaniaDockingWinWindowController controller, Fentania.DockPanels.Model.IModelDockPanel model)
            : base(controller, model)
        {
            // Rejecting other models here lets CreateRelation cast Model directly without a check.
            var modelViewsRe = model as Fentania.Model.IModelViewsRelation;
            if (modelViewsRe == null)
                throw new ArgumentException("Object must implement interface IModelViewsRelation", "model");

            // Keeps the relation's active state in step with the item whenever the item's Active
            // result flips.
            Active.ResultValueChanged += new EventHandler<BoolValueChangedEventArgs>(Active_ResultValueChanged);
            relationsController = ((Controller)controller).Frame.GetController<ViewsRelationsController>();
        }

        #region Events

        private void Active_ResultValueChanged(object sender, BoolValueChangedEventArgs e)
        {
            UpdateRelation();
        }
        #endregion Events

        #region Methods
        private void UpdateRelation()
        {
            if (relation == null)
                return;

            // Does nothing before the first relation exists; CreateRelation calls this again once
            // it has built one.
            relation.Active[DockPanelActiveKey] = Active;
        }

        protected override void CreateFrame()
        {
            base.CreateFrame();

            // ViewChanging drops the relation to the outgoing view, and ViewChanged builds one for
            // the incoming view, so there is at most one live relation.
            Frame.ViewChanged += new EventHandler<ViewChangedEventArgs>(frame_ViewChanged);
            Frame.ViewChanging += new EventHandler<ViewChangingEventArgs>(frame_ViewChanging);

        }

        private void frame_ViewChanging(object sender, ViewChangingEventArgs e)
        {
            DisposeRelation();
        }

        private void frame_ViewChanged(object sender, ViewChangedEventArgs e)
        {
            CreateRelation();
        }

        private void DisposeRelation()
        {
            if (relation != null)
                relation.Dispose();
            relation = null;
        }

        private void CreateRelation()
        {
            View master = null;
            View slave = null;

            var modelViewsRe = (Fentania.Model.IModelViewsRelation)Model;

            // DRd and DRdPartner make the host window's view the master and the panel's view the
            // slave. dRD swaps them.
            switch (modelViewsRe.RelationType)
            {
                case Fentania.Model.ViewsRelationTypes.DRdPartner:
                case Fentania.Model.ViewsRelationTypes.DRd:
                    master = Controller.Frame.View;
                    slave = Frame.View;
                    break;

                case Fentania.Model.ViewsRelationTypes.dRD:
                    master = Frame.View;
                    slave = Controller.Frame.View;
                    break;
            }

            // When the slave is a list view, criteria updates on its collection source are batched
            // while the relation is set up. The finally block ends the batch even if AddRelation
            // throws.
            bool suspendParentCollectionDataLoading = slave is DevExpress.ExpressApp.ListView;
            if (suspendParentCollectionDataLoading)
                ((DevExpress.ExpressApp.ListView)slave).CollectionSource.BeginUpdateCriteria();

            try
            {
                // Releases any earlier relation, so a repeated ViewChanged cannot leave two
                // relations attached.
                DisposeRelation();
                // The fourth argument is true only for DRdPartner.
                relation = (WinViewsRelation)relationsController.AddRelation(master, slave, modelViewsRe.RelationCriteria, modelViewsRe.RelationType == Fentania.Model.ViewsRelationTypes.DRdPartner, null);
                relation.Delay = modelViewsRe.Delay;

                UpdateRelation();
            }
            finally
            {
                if (suspendParentCollectionDataLoading)
                    ((DevExpress.ExpressApp.ListView)slave).CollectionSource.EndUpdateCriteria();
            }
        }

        #region BreakLinksToControl

        /// <summary>
        /// Unhooks the frame events before the base detaches, so view changes no longer rebuild the
        /// relation.
        /// </summary>
        public override void BreakLinksToControl()
        {
            if (Frame != null)
            {
                Frame.ViewChanged -= new EventHandler<ViewChangedEventArgs>(frame_ViewChanged);
                Frame.ViewChanging -= new EventHandler<ViewChangingEventArgs>(frame_ViewChanging);
            }
            base.BreakLinksToControl();
        }
        #endregion BreakLinksToControl

        #region Dispose

        /// <summary>
        /// The IsDisposed guard keeps the relation cleanup to a single run, even if DisposeCore is
        /// entered again.
        /// </summary>
        protected override void DisposeCore()
        {
            if (!IsDisposed)
            {
                DisposeRelation();

                relationsController = null;
            }
            base.DisposeCore();
        }

        #endregion Dispose

        #endregion Methods
    }
}
