/*
 * Plugs the settings web module into the application. The framework calls these overrides while it
 * builds the application model, the database updaters and the editor list. The first extends
 * property editor model nodes with the settings layout members. The second hands over one database
 * updater. The third registers the web settings editor for dynamic-properties objects under the
 * alias "SettingsPropertyEditor".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;
using DevExpress.Utils;

namespace Fentania.BC.Settings.Web {
    [ToolboxBitmap(typeof(FentaniaBCSettingsWebModule), "Bitmaps256.BC_Settings_Web.ico")]
    [ToolboxItemFilter("Xaf.Platform.Web")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaBCSettingsWebModule : ModuleBase {

        public FentaniaBCSettingsWebModule() {
            InitializeComponent();
        }
        public override void ExtendModelInterfaces(ModelInterfaceExtenders extenders) {
            base.ExtendModelInterfaces(extenders);
            // Every IModelPropertyEditor node in the application model gains the members of
            // IModelSettingsLayout, so they can be set on any property editor in the model.
            extenders.Add<IModelPropertyEditor, IModelSettingsLayout>();
        }
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            ModuleUpdater updater = new DatabaseUpdate.Updater(objectSpace, versionFromDB);
            // The array holds exactly one updater, which receives the version read from the
            // database.
            return new ModuleUpdater[] { updater };
        }
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
            base.RegisterEditorDescriptors(editorDescriptors);
            // The two true arguments make the alias the default for DynamicPropertiesObject
            // properties and make WebSettingsPropertyEditor the default editor for that alias.
            editorDescriptors.Add(new PropertyEditorDescriptor(
                new AliasAndEditorTypeRegistration("SettingsPropertyEditor", 
                                                        typeof(Fentania.BC.DynamicProperties.DynamicPropertiesObject), true, 
                                                        typeof(WebSettingsPropertyEditor), true)));
        }

        #region Component Designer generated code
        private IContainer components;
        private void InitializeComponent() {
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
