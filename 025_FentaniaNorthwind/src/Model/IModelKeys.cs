using Fentania.BC.Settings;
using Fentania.Olap;
using Fentania.Northwind.Classifiers;
using Lanvafen.Olap.Core.Metadata;

namespace Fentania.Northwind.Model
{
	/// <summary>
	/// Settings keys whose value is an object; their logic classes are the *Logic.cs files beside
	/// this one (OLAP values kept as XML, Category and Employee by object id).
	/// </summary>
	public interface IModelBCSettingsCubeDefInfoItem : IModelBCSettingsObjectItem<CubeDefInfo> { }
	public interface IModelBCSettingsDimensionInfoItem : IModelBCSettingsObjectItem<DimensionInfo> { }
	public interface IModelBCSettingsHierarchyInfoItem : IModelBCSettingsObjectItem<HierarchyInfo> { }
	public interface IModelBCSettingsKpiInfoItem : IModelBCSettingsObjectItem<KpiInfo> { }
	public interface IModelBCSettingsLevelInfoItem : IModelBCSettingsObjectItem<LevelInfo> { }
	public interface IModelBCSettingsMeasureInfoItem : IModelBCSettingsObjectItem<MeasureInfo> { }
	public interface IModelBCSettingsOlapInfoIdItem : IModelBCSettingsObjectItem<OlapInfoId> { }
	public interface IModelBCSettingsOlapMembersSetItem : IModelBCSettingsObjectItem<OlapMembersSet> { }
	public interface IModelKeyCategoryObject : IModelBCSettingsObjectItem<Category> { }
	public interface IModelKeyEmployeeObject : IModelBCSettingsObjectItem<Employee> { }
}
