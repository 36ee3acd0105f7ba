// Stand-in for the Lanvafen OLAP core library, which is not available here.
namespace Lanvafen.Olap.Core.Metadata {
    // A named property value of a metadata item.
    public class PropertyInfo {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
