/*
 * Execute handlers for the three actions: two hand a project path to
 * SafeThreadProjectLoader.Instance.LoadProject, and one shows the project editor.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using Fentania.BC.Model.Win.ProjectEditor;

namespace Fentania.BC.Model.Win.Controllers {
    public partial class ProjectWindowController : WindowController {
        private void openProjectAction_Execute(object sender, SimpleActionExecuteEventArgs e){
            // The using block disposes the dialog on every path.
            using (var dialog = new OpenFileDialog()){
            dialog.InitialDirectory = Directory.GetCurrentDirectory();
            dialog.Filter = "Projects (*.xafml)|*.xafml";
            if (dialog.ShowDialog() == DialogResult.OK){
                // Nothing is loaded on cancel; casting null to XafApplication selects the matching
                // LoadProject overload.
                SafeThreadProjectLoader.Instance.LoadProject(dialog.FileName, (XafApplication)null);
            }
            }
        }

        private void reloadProjectAction_Execute(object sender, SimpleActionExecuteEventArgs e){
        	// Reloads from the path of the project currently held by Project.Instance, so a
        	// project must already be loaded.
        	SafeThreadProjectLoader.Instance.LoadProject(Project.Instance.ProjectFile.FullName, (XafApplication) null);
        }

        private void ProjectEditorAction_Execute_1(object sender, SimpleActionExecuteEventArgs e){
        	Fentania.BC.Model.Win.ProjectEditor.ProjectEditor.Show();
        }
    }
}
