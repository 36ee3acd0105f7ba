using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Utils;
using Fentania.BC.Settings.Win.Model;

namespace Fentania.BC.Settings.Win {
    /// <summary>
    /// The settings editor for Windows Forms: WinSettingsPropertyEditor edits the settings object's
    /// keys, its state kept on the property editor node.
    /// </summary>
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaBCSettingsWinModule : ModuleBase {
        public FentaniaBCSettingsWinModule() {
            RequiredModuleTypes.Add(typeof(FentaniaBCSettingsModule));
            RequiredModuleTypes.Add(typeof(Fentania.BC.Win.FentaniaBCWinModule));
        }
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            extenders.Add<IModelPropertyEditor, IModelSettingsLayoutVerticalGridPropertyEditor>();
        }
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
            base.RegisterEditorDescriptors(editorDescriptors);
            // Named by the settings object's [EditorAlias]; other dynamic objects keep 003's grid editor.
            editorDescriptors.Add(new PropertyEditorDescriptor(
                new AliasAndEditorTypeRegistration("SettingsPropertyEditor",
                                                        typeof(Fentania.BC.DynamicProperties.DynamicPropertiesObject), false,
                                                        typeof(WinSettingsPropertyEditor), false)));
        }
    }
}
