/*
 * A WinForms user control that acts as an action container for a single-choice action owned by an
 * ArmController, and shows that action's items either as a tree list or as a nav bar. Register
 * stores the action and its controller and subscribes to the controller's ItemsInitialized event.
 * Each time that event fires, the handler reads the startup item from the controller's design
 * model. It then either re-initializes the control it already hosts or, on the first call, creates
 * a control chosen by ArmsStyle and docks it to fill. Dispose unsubscribes from the controller.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Actions;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Fentania.Arms.Model;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraEditors;

namespace Fentania.Arms.Win
{
    public class ArmItemsActionContainer : XtraUserControl, IActionContainer
    {
        /// <summary>
        /// Default id, replaceable through the ContainerId setter.
        /// </summary>
        private String _containerId = "Arms";

        private SingleChoiceAction _action;
        private ArmController _armController;

        private Object _contol;

        private IContainer components;

        public ArmItemsActionContainer()
        {
            InitializeComponent();
        }

        #region IActionContainer Members

        /// <summary>
        /// Only a SingleChoiceAction whose controller is an ArmController is kept; other actions
        /// are ignored. A later matching registration overwrites both fields and adds another event
        /// subscription.
        /// </summary>
        void IActionContainer.Register(ActionBase action)
        {
            SingleChoiceAction singleChoiceAction = action as SingleChoiceAction;
            if (singleChoiceAction != null && singleChoiceAction.Controller is ArmController)
            {
                this._action = singleChoiceAction;

                this._armController = singleChoiceAction.Controller as ArmController;
                // Nothing is built at registration; the child control is created only when the
                // controller raises this event.
                this._armController.ItemsInitialized += new EventHandler<EventArgs>(armController_ItemsInitialized);
            }
        }

        public String ContainerId
        {
            get
            {
                return this._containerId;
            }
            set
            {
                this._containerId = value;
            }
        }

        ReadOnlyCollection<ActionBase> IActionContainer.Actions
        {
            // Builds a new one-element read-only collection around the stored action on every
            // call.
            get { return new ReadOnlyCollection<ActionBase>( new ActionBase[]{ this._action}); }
        }

        #endregion

        #region ISupportUpdate Members

        public void BeginUpdate()
        {

        }

        public void EndUpdate()
        {

        }

        #endregion

        /// <summary>
        /// Until the first event, _contol is null. If the controller or its design model is
        /// missing, the startup item stays null. Once a child control exists, it is reused and only
        /// re-initialized. If no control exists and there is no design model, nothing is created.
        /// </summary>
        private void armController_ItemsInitialized(object sender, EventArgs e)
        {
            IModelArmDesign modelArmDesign = null;
            if (this._armController != null
                && this._armController.ModelArmDesign != null)
            {
                modelArmDesign = this._armController.ModelArmDesign;
            }
            IModelArm startUpModelArm = null;
            if (modelArmDesign != null)
            {
                startUpModelArm = modelArmDesign.StartupArmItem;
            }

            if (this._contol != null)
            {
                if (this._contol is TreeListArmsControl)
                {
                    (this._contol as TreeListArmsControl).InitializeItems(this._action, startUpModelArm);
                }
                if (this._contol is NavBarArmsControl)
                {
                    (this._contol as NavBarArmsControl).InitializeItems(this._action, startUpModelArm);
                }
            }
            else
            {
                if (modelArmDesign != null)
                {
                    // FixedList selects the tree list; every other style gets the nav bar.
                    if (modelArmDesign.ArmsStyle == ArmsStyle.FixedList)
                    {
                        TreeListArmsControl treeListControl = new TreeListArmsControl();
                        treeListControl.Dock = DockStyle.Fill;
                        treeListControl.Name = "treeListItemsActionContainer";
                        treeListControl.InitializeItems(this._action, startUpModelArm);

                        this._contol = treeListControl;
                        this.Controls.Add(treeListControl);
                    }
                    else
                    {
                        NavBarArmsControl navBarControl = new NavBarArmsControl();
                        navBarControl.Dock = DockStyle.Fill;
                        navBarControl.Name = "navBarArmsActionContainer";
                        navBarControl.InitializeItems(this._action, startUpModelArm);

                        this._contol = navBarControl;
                        this.Controls.Add(navBarControl);
                    }
                }
            }
        }

        /// <summary>
        /// The handler is detached whatever the disposing flag is, so the controller's event no
        /// longer refers to this control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this._armController != null)
            {
                this._armController.ItemsInitialized -= new EventHandler<EventArgs>(armController_ItemsInitialized);
                this._armController = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies this control's resources under the "$this" key while layout is suspended.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ArmItemsActionContainer));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.Name = "ArmItemsActionContainer";
            this.ResumeLayout(false);
        }
    }
}
