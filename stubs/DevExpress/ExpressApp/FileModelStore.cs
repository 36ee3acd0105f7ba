// Stand-in for the DevExpress framework, which is not available here.
using System.IO;
using System.Xml.Linq;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeUpdaters;

namespace DevExpress.ExpressApp {
    // Model differences kept in the XML file <path>/<name>.xafml.
    public class FileModelStore : ModelDifferenceStore {
        public const string ModelFileExtension = ".xafml";
        private readonly string path;
        private readonly string name;

        public FileModelStore(string path, string name) {
            this.path = path;
            this.name = name;
        }
        public override string Name {
            get { return name; }
        }
        public string FileName {
            get { return Path.Combine(path ?? string.Empty, name + ModelFileExtension); }
        }
        public override void Load(ModelApplicationBase model) {
            // Only this one file is read. XAF's FileModelStore also reads the per-language aspect
            // files named after it.
            if (File.Exists(FileName)) {
                ModelXmlUpdater.Read(model, XDocument.Load(FileName).Root);
            }
        }
        public override void SaveDifference(ModelApplicationBase model) {
            XElement differences = ModelXmlUpdater.Write(model);
            if (differences == null) {
                return;
            }
            if (!string.IsNullOrEmpty(path)) {
                Directory.CreateDirectory(path);
            }
            new XDocument(differences).Save(FileName);
        }
    }
}
