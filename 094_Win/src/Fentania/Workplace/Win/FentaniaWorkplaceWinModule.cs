/*
 * Windows Forms module for workplaces. It declares the base workplace module and the Windows Forms
 * system module as dependencies. When the application is a WinApplication, its Setup installs a
 * WinWorkplaceManager as the WorkplaceManager singleton. It supplies no database updaters. The
 * file also defines a string property editor that offers the names from the manager's workplace
 * list in a non-typable combo box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraEditors.Repository;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.ExpressApp.Editors;
using System.Drawing;
using DevExpress.Utils;

namespace Fentania.Workplace.Win {
    [ToolboxTabName("Fentania 14.1: Modules")]
    [ToolboxItemFilter("Xaf.Platform.Win")]
    [ToolboxBitmap(typeof(FentaniaWorkplaceWinModule), "Bitmaps256.Workplace_Win.ico")]
    public sealed class FentaniaWorkplaceWinModule : ModuleBase {
        private IContainer components;
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            RequiredModuleTypes.Add(typeof(FentaniaWorkplaceModule));
            RequiredModuleTypes.Add(typeof(SystemWindowsFormsModule));
        }
        public FentaniaWorkplaceWinModule() {
            InitializeComponent();
        }
        public override IEnumerable<DevExpress.ExpressApp.Updating.ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            // The module needs no database schema or data updates.
            return DevExpress.ExpressApp.Updating.ModuleUpdater.EmptyModuleUpdaters;
        }
        public override void Setup(XafApplication application) {
            base.Setup(application);
            // For any other application type the singleton is left as it was; the controller's
            // cast depends on this branch having run.
            WinApplication winApplication = application as WinApplication;
            if (winApplication != null) {
                WorkplaceManager.SetInstance(new WinWorkplaceManager(winApplication, new WinWorkplaceConfig()));
            }
        }
    }
    /// <summary>
    /// Registered for string properties but not as their default editor, so a property uses it only
    /// when the model names it explicitly.
    /// </summary>
    [PropertyEditor(typeof(string), false)]
    public class WinSelectableWorkplaceEditor : StringPropertyEditor {
        public WinSelectableWorkplaceEditor(Type objectType, IModelMemberViewItem info)
            : base(objectType, info) {
        }
        protected override object CreateControlCore() {
            return new ComboBoxEdit();
        }
        protected override RepositoryItem CreateRepositoryItem() {
            return new RepositoryItemComboBox();
        }
        protected override void SetupRepositoryItem(RepositoryItem item) {
            // Names are copied from the manager's current list each time the repository item is
            // set up.
            foreach (WorkplaceDescriptor workplace in WorkplaceManager.Instance.WorkplaceList) {
                ((RepositoryItemComboBox)item).Items.Add(workplace.Name);
            }
            ((RepositoryItemComboBox)item).TextEditStyle = TextEditStyles.DisableTextEditor;
        }
    }
}
