/*
 * Persistent XPO object that DefaultClassOptions exposes in the UI, storing one OLAP selection per
 * record. Cube, Dimension and Measure are whole objects saved as XML text through
 * ObjectXmlValueConverter, while Hierarchy, Level, Member and Kpi are plain strings. Custom
 * attributes tag each property with the names of the sibling properties it depends on, forming a
 * chain from Cube through Dimension and Hierarchy down to Level and Member.
 */
using Fentania;
using Fentania.Olap;
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.Model;

namespace Fentania.Northwind.Web.Test {
    [DefaultClassOptions]
    public class TestOlapControls : BaseObject {
        public TestOlapControls(Session session) : base(session) { }
        /// <summary>
        /// Measure is capped at 500 characters of XML, unlike Cube and Dimension, whose Size of -1
        /// requests an unlimited column.
        /// </summary>
        [ValueConverter(typeof(ObjectXmlValueConverter<OlapInfoId>))]
        [Size(500)]
        [Custom("OlapCubeMember", "Cube")]
        public OlapInfoId Measure {
            // The string passed to GetPropertyValue and SetPropertyValue must equal the property
            // name, since XPO keys stored values and change notifications by it.
            get { return GetPropertyValue<OlapInfoId>("Measure"); }
            set { SetPropertyValue<OlapInfoId>("Measure", value); }    
        }
        [ValueConverter(typeof(ObjectXmlValueConverter<Lanvafen.Olap.Core.Metadata.CubeDefInfo>))]
        [Size(-1)]
        public Lanvafen.Olap.Core.Metadata.CubeDefInfo Cube {
            get {
                return GetPropertyValue<Lanvafen.Olap.Core.Metadata.CubeDefInfo>("Cube");
            }
            set {
                SetPropertyValue<Lanvafen.Olap.Core.Metadata.CubeDefInfo>("Cube", value);
            }
        }
        [ValueConverter(typeof(ObjectXmlValueConverter<Lanvafen.Olap.Core.Metadata.DimensionInfo>))]
        [Size(-1)]
        [Custom("OlapCubeMember", "Cube")]
        public Lanvafen.Olap.Core.Metadata.DimensionInfo Dimension {
            get {
                return GetPropertyValue<Lanvafen.Olap.Core.Metadata.DimensionInfo>("Dimension");
            }
            set {
                SetPropertyValue<Lanvafen.Olap.Core.Metadata.DimensionInfo>("Dimension", value);
            }
        }
        /// <summary>
        /// Hierarchy, Level, Member and Kpi each get a 200-character column, so longer names do not
        /// fit.
        /// </summary>
        [Size(200)]
        [Custom("OlapDimensionMember", "Dimension")]
        [Custom("OlapCubeMember", "Cube")]
        public string Hierarchy {
            get {
                return GetPropertyValue<string>("Hierarchy");
            }
            set {
                SetPropertyValue<string>("Hierarchy", value);
            }
        }
        /// <summary>
        /// Level and Member name all three ancestors, Hierarchy, Dimension and Cube, while Kpi
        /// names only Cube.
        /// </summary>
        [Size(200)]
        [Custom("OlapHierarchyMember", "Hierarchy")]
        [Custom("OlapDimensionMember", "Dimension")]
        [Custom("OlapCubeMember", "Cube")]
        public string Level {
            get {
                return GetPropertyValue<string>("Level");
            }
            set {
                SetPropertyValue<string>("Level", value);
            }
        }
        [Size(200)]
        [Custom("OlapHierarchyMember", "Hierarchy")]
        [Custom("OlapDimensionMember", "Dimension")]
        [Custom("OlapCubeMember", "Cube")]
        public string Member {
            get {
                return GetPropertyValue<string>("Member");
            }
            set {
                SetPropertyValue<string>("Member", value);
            }
        }
        [Size(200)]
        [Custom("OlapCubeMember", "Cube")]
        public string Kpi {
            get {
                return GetPropertyValue<string>("Kpi");
            }
            set {
                SetPropertyValue<string>("Kpi", value);
            }
        }
    }

}
