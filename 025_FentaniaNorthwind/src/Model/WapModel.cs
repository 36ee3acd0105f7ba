/*
 * Declares application-model node interfaces that extend IModelBCSettingsGroup and redeclare
 * members with concrete item types and attributes. The two OLAP groups expose the same seven
 * members plus Member and Members: once as typed info items, once as identifier items tagged with
 * an OLAP term. Their ModelDefault values name sibling properties as plain strings, so each item
 * is tied to the cube, dimension and hierarchy chosen beside it. The last four groups give named
 * members key-typed items.
 */
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using System.ComponentModel;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using Fentania.BC.Settings;
using Fentania.Olap;
using Fentania.Northwind;
using Lanvafen.Olap.Core.Metadata;

namespace Fentania.Northwind.Model
{
	#region Top-Level Member Info
	/// <summary>
	/// Info variant: each member is a typed info item, and all of them sit under the "Info"
	/// category.
	/// </summary>
	public interface IModelOlapSettingsInfo : IModelBCSettingsGroup
	{
		#region Info
		[Category("Info")]
		new IModelBCSettingsCubeDefInfoItem Cube { get; }

		[Category("Info"), ModelDefault("OlapCubeMember", "Cube")]
		new IModelBCSettingsDimensionInfoItem CubeDimension { get; }

		[Category("Info"), ModelDefault("OlapCubeMember", "Cube")]
		new IModelBCSettingsDimensionInfoItem SharedDimension { get; }

		/// <summary>
		/// The dimension default points at SharedDimension rather than CubeDimension, so the
		/// hierarchy is scoped by the shared dimension.
		/// </summary>
		[Category("Info"), ModelDefault("OlapCubeMember", "Cube"), ModelDefault("OlapDimensionMember", "SharedDimension")]
		new IModelBCSettingsHierarchyInfoItem Hierarchy { get; }

		/// <summary>
		/// The level needs all three ancestors. These defaults are string property names that the
		/// compiler does not check, so renaming Cube, SharedDimension or Hierarchy breaks the chain
		/// silently.
		/// </summary>
		[Category("Info"), ModelDefault("OlapCubeMember", "Cube"), ModelDefault("OlapDimensionMember", "SharedDimension"), ModelDefault("OlapHierarchyMember", "Hierarchy")]
		new IModelBCSettingsLevelInfoItem HierarchyLevel { get; }

		[Category("Info"), ModelDefault("OlapCubeMember", "Cube")]
		new IModelBCSettingsMeasureInfoItem Measure { get; }

		[Category("Info"), ModelDefault("OlapCubeMember", "Cube")]
		new IModelBCSettingsKpiInfoItem Kpi { get; }


		/// <summary>
		/// Member and Members differ only in the MultiSelect default, "false" here and "true"
		/// below. Both are scoped by cube and hierarchy but name no dimension.
		/// </summary>
		[Category("Info"), ModelDefault("OlapCubeMember", "Cube"), ModelDefault("OlapHierarchyMember", "Hierarchy")]
		[EditorAlias("OlapMemberPropertyEditor"), ModelDefault("MultiSelect", "false")]
		new IModelBCSettingsOlapMembersSetItem Member {
			get;
		}

		[Category("Info"), ModelDefault("OlapCubeMember", "Cube"), ModelDefault("OlapHierarchyMember", "Hierarchy")]
		[EditorAlias("OlapMemberPropertyEditor"), ModelDefault("MultiSelect", "true")]
		new IModelBCSettingsOlapMembersSetItem Members {
			get;
		}
		#endregion
	}

	/// <summary>
	/// Identifier variant: it mirrors the Info group member for member. Each item uses the shared
	/// OlapInfoPropertyEditor, and its OlapTerm attribute marks which kind of OLAP name it holds.
	/// </summary>
	public interface IModelOlapSettingsOlapId : IModelBCSettingsGroup
	{
		#region OlapId
		/// <summary>
		/// Cube carries no ModelDefault because every other member in this group refers back to it.
		/// </summary>
		[Category("OlapId")]
		[OlapTermAttribute(OlapTerms.CubeName), EditorAlias("OlapInfoPropertyEditor")]
		new IModelBCSettingsOlapInfoIdItem Cube { get; }

