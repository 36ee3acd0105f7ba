/*
 * Declares the settings tree that NorthwindModule attaches to IModelBCSettings. It holds a hidden
 * ClassifierItemBase node, the Documents and Classifiers groups, and an Olap group. The Olap group
 * splits into Info, AsString and OlapId subgroups. In AsString each property is a key string with
 * an OLAP editor alias. Each ModelDefault pairs an editor setting, such as OlapCubeMember, with
 * the name of a sibling property, such as Cube.
 */
namespace Fentania.Northwind.Model
{
    using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Base;
    using System.ComponentModel;
    using Fentania.BC.Xpo;
    using Fentania.BC.Settings;
    using Fentania.Olap;
    using Lanvafen.Olap.Core.Metadata;

    public interface IModelNorthwindSettings
    {
        /// <summary>
        /// Browsable(false) keeps this node out of the property grid.
        /// </summary>
        [Browsable(false)]
        ClassifierItemBase ClassifierItemBase { get; }

        Documents Documents { get; }

        Classifiers Classifiers { get; }
        
        IModelOlapSettings Olap { get; }
    }

    public interface IModelOlapSettings : IModelBCSettingsGroup
    {
        IModelOlapSettingsInfo Info { get; }

        IModelOlapSettingsAsString AsString { get; }

        IModelOlapSettingsOlapId OlapId { get; }
    }

    public interface IModelOlapSettingsAsString : IModelBCSettingsGroup
    {
        [OlapTerm(OlapTerms.Cube), Category("AsString"), EditorAlias("OlapInfoPropertyEditor")]
        IModelKeyString Cube { get; }

        /// <summary>
        /// Hierarchy points its editor at two siblings: Cube for the cube and SharedDimension for
        /// the dimension.
        /// </summary>
        [OlapTerm(OlapTerms.Hierarchy), Category("AsString"), EditorAlias("OlapInfoPropertyEditor"),
        ModelDefault("OlapCubeMember", "Cube"),
        ModelDefault("OlapDimensionMember", "SharedDimension")]
        IModelKeyString Hierarchy { get; }

        [OlapTerm(OlapTerms.Kpi), Category("AsString"), EditorAlias("OlapInfoPropertyEditor"),
        ModelDefault("OlapCubeMember", "Cube")]
        IModelKeyString Kpi { get; }

        [OlapTerm(OlapTerms.Measure), Category("AsString"), EditorAlias("OlapInfoPropertyEditor"),
        ModelDefault("OlapCubeMember", "Cube")]
        IModelKeyString Measure { get; }

        /// <summary>
        /// HierarchyLevel is the only property here that points at all three of Cube,
        /// SharedDimension and Hierarchy.
        /// </summary>
        [OlapTerm(OlapTerms.HierarchyLevel), Category("AsString"), EditorAlias("OlapInfoPropertyEditor"),
        ModelDefault("OlapCubeMember", "Cube"),
        ModelDefault("OlapDimensionMember", "SharedDimension"),
        ModelDefault("OlapHierarchyMember", "Hierarchy")]
        IModelKeyString HierarchyLevel { get; }

        [OlapTerm(OlapTerms.CubeDimension), Category("AsString"), EditorAlias("OlapInfoPropertyEditor"),
        ModelDefault("OlapCubeMember", "Cube")]
        IModelKeyString SharedDimension { get; }

        /// <summary>
        /// SharedDimension and CubeDimension carry the same OlapTerm, editor and Cube default, and
        /// differ only in name.
        /// </summary>
        [OlapTerm(OlapTerms.CubeDimension), Category("AsString"), EditorAlias("OlapInfoPropertyEditor"),
        ModelDefault("OlapCubeMember", "Cube")]
        IModelKeyString CubeDimension { get; }

        /// <summary>
        /// Member and Members use the member editor instead of the info editor. Both point at Cube
        /// and Hierarchy and differ only in MultiSelect: false here, true for Members.
        /// </summary>
        [Category("AsString"), EditorAlias("OlapMemberPropertyEditor"), 
        ModelDefault("OlapCubeMember", "Cube"),
        ModelDefault("OlapHierarchyMember", "Hierarchy"),
        ModelDefault("MultiSelect", "false")]
        IModelKeyString Member { get; }

        [Category("AsString"), EditorAlias("OlapMemberPropertyEditor"), 
        ModelDefault("OlapCubeMember", "Cube"),
        ModelDefault("OlapHierarchyMember", "Hierarchy"),
        ModelDefault("MultiSelect", "true")]
        IModelKeyString Members { get; }
    }
}
