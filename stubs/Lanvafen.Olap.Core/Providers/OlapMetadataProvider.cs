// Stand-in for the Lanvafen OLAP core library, which is not available here.
using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using Lanvafen.Olap.Core.Metadata;

namespace Lanvafen.Olap.Core.Providers {
    // Reads the cube metadata from the file named by the connection string's Data Source (relative
    // to the program folder): an InfoBase[] written by XmlSerializationUtility.Obj2XmlStr, each item
    // naming its cube, dimension and hierarchy by their Parent...Id values.
    public class OlapMetadataProvider {
        public OlapMetadataProvider(ConnectionInfo connection) {
            Connection = connection;
        }

        public ConnectionInfo Connection { get; private set; }

        private InfoBase[] Load() {
            var builder = new DbConnectionStringBuilder { ConnectionString = Connection.ConnectionString };
            object file;
            if (!builder.TryGetValue("Data Source", out file) || string.IsNullOrEmpty((string) file)) {
                throw new InvalidOperationException("The OLAP connection '" + Connection.Name + "' names no Data Source file.");
            }
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string) file);
            return XmlSerializationUtility.XmlStr2Obj<InfoBase[]>(File.ReadAllText(path));
        }

        private InfoCollection<T> Get<T>(Func<T, bool> match) where T : InfoBase {
            return new InfoCollection<T>(Load().OfType<T>().Where(match).ToList());
        }

        public InfoCollection<CubeDefInfo> GetCubes() {
            return Get<CubeDefInfo>(c => true);
        }

        public InfoCollection<DimensionInfo> GetDimensions(string cubeName) {
            return Get<DimensionInfo>(d => d.ParentCubeId == cubeName);
        }

        public InfoCollection<HierarchyInfo> GetHierarchies(string cubeName, string dimensionName) {
            return Get<HierarchyInfo>(h => h.ParentCubeId == cubeName && h.ParentDimensionId == dimensionName);
        }

        public InfoCollection<LevelInfo> GetLevels(string cubeName, string dimensionName, string hierarchyName) {
            return Get<LevelInfo>(l => l.ParentCubeId == cubeName && l.ParentDimensionId == dimensionName && l.ParentHirerachyId == hierarchyName);
        }

        public InfoCollection<MeasureInfo> GetMeasures(string cubeName) {
            return Get<MeasureInfo>(m => m.ParentCubeId == cubeName);
        }

        public InfoCollection<KpiInfo> GetKPIs(string cubeName) {
            return Get<KpiInfo>(k => k.ParentCubeId == cubeName);
        }
    }
}
