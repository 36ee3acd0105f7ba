// Stand-in for the Lanvafen OLAP core library, which is not available here.
namespace Lanvafen.Olap.Core.Metadata {
    public class DimensionInfo : InfoBase {
        public string ParentCubeId { get; set; }
    }
}
