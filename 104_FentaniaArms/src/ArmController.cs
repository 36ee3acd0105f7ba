using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using Fentania.Arms.Model;
using Fentania.Model;
using Fentania.Utils;

namespace Fentania.Arms {
    /// <summary>
    /// Builds the main window's arms action from the ArmDesign model node: one item per arm, below
    /// it its folders, template links, view items and action items. Other modules supply the items
    /// of their own node kinds through CreateCustomArmItem. Choosing an item runs its Execute.
    /// </summary>
    public class ArmController : WindowController {
        public const string ArmActionId = "Arms";
        private readonly SingleChoiceAction _armAction;

        public ArmController() {
            TargetWindowType = WindowType.Main;
            _armAction = new SingleChoiceAction(this, ArmActionId, "Arms");
            _armAction.Caption = "Arms";
            _armAction.ItemType = SingleChoiceActionItemType.ItemIsOperation;
            _armAction.Execute += ArmAction_Execute;
        }

        public event EventHandler<CreateCustomArmItemEventArgs> CreateCustomArmItem;
        /// <summary>
        /// Raised after every (re)build of the items.
        /// </summary>
        public event EventHandler<EventArgs> ItemsInitialized;

        public SingleChoiceAction ArmAction {
            get { return _armAction; }
        }

        public IModelArmDesign ModelArmDesign {
            get { return Application != null && Application.Model != null ? Application.Model.Fentania().Arms().ArmDesign : null; }
        }

        /// <summary>
        /// The items are built again when the window gets its template, after every controller of
        /// the window is active and has subscribed to CreateCustomArmItem.
        /// </summary>
        protected override void OnFrameAssigned() {
            base.OnFrameAssigned();
            // With no arm in the model the window keeps its plain navigation (086 turns that off
            // while this controller is active); a new template (e.g. after a workplace switch) looks again.
            Active["HasArms"] = ModelArmDesign != null && ModelArmDesign.Count > 0;
            Frame.TemplateChanged += Frame_TemplateChanged;
        }

        protected override void OnActivated() {
            base.OnActivated();
            RefreshItems();
        }

        private void Frame_TemplateChanged(object sender, EventArgs e) {
            Active["HasArms"] = ModelArmDesign != null && ModelArmDesign.Count > 0;
            if (IsActivated) {
                RefreshItems();
            }
        }

        public void RefreshItems() {
            _armAction.BeginUpdate();
            try {
                _armAction.Items.Clear();
                IModelArmDesign design = ModelArmDesign;
                if (design != null) {
                    foreach (IModelArm modelArm in design) {
                        ArmArmItem armItem = new ArmArmItem(modelArm);
                        AddItems(armItem.Items, modelArm, armItem.Id);
                        _armAction.Items.Add(armItem);
                    }
                }
            }
            finally {
                _armAction.EndUpdate();
            }
            if (ItemsInitialized != null) {
                ItemsInitialized(this, EventArgs.Empty);
            }
        }

        private void AddItems(ChoiceActionItemCollection items, IEnumerable<IModelArmItem> models, string prefixId) {
            foreach (IModelArmItem model in models) {
                ChoiceActionItem item = CreateArmItem(model, prefixId);
                if (item != null) {
                    items.Add(item);
                }
            }
        }

        /// <summary>
        /// A handler's item wins; a node of a kind nobody knows gets no item.
        /// </summary>
        private ChoiceActionItem CreateArmItem(IModelArmItem model, string prefixId) {
            CreateCustomArmItemEventArgs args = new CreateCustomArmItemEventArgs(model, _armAction, prefixId);
            if (CreateCustomArmItem != null) {
                CreateCustomArmItem(this, args);
            }
            if (args.ArmItemInstance != null) {
                return args.ArmItemInstance;
            }
            if (model is IModelArmFolder || model is IModelArmTemplateLink) {
                ArmFolderItem folderItem = new ArmFolderItem(model, _armAction, prefixId);
                IModelArmFolder folder = model as IModelArmFolder ?? ((IModelArmTemplateLink)model).Template;
                if (folder != null) {
                    AddItems(folderItem.Items, folder, folderItem.Id);
                }
                return folderItem;
            }
            if (model is IModelArmViewItem) {
                return new ViewArmItem((IModelArmViewItem)model, _armAction, prefixId);
            }
            IModelArmActionItem actionModel = model as IModelArmActionItem;
            if (actionModel != null) {
                return new ActionArmItem(actionModel, _armAction, prefixId, FindAction(actionModel.Action));
            }
            return null;
        }

        private ActionBase FindAction(IModelAction modelAction) {
            if (modelAction == null) {
                return null;
            }
            return Frame.Controllers.SelectMany(controller => controller.Actions).FirstOrDefault(action => action.Id == modelAction.Id);
        }

        /// <summary>
        /// The item of the startup arm's StartupItem, null when none is set or built.
        /// </summary>
        public ArmItem GetStartupArmItem() {
            IModelArmDesign design = ModelArmDesign;
            IModelArm startupArm = design != null ? design.StartupArmItem : null;
            if (startupArm == null || startupArm.StartupItem == null) {
                return null;
            }
            ChoiceActionItem armItem = _armAction.Items.FirstOrDefault(item => item is ArmArmItem && ((ArmArmItem)item).Model == startupArm);
            if (armItem == null) {
                return null;
            }
            return (ArmItem)armItem.Items.RecursiveFind(item => item.Items, item => item is ArmItem && ((ArmItem)item).Model == startupArm.StartupItem);
        }

        /// <summary>
        /// Runs the chosen item, then tells a template that shows the arm's caption which arm it
        /// belongs to.
        /// </summary>
        private void ArmAction_Execute(object sender, SingleChoiceActionExecuteEventArgs e) {
            ArmItemBase item = e.SelectedChoiceActionItem as ArmItemBase;
            if (item == null) {
                return;
            }
            item.Execute(e);
            ISupportArms supportArms = Frame.Template as ISupportArms;
            if (supportArms != null) {
                ChoiceActionItem arm = _armAction.Items.FirstOrDefault(a => a.Items.RecursiveFind(i => i.Items, i => i == item) != null);
                if (arm != null) {
                    supportArms.SetArmsCaption(arm.Caption);
                }
            }
        }
    }
}
