/*
 * Declares a flags enum of view targets and an enum of hint keys. Hints values are passed,
 * together with a view type, to the Hint attribute on domain components, as on the detail-view
 * objects here.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.BC.Model;

namespace Fentania.FeatureCenter {
	/// <summary>
	/// ListView is zero, so it is the value when no bit is set; only DetailVew uses a bit.
	/// </summary>
	[Flags]
	public enum HintTargets {
		ListView = 0,
        DetailVew = 1
	}
	/// <summary>
	/// Values are implicit, starting with EmptyString at 0, so inserting or reordering members
	/// renumbers every member after the change.
	/// </summary>
	public enum Hints {
		EmptyString,
		CheckActionHint,
		PopupContainerShowActionHint,
		ListViewHint,
		MessageHint,
        MultipleLookupObjectsRootHint,
        MultipleLookupObjectHint,
        StatusSupportHint,
        UseDefaultValueHint,
        AutoRefreshHint,
        NumeratorsHint,
        AdvancedBandedListEditorObjectHint,
        DetailViewPropertyEditorObjectHint,
        WinTreeListEditorObjectHint,
        DockingObjectHint,
        DateTimePropertiesObjectHint,
        FentaniaLookupEditorObjectHint,
        StateChartsObjectHint,
        ToolTipViewEditorHint,
        ManagedOperation,
        RoleHint,
        UserHint,
        CategoriesHints,
        BulkEdit,
        SettingsHint,
        DynamicPropertyEditor,
        MultipleLookupCheckBoxesOnListView,
        MultipleLookupMasterObject,
        QuickChoicePropertyEditorObjectsContainer,
        QuickChoicePropertyEditorObject,
        FentaniaSpinEditorsObject,
        GeoPointContainer,
        FentaniaFormatterDateObject,
        VersioningMainObject,
        DynamicProperties,
        EnumPropertyEditorHint,
        ViewIdPropertyEditorHint,
        PeriodStractPropertyEditorHint,
        TabbedDetailPropertyEditorHint,
        VerticalGridPropertyEditorHint,
        WizardObjectHint,
        AspExplorerListEditorObjectHint,
        ExpressionPropertyEditorHint,
        PartialLoading
	}
}
