/*
 * Registers a property editor and declares module dependencies for the Windows side of the module.
 * RegisterEditorDescriptors maps the "PropertyGridEditor" alias for DynamicPropertiesObject
 * members to DynamicPropertiesEditor. InitializeComponent, run from the constructor, adds the two
 * required Windows modules so they load with this one.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Core;
using DevExpress.ExpressApp.Editors;
using Fentania.BC.DynamicProperties;
using Fentania.BC.Win.Editors;
using Fentania.DockPanels;
using Fentania.Win;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.Utils;
using Fentania.Editors.Win;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraBars;
using DevExpress.ExpressApp.Utils;


namespace Fentania.BC.Win {
    /// <summary>
    /// Windows module that requires the Fentania Win and dock panel modules and registers the
    /// bulk-edit grid editor.
    /// </summary>
    [ToolboxBitmap(typeof(FentaniaBCWinModule), "Bitmaps256.BC_Win.ico")]
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaBCWinModule : ModuleBase {
        private IContainer components;
        public FentaniaBCWinModule() {
            InitializeComponent();
        }
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
            // DynamicPropertiesObject members that pick the "PropertyGridEditor" alias get
            // DynamicPropertiesEditor, the grid that bolds edited rows.
            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasAndEditorTypeRegistration("PropertyGridEditor", typeof(DynamicPropertiesObject), true, typeof(DynamicPropertiesEditor), true)));
        }


        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        /// <summary>
        /// Adding these types to RequiredModuleTypes makes the application load the Fentania Win
        /// and dock panel Win modules with this one.
        /// </summary>
        private void InitializeComponent() {
            this.RequiredModuleTypes.Add(typeof(FentaniaWinModule));
            this.RequiredModuleTypes.Add(typeof(Fentania.DockPanels.Win.FentaniaDockPanelsWinModule));
        }
    }
}
