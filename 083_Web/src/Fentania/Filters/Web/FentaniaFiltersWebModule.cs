/*
 * Defines the Fentania filters web module. It declares FentaniaFiltersModule as a required module,
 * supplies one database updater, and registers two property editors for PeriodStruct. The
 * drop-down editor is registered as the default editor for that type, while the complex editor is
 * used only where the application model selects its alias.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Editors;
using DevExpress.Utils;
using Fentania.Base;
using System.ComponentModel;
using DevExpress.ExpressApp;

namespace Fentania.Filters.Web
{
    [ToolboxBitmap(typeof(FentaniaFiltersWebModule), "Bitmaps256.Filters_Web.ico")]
    [ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxItem(true)]
    [ToolboxItemFilter("Xaf.Platform.Web")]
    public sealed class FentaniaFiltersWebModule : DevExpress.ExpressApp.ModuleBase
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        public FentaniaFiltersWebModule()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adding the base filters module to RequiredModuleTypes makes XAF load it whenever this
        /// web module is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.RequiredModuleTypes.Add(typeof(Fentania.Filters.FentaniaFiltersModule));
        }

        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB)
        {
            ModuleUpdater updater = new Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }
        protected override void RegisterEditorDescriptors(List<EditorDescriptor> editorDescriptors)
        {
            base.RegisterEditorDescriptors(editorDescriptors);

            // The final true marks this editor as the default, so every PeriodStruct property gets
            // it unless the model names another editor.
            editorDescriptors.Add(new PropertyEditorDescriptor(new
                AliasAndEditorTypeRegistration("PeriodStructWebPropertyEditor",
                typeof(PeriodStruct), false, typeof(PeriodStructWebPropertyEditor), true)));


            // Passing false as the final argument means this editor is used only where a member's
            // model selects this alias.
            editorDescriptors.Add(new PropertyEditorDescriptor(new
                AliasAndEditorTypeRegistration("ComlexPeriodStructWebPropertyEditor",
                typeof(PeriodStruct), false, typeof(ComplexPeriodStructWebPropertyEditor), false)));
        }
    }
}
