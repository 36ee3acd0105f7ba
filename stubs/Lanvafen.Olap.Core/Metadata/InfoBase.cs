// Stand-in for the Lanvafen OLAP core library, which is not available here.
using System.Xml.Serialization;

namespace Lanvafen.Olap.Core.Metadata {
    // A cube metadata item. The kinds are listed so that a list of items reads and writes as XML.
    [XmlInclude(typeof (CubeDefInfo)), XmlInclude(typeof (DimensionInfo)), XmlInclude(typeof (HierarchyInfo)),
     XmlInclude(typeof (LevelInfo)), XmlInclude(typeof (MeasureInfo)), XmlInclude(typeof (KpiInfo)),
     XmlInclude(typeof (MemberPropertyInfo))]
    public class InfoBase {
        public string Name { get; set; }
        public string UniqueName { get; set; }
        public string Caption { get; set; }
    }
}