		[Category("OlapId"), ModelDefault("OlapCubeMember", "Cube")]
		[OlapTermAttribute(OlapTerms.DimensionName), EditorAlias("OlapInfoPropertyEditor")]
		new IModelBCSettingsOlapInfoIdItem CubeDimension { get; }

		/// <summary>
		/// CubeDimension and SharedDimension share the DimensionName term and differ only in their
		/// property name.
		/// </summary>
		[Category("OlapId"), ModelDefault("OlapCubeMember", "Cube")]
		[OlapTermAttribute(OlapTerms.DimensionName), EditorAlias("OlapInfoPropertyEditor")]
		new IModelBCSettingsOlapInfoIdItem SharedDimension { get; }

		[Category("OlapId"), ModelDefault("OlapCubeMember", "Cube"), ModelDefault("OlapDimensionMember", "SharedDimension")]
		[OlapTermAttribute(OlapTerms.HierarchyName), EditorAlias("OlapInfoPropertyEditor")]
		new IModelBCSettingsOlapInfoIdItem Hierarchy { get; }

		[Category("OlapId"), ModelDefault("OlapCubeMember", "Cube"), ModelDefault("OlapDimensionMember", "SharedDimension"), ModelDefault("OlapHierarchyMember", "Hierarchy")]
		[OlapTermAttribute(OlapTerms.LevelName), EditorAlias("OlapInfoPropertyEditor")]
		new IModelBCSettingsOlapInfoIdItem HierarchyLevel { get; }

		[Category("OlapId"), ModelDefault("OlapCubeMember", "Cube")]
		[OlapTermAttribute(OlapTerms.MeasureName), EditorAlias("OlapInfoPropertyEditor")]
		new IModelBCSettingsOlapInfoIdItem Measure { get; }

		[Category("OlapId"), ModelDefault("OlapCubeMember", "Cube")]
		[OlapTermAttribute(OlapTerms.KpiName), EditorAlias("OlapInfoPropertyEditor")]
		new IModelBCSettingsOlapInfoIdItem Kpi { get; }

		/// <summary>
		/// The attribute order differs from the Info group, but Member takes the same values there
		/// and here.
		/// </summary>
		[Category("OlapId"), ModelDefault("OlapCubeMember", "Cube"), ModelDefault("OlapHierarchyMember", "Hierarchy")]
		[ModelDefault("MultiSelect", "false"), EditorAlias("OlapMemberPropertyEditor")]
		new IModelBCSettingsOlapMembersSetItem Member {
			get;
		}

		[Category("OlapId"), ModelDefault("OlapCubeMember", "Cube"), ModelDefault("OlapHierarchyMember", "Hierarchy")]
		[ModelDefault("MultiSelect", "true"), EditorAlias("OlapMemberPropertyEditor")]
		new IModelBCSettingsOlapMembersSetItem Members {
			get;
		}
		#endregion
	}
	#endregion

	/// <summary>
	/// Each of these four groups redeclares two members with key item types. Employee and Category
	/// use object keys, ShippedDate uses a date key, and the rest use string keys.
	/// </summary>
	public interface Order : IModelBCSettingsGroup
	{
		new IModelKeyEmployeeObject Employee { get; }

		new IModelKeyDateTime ShippedDate { get; }
	}

	public interface Product : IModelBCSettingsGroup
	{
		new IModelKeyCategoryObject Category { get; }

		new IModelKeyString ShortName { get; }
	}

	public interface Supplier : IModelBCSettingsGroup
	{
		new IModelKeyString HomePage { get; }

		new IModelKeyString Region { get; }
	}

	/// <summary>
	/// Territory's two members, TerritoryName and Code, both use string keys.
	/// </summary>
	public interface Territory : IModelBCSettingsGroup
	{
		new IModelKeyString TerritoryName { get; }

		new IModelKeyString Code { get; }
	}
}
