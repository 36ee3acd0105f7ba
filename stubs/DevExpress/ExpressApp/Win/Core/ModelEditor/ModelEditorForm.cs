// Stand-in for the DevExpress framework, which is not available here.
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp.Win.Core.ModelEditor {
    // The model and the store of the differences being edited.
    public partial class ModelEditorViewController {
        public ModelEditorViewController(IModelApplication modelApplication, ModelDifferenceStore diffstore) {
            ModelApplication = modelApplication;
            DiffStore = diffstore;
        }
        public IModelApplication ModelApplication { get; private set; }
        public ModelDifferenceStore DiffStore { get; private set; }
    }

    // A plain model editor: the model's last layer as difference text (xafml); OK lays the edited
    // text over the model, so the changes go to that layer.
    public partial class ModelEditorForm : Form {
        public ModelEditorForm(ModelEditorViewController controller, SettingsStorage settingsStorage) {
            Controller = controller;
            Size = new System.Drawing.Size(640, 480);
            ModelApplicationBase model = (ModelApplicationBase)controller.ModelApplication;
            Editor = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Name = "Differences" };
            Editor.Text = model.LastLayer != null ? new ModelXmlWriter().WriteToString(model.LastLayer, 0) : "<Application />";
            ViewSiteControl = new Panel { Dock = DockStyle.Fill };
            ViewSiteControl.Controls.Add(new ModelEditorControl(controller, Editor));
            Button ok = new Button { Text = "OK", Name = "OK", Dock = DockStyle.Bottom };
            ok.Click += delegate {
                new ModelXmlReader().ReadFromString(controller.ModelApplication, string.Empty, Editor.Text);
                controller.SaveAction.DoExecute();
                DialogResult = DialogResult.OK;
            };
            Controls.Add(ViewSiteControl);
            Controls.Add(ok);
        }
        public ModelEditorViewController Controller { get; private set; }
        public TextBox Editor { get; private set; }
        public void SetCaption(string caption) {
            Text = caption;
        }
    }
}
