// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Win.Core.ModelEditor {
    // The editor's actions: Open asks CustomLoadModel handlers for the model to edit, Save writes the
    // model's last layer to the difference store; the aspects are the model's languages.
    public partial class ModelEditorViewController : IDisposable {
        private SimpleAction saveAction, deleteAction, openAction;
        private SingleChoiceAction changeAspectAction;
        internal event EventHandler ModelLoaded;
        public event EventHandler<CustomLoadModelEventArgs> CustomLoadModel;
        public bool IsStandalone { get; set; }
        public bool AskConfirmation { get; set; } = true;
        public bool Modified { get; private set; }
        /// <summary>
        /// This stub always gives the application's root node, unlike XAF, where this is the node
        /// focused in the editor's tree.
        /// </summary>
        public ModelTreeListNode CurrentModelNode {
            get { return ModelApplication == null ? null : new ModelTreeListNode((ModelNode)ModelApplication); }
        }
        public SimpleAction SaveAction {
            get {
                if (saveAction == null) {
                    saveAction = new SimpleAction { Id = "Save", Caption = "Save" };
                    saveAction.Execute += delegate {
                        ModelApplicationBase model = (ModelApplicationBase)ModelApplication;
                        if (DiffStore != null && model.LastLayer != null) DiffStore.SaveDifference(model.LastLayer);
                        Modified = false;
                    };
                }
                return saveAction;
            }
        }
        /// <summary>
        /// Delete has no Execute handler in this stub, so running it does nothing, unlike XAF,
        /// where it deletes the selected model node.
        /// </summary>
        public SimpleAction DeleteAction {
            get { return deleteAction ?? (deleteAction = new SimpleAction { Id = "Delete", Caption = "Delete" }); }
        }
        public SimpleAction OpenAction {
            get {
                if (openAction == null) {
                    openAction = new SimpleAction { Id = "Open", Caption = "Open" };
                    openAction.Execute += delegate {
                        CustomLoadModelEventArgs args = new CustomLoadModelEventArgs();
                        if (CustomLoadModel != null) CustomLoadModel(this, args);
                        if (args.ModelApplication == null) return;
                        ModelApplication = args.ModelApplication;
                        DiffStore = args.ModelDifferenceStore;
                        if (ModelLoaded != null) ModelLoaded(this, EventArgs.Empty);
                    };
                }
                return openAction;
            }
        }
        public SingleChoiceAction ChangeAspectAction {
            get {
                if (changeAspectAction == null) {
                    changeAspectAction = new SingleChoiceAction { Id = "ChangeAspect", Caption = "Language" };
                    changeAspectAction.Items.Add(new ChoiceActionItem("(Default language)", string.Empty));
                    foreach (string aspect in ((ModelApplicationBase)ModelApplication).GetAspectNames())
                        changeAspectAction.Items.Add(new ChoiceActionItem(aspect, aspect));
                }
                return changeAspectAction;
            }
        }
        public void SetCurrentAspectByName(string aspect) {
            ((ModelApplicationBase)ModelApplication).CurrentAspectProvider = new CurrentAspectProvider(aspect == "(Default language)" ? string.Empty : aspect);
        }
        public void TrySetModified() {
            Modified = true;
        }
        public void Dispose() {
            ModelLoaded = null;
        }
    }

    // Raised by Open: a handler names the model and the store to edit.
    public class CustomLoadModelEventArgs : EventArgs {
        public IModelApplication ModelApplication { get; set; }
        public ModelDifferenceStore ModelDifferenceStore { get; set; }
    }

    // A node of the editor's tree: a model node and its path from the application.
    public class ModelTreeListNode {
        public ModelTreeListNode(ModelNode modelNode) {
            ModelNode = modelNode;
        }
        public ModelNode ModelNode { get; private set; }
        public ModelTreeListNode Root {
            get { return new ModelTreeListNode((ModelNode)ModelNode.Root); }
        }
        public ModelTreeListNode GetChildNode(ModelTreeListNode owner, string id) {
            ModelNode child = ModelNode.GetReal(owner.ModelNode).FindChild(id);
            return child == null ? null : new ModelTreeListNode(child.Proxy);
        }
    }

    // The editor's view: the text of the model's last layer, written again when a node is rebuilt or
    // another model is opened.
    public class ModelEditorControl : Panel {
        private readonly ModelEditorViewController controller;
        private readonly TextBox editor;
        public ModelEditorControl(ModelEditorViewController controller, TextBox editor) {
            this.controller = controller;
            this.editor = editor;
            Dock = DockStyle.Fill;
            Controls.Add(editor);
            controller.ModelLoaded += delegate { RebuidModelNode(controller.CurrentModelNode); };
        }
        /// <summary>
        /// This stub ignores the node argument and rewrites the whole last layer as XML text,
        /// unlike XAF, whose control rebuilds that node in a tree beside a property grid.
        /// </summary>
        public void RebuidModelNode(ModelTreeListNode node) {
            ModelApplicationBase model = (ModelApplicationBase)controller.ModelApplication;
            editor.Text = model.LastLayer != null ? new ModelXmlWriter().WriteToString(model.LastLayer, 0) : "<Application />";
        }
    }

    // Adapts model interfaces for the editor's property grid.
    public class ModelInterfaceAdapter {
    }
}

namespace DevExpress.ExpressApp.Win.Core.ModelEditor {
    public partial class ModelEditorForm {
        // Holds the ModelEditorControl.
        public Control ViewSiteControl { get; private set; }
    }
}

namespace DevExpress.ExpressApp.Win.Core.ModelEditor {
    // Whether the editor follows links between model interfaces.
    public static class ExtendModelInterfaceAdapter {
        public static bool LinksEnabled { get; set; } = true;
    }
}
