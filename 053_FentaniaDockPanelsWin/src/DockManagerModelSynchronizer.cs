using System.IO;
using System.Text;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraBars.Docking;
using Fentania.DockPanels.Win.Model;

namespace Fentania.DockPanels.Win {
    /// <summary>
    /// Keeps a dock manager's layout in a template customization node: ApplyModel restores the
    /// saved layout (none saved: the panels stay as they are), SynchronizeModel saves it.
    /// </summary>
    public class DockManagerModelSynchronizer : IModelSynchronizable {
        readonly DockManager dockManager;
        readonly IModelTemplateDockPanelsCustomization model;

        public DockManagerModelSynchronizer(DockManager dockManager, IModelTemplateDockPanelsCustomization model) {
            this.dockManager = dockManager;
            this.model = model;
        }
        public void ApplyModel() {
            using(var stream = new MemoryStream(Encoding.UTF8.GetBytes(model.Layout ?? ""))) {
                dockManager.RestoreLayoutFromStream(stream);
            }
        }
        public void SynchronizeModel() {
            using(var stream = new MemoryStream()) {
                dockManager.SaveLayoutToStream(stream);
                model.Layout = Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
