/*
 * Plugs the Fentania editors into an XAF application. On load the framework asks this module for
 * its localizer type, the extra model interfaces it grafts onto list views and view items, a model
 * generator updater, and the editor aliases it declares. Each override first calls the base
 * implementation, then adds its own entries to the collection the framework passes in. The
 * constructor lists FentaniaModule as a required module, so XAF also loads that module.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using Fentania.Base;
using Fentania.Editors.Localization;
using Fentania.Editors.Model;
using Fentania.Editors.Model.NodeUpdater;

namespace Fentania.Editors {
    /// <summary>
    /// Places the module under this tab in the designer toolbox.
    /// </summary>
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaEditorsModule : ModuleBase{
        private IContainer components;
        public FentaniaEditorsModule() {
            InitializeComponent();
        }
        #region public override ICollection<Type> GetXafResourceLocalizerTypes()
        /// <summary>
        /// XAF reads resource strings from each returned localizer type, so EditorsXafLocalizer's
        /// strings become editable in the application model.
        /// </summary>
        public override ICollection<Type> GetXafResourceLocalizerTypes() {
            return new List<Type> { typeof(EditorsXafLocalizer) };
        }
        #endregion
        #region public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders)
        /// <summary>
        /// Each Add call makes the second interface's properties appear on every model node of the
        /// first type. One extension interface can go on more than one node type, as
        /// IModelEditorBound does for both list views and member view items.
        /// </summary>
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
           
                extenders.Add<IModelPropertyEditor, IModelTabbedDetailPropertyEditor>();
                extenders.Add<IModelListView, IModelHierarchyNodeListEditor>();
                extenders.Add<IModelListView, IModelListViewMultipleLookup>();
                extenders.Add<IModelPropertyEditor, IModelVerticalGridPropertyEditor>();
                extenders.Add<IModelListView, IModelCriteriaApplyChildren>();
                extenders.Add<IModelMemberViewItem, IModelEditorTypeExtension>();
                extenders.Add<IModelMemberViewItem, IModelColumnExtension>();
            extenders.Add<IModelMemberViewItem, IModelSelectAllExtension>();
            extenders.Add<IModelCommonMemberViewItem, IModelEditorBound>();
            extenders.Add<IModelListView, IModelEditorBound>();
            extenders.Add<IModelCommonMemberViewItem, IModelDateTimeViewItem>();
            extenders.Add<IModelCommonMemberViewItem, IModelFrameTemplateContextViewItem>();
            extenders.Add<IModelCommonMemberViewItem, IModelMemberSpinEdit>();
        }
        #endregion
        #region AddGeneratorUpdaters
        public override void AddGeneratorUpdaters(ModelNodesGeneratorUpdaters updaters) {
            base.AddGeneratorUpdaters(updaters);
            // The updater runs while XAF generates the model's nodes and can change what the
            // default generator produced.
            updaters.Add(new HierarchyNameAndLookupEditorModeGeneratorUpdater());
        }
        #endregion

        #region RegisterEditorDescriptors
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
            base.RegisterEditorDescriptors(editorDescriptors);
            // Each alias names an editor kind for values of the given type. The optional true
            // argument marks the alias as the default for that type, so PropertyGridEditor becomes
            // the default for object members and FileDataPropertyEditor for IFileData members.
            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration("TabbedDetailPropertyEditor", typeof(object))));
            editorDescriptors.Add(new ListEditorDescriptor(new AliasRegistration("TreeListEditor", typeof(IHierarchyNode))));
            editorDescriptors.Add(new ListEditorDescriptor(new AliasRegistration("ExplorerListEditor", typeof(IHierarchyNode))));
            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration("GeoPointPropertyEditor", typeof(GeoPoint))));
            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration("PropertyGridEditor", typeof(object), true)));
            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration("FileDataPropertyEditor", typeof(IFileData), true)));
        }
        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(FentaniaModule));
        }
    }
}
