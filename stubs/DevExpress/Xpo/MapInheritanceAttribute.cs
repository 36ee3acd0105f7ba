// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    public enum MapInheritanceType { ParentTable, OwnTable }

    // Where a class's members are stored; the stand-in keeps each object as one record either way.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public class MapInheritanceAttribute : Attribute {
        public MapInheritanceAttribute(MapInheritanceType mapType) {
            MapType = mapType;
        }
        public MapInheritanceType MapType { get; private set; }
    }
}
