/*
 * Defines the XAF module for period filtering. Beyond the ModuleBase defaults, its one behavior is
 * registering a default property editor alias for PeriodStruct. Every PeriodStruct property
 * therefore gets that editor unless a member names another, as PeriodEditObject does.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;
using Fentania;
using Fentania.Base;

namespace Fentania.Filters
{
    [System.Drawing.ToolboxBitmap(typeof(FentaniaFiltersModule), "Bitmaps256.RXFFilters.ico")]
    [DevExpress.Utils.ToolboxTabName("Fentania 14.1: Modules")]
    public sealed class FentaniaFiltersModule : DevExpress.ExpressApp.ModuleBase {

        private System.ComponentModel.IContainer components;

        public FentaniaFiltersModule() {
            InitializeComponent();
        }

        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
            base.RegisterEditorDescriptors(editorDescriptors);
            // The true argument makes this alias the default for the type; the base call keeps the
            // descriptors ModuleBase registers.
            editorDescriptors.Add(new PropertyEditorDescriptor(new AliasRegistration("PeriodStructPropertyEditor", typeof(PeriodStruct), true)));
        }

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
        }
    }
}
