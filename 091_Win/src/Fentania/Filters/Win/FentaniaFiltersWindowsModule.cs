/*
 * Plugs the period filter editors and their localizer into the XAF WinForms application as a
 * module. The module exposes one resource localizer type and registers two property editors for
 * PeriodStruct values. Its database updater adds no steps of its own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Fentania.Base;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Updating;

namespace Fentania.Filters.Win {
    /// <summary>
    /// Registered as the XAF WinForms module; it adds FentaniaFiltersModule as a required module,
    /// so that module always loads before this one.
    /// </summary>
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [DevExpress.Utils.ToolboxTabName("Fentania 14.1: Modules")]
    [System.Drawing.ToolboxBitmap(typeof(FentaniaFiltersWindowsModule), "Bitmaps256.RXFFiltersWindows.ico")]
    public sealed class FentaniaFiltersWindowsModule : ModuleBase {
        private IContainer components;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            RequiredModuleTypes.Add(typeof(FentaniaFiltersModule));
        }
        public FentaniaFiltersWindowsModule() {
            InitializeComponent();
        }
        /// <summary>
        /// Lists the localizer so that XAF can offer its strings for translation through the
        /// application model. PeriodControlXafLocalizer takes its keys from PeriodControlStringId.
        /// </summary>
        public override ICollection<Type> GetXafResourceLocalizerTypes() {
            return new Type[] { typeof(Localization.PeriodControlXafLocalizer) };
        }
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors) {
            base.RegisterEditorDescriptors(editorDescriptors);
            // Registered as the default editor for PeriodStruct members, so any such property
            // without an explicit editor choice gets the popup editor.
            editorDescriptors.Add(
                new PropertyEditorDescriptor(
                    new EditorTypeRegistration("PeriodStructPropertyEditor", typeof(PeriodStruct), typeof(PeriodStructPropertyEditor), true)));
            // Registered under an alias and not as the default, so a view item gets the inline
            // PeriodControl editor only when its model names this alias.
            editorDescriptors.Add(
                new PropertyEditorDescriptor(
                    new AliasAndEditorTypeRegistration("ComplexPeriodStructPropertyEditor", typeof(PeriodStruct), false, typeof(ComplexPeriodStructPropertyEditor), false)));
        }
    }

    /// <summary>
    /// Runs only the base update after schema changes and adds no data steps of its own.
    /// </summary>
    public class Updater : ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion) {
        }
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
        }
    }
}
