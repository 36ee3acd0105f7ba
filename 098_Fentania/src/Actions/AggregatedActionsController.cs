/*
 * Collects the AggregatedAction instances that the frame's controllers expose and builds their
 * items once each owning controller is active. When this controller activates, it scans the
 * frame's controllers: active ones are processed at once, and inactive ones get a one-shot
 * Activated handler that processes them later. Processed actions are kept in one list that is
 * exposed read-only, and their menu actions are cleared when the frame is disposed. The controller
 * also adds the aggregated-actions extension interface to the action design model node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using Fentania.Model;

namespace Fentania.Actions {
    public class AggregatedActionsController : Controller, IModelExtender {
        #region Windows Forms Designer generated code

        private IContainer components = null;

        // NOTE: The following procedure is required by the Windows Forms Designer
        // It can be modified using the Windows Forms Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent() {
            this.Activated += new System.EventHandler(this.AggregatedActionsController_Activated);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IModelExtender Members

        void IModelExtender.ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            extenders.Add<IModelActionDesign, IModelActionDesignAggregatedActions>();
        }

        #endregion
        #endregion

        /// <summary>
        /// Holds each processed action once, in first-seen order; processController is the only
        /// place that adds to it, and Contains keeps it free of duplicates.
        /// </summary>
        private readonly List<AggregatedAction> aggregatedActions = new List<AggregatedAction>();
        /// <summary>
        /// Initializes a new instance of the <see cref="AggregatedActionsController"/> class.
        /// </summary>
        public AggregatedActionsController() {
            InitializeComponent();
            RegisterActions(components);
        }
        public IList<AggregatedAction> AggregatedActions {
            get { return aggregatedActions.AsReadOnly(); }
        }
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            // Ties cleanup to the frame's lifetime rather than to this controller's deactivation,
            // so the actions keep their menu actions while the frame lives.
            Frame.Disposing += new EventHandler(Frame_Disposing);
        }
        void Frame_Disposing(object sender, EventArgs e) {
            foreach(AggregatedAction action in aggregatedActions) {
                action.ClearMenuActions();
            }
        }
        void AggregatedActionsController_Activated(object sender, EventArgs e) {
            if(Frame == null || Frame.Controllers == null) {
                return;
            }
            // Only controllers that expose at least one AggregatedAction are considered; the
            // action lookup runs again inside processController for those that pass.
            foreach(Controller controller in Frame.Controllers.Values.Where(a=> GetAggregatedSingleChoiceActions(a).Any())) {
                if(controller.Active==true) {
                    processController(controller);
                } else {
                    // Removing before adding leaves at most one handler on a given controller,
                    // even if this controller activates several times while that one stays
                    // inactive.
                    controller.Activated -= new EventHandler(controller_Activated);
                    controller.Activated += new EventHandler(controller_Activated);
                }
            }
        }
        /// <summary>
        /// Building items and recording the action happen together, so the list matches what was
        /// built; a controller processed twice records each action only once.
        /// </summary>
        private void processController(Controller controller) {
            if(controller==null) {
                return;
            }
            IEnumerable<AggregatedAction> aggregateActions = GetAggregatedSingleChoiceActions(controller);
            foreach(AggregatedAction action in aggregateActions) {
                action.BuildItems();
                if(!aggregatedActions.Contains(action)) {
                    aggregatedActions.Add(action);
                }
            }
        }
        void controller_Activated(object sender, EventArgs e) {
            Controller controller = (Controller)sender;
            processController(controller);
            // Detaching after the first activation means a deferred controller is processed once
            // per registration, not on every later activation.
            controller.Activated -= new EventHandler(controller_Activated);
        }

        private IEnumerable<AggregatedAction> GetAggregatedSingleChoiceActions(Controller controller) {
            // ToArray takes a snapshot of the actions before filtering, so the lazy OfType
            // sequence is not read from the live collection.
            return controller.Actions.ToArray().OfType<AggregatedAction>();
        }
    }
}
