// Stand-in for the Lanvafen OLAP core library, which is not available here.
namespace Lanvafen.Olap.Core.Metadata {
    // Kinds of OLAP metadata items, and of the names that point at them.
    public enum OlapTerms {
        Cube,
        Dimension,
        CubeDimension,
        Hierarchy,
        Level,
        HierarchyLevel,
        Measure,
        Kpi,
        Member,
        MemberProperty,
        CubeName,
        DimensionName,
        HierarchyName,
        LevelName,
        MeasureName,
        KpiName
    }
}
