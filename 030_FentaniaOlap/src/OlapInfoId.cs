/*
 * Identifies one OLAP metadata object (cube, dimension, hierarchy, KPI, level or measure) by its
 * kind and by the names of it and its parents, so it can be stored as text and resolved later.
 * GetId builds an id from a metadata object, and ToString and Parse convert it to and from XML.
 * GetInfo looks the object up again through an OlapMetadataProvider using the stored names, and
 * ShortId, the default property, gives the object's own name.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using Lanvafen.Olap.Core;
using Lanvafen.Olap.Core.Metadata;
using Lanvafen.Olap.Core.Providers;
using System.Linq;

namespace Fentania.Olap
{
    [DomainComponent]
    [DefaultProperty("ShortId")]
    [DebuggerDisplay("{InfoType} = {ShortId}")]
    public class OlapInfoId
    {
        /// <summary>
        /// MemberPropertyInfo and OlapMembersSet both map to MemberProperty, so that kind has no
        /// single type; InfoBase and PropertyInfo are not keys.
        /// </summary>
        private static readonly Dictionary<Type, OlapTerms> infoTypeConverter = 
            new Dictionary<Type, OlapTerms>
            {
                {typeof (CubeDefInfo), OlapTerms.Cube},
                {typeof (DimensionInfo), OlapTerms.Dimension},
                {typeof (HierarchyInfo), OlapTerms.Hierarchy},
                {typeof (KpiInfo), OlapTerms.Kpi},
                {typeof (LevelInfo), OlapTerms.Level},
                {typeof (MeasureInfo), OlapTerms.Measure},
                {typeof (MemberPropertyInfo), OlapTerms.MemberProperty},
                {typeof (OlapMembersSet), OlapTerms.MemberProperty},
            };

        public OlapTerms InfoType { get; set; }
        public string CubeName { get; set; }
        public string DimensionName { get; set; }
        public string MeasureName { get; set; }
        public string HierarchyName { get; set; }
        public string LevelName { get; set; }
        public string KpiName { get; set; }

        /// <summary>
        /// Scans the map and returns the first type found with that kind, or null for a kind that
        /// no type maps to.
        /// </summary>
        public static Type GetInfoType(OlapTerms olapTerm)
        {
            return
                infoTypeConverter.Where(a => a.Value == olapTerm)
                    .Select(a => a.Key)
                    .FirstOrDefault();
        }

        public static OlapTerms GetOlapTerm(Type info)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            // The indexer throws KeyNotFoundException for a type not in the map, such as InfoBase
            // itself, rather than returning a default.
            return infoTypeConverter[info];
        }

        public static OlapTerms GetOlapTerm<T>() where T: InfoBase
        {
            return GetOlapTerm(typeof(T));
        }

        public static OlapTerms GetOlapTerm(InfoBase info)
        {
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }
            return GetOlapTerm(info.GetType());
        }

        /// <summary>
        /// Null gives null. The fields filled depend on the kind: a level gets its parent cube,
        /// dimension and hierarchy ids and its own UniqueName, while a cube or KPI stores Name
        /// instead of UniqueName. A member property gets only InfoType.
        /// </summary>
        public static OlapInfoId GetId(InfoBase info)
        {
            if (info == null)
            {
                return null;
            }

            var result = new OlapInfoId {InfoType = GetOlapTerm(info.GetType())};
            switch (GetOlapTerm(info))
            {
                case OlapTerms.Cube:
                    result.CubeName = info.Name;
                    break;
                case OlapTerms.Dimension:
                    result.CubeName = ((DimensionInfo) info).ParentCubeId;
                    result.DimensionName = ((DimensionInfo) info).UniqueName;
                    break;
                case OlapTerms.Hierarchy:
                    result.CubeName = ((HierarchyInfo) info).ParentCubeId;
                    result.DimensionName = ((HierarchyInfo) info).ParentDimensionId;
                    result.HierarchyName = ((HierarchyInfo) info).UniqueName;
                    break;
                case OlapTerms.Kpi:
                    result.CubeName = ((KpiInfo) info).ParentCubeId;
                    result.KpiName = info.Name;
                    break;
                case OlapTerms.Level:
                    result.CubeName = ((LevelInfo) info).ParentCubeId;
                    result.DimensionName = ((LevelInfo) info).ParentDimensionId;
                    result.HierarchyName = ((LevelInfo) info).ParentHirerachyId;
                    result.LevelName = ((LevelInfo) info).UniqueName;
                    break;
                case OlapTerms.Measure:
                    result.CubeName = ((MeasureInfo) info).ParentCubeId;
                    result.MeasureName = ((MeasureInfo) info).UniqueName;
                    break;
            }
            return result;
        }

        public static InfoBase GetInfo(OlapMetadataProvider provider, string id)
        {
            return GetInfo(provider, Parse(id));
        }

        /// <summary>
        /// Each case asks the provider for the list under the stored parent path and indexes it
        /// with the stored name. A null id gives null, and MemberProperty falls to the default case
        /// and also gives null.
        /// </summary>
        public static InfoBase GetInfo(OlapMetadataProvider provider, OlapInfoId id)
        {
            if (provider == null)
            {
                throw new ArgumentNullException("provider");
            }
            if (id == null) return null;
            switch (id.InfoType)
            {
                case OlapTerms.Cube:
                    return provider.GetCubes()[id.CubeName];
                case OlapTerms.Dimension:
                    return provider.GetDimensions(id.CubeName)[id.DimensionName];
                case OlapTerms.Hierarchy:
                    return provider.GetHierarchies(id.CubeName, id.DimensionName)[id.HierarchyName];
                case OlapTerms.Kpi:
                    return provider.GetKPIs(id.CubeName)[id.KpiName];
                case OlapTerms.Level:
                    return provider.GetLevels(id.CubeName, id.DimensionName, id.HierarchyName)[id.LevelName];
                case OlapTerms.Measure:
                    return provider.GetMeasures(id.CubeName)[id.MeasureName];
                default:
                    return null;
            }
        }

        public static OlapInfoId Parse(string str)
        {
            return Lanvafen.Olap.Core.XmlSerializationUtility.XmlStr2Obj<OlapInfoId>(str);
        }

        /// <summary>
        /// Returns the XML form rather than a readable name, so Parse(ToString()) restores the id;
        /// ShortId is the readable form.
        /// </summary>
        public override string ToString()
        {
            return Lanvafen.Olap.Core.XmlSerializationUtility.Obj2XmlStr(this);
        }

        /// <summary>
        /// Returns the field naming the object itself; for example, a Hierarchy id gives
        /// HierarchyName rather than CubeName. MemberProperty gives null.
        /// </summary>
        public string ShortId
        {
            get
            {
                switch (InfoType)
                {
                    case OlapTerms.Cube:
                        return CubeName;
                    case OlapTerms.Dimension:
                        return DimensionName;
                    case OlapTerms.Hierarchy:
                        return HierarchyName;
                    case OlapTerms.Kpi:
                        return KpiName;
                    case OlapTerms.Level:
                        return LevelName;
                    case OlapTerms.Measure:
                        return MeasureName;
                    default:
                        return null;
                }
            }
        }
    }
}
