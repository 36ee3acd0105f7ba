/*
 * Windows Forms implementation of the workplace manager. Switching closes all windows, saves user
 * model changes, applies the new workplace and reopens the startup window. Editing removes the
 * model's last layer while the model editor runs against the workplace's difference store, then
 * saves the edited layer and restores the removed one. The manager also writes logon settings
 * beside the user model file and builds the workplace list from the user's roles or, for
 * configurators, from all roles.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.Core.ModelEditor;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.XtraEditors;
using Fentania.Workplace.Win.Properties;

namespace Fentania.Workplace.Win {
    public class WinWorkplaceManager : WorkplaceManager {
        /// <summary>
        /// Internal, so instances come from this assembly; the module's Setup creates the one used
        /// as the singleton.
        /// </summary>
        internal WinWorkplaceManager(WinApplication application, WorkplaceConfig workplaceConfig) : base(application, workplaceConfig) { }
        public void EditWorkplaceModel() {
            // Without a difference store there is nothing to edit, and the call returns before any
            // window is touched.
            if(WorkplaceModelDifferenceStore == null) {
                return;
            }
            XtraMessageBox.Show(string.Format(Resources.Workplace_model_edit_message, CurrentWorkplace.Name),
                Resources.Information_message_caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            // If a window refuses to close, the edit is abandoned with the model unchanged.
            if(!((WinApplication)Application).ShowViewStrategy.CloseAllWindows()) {
                return;
            }
            // User changes are saved before the layers are rearranged so they are not lost.
            if(!((WinApplication)Application).IgnoreUserModelDiffs) {
                Application.SaveModelChanges();
            }
            ModelApplicationBase unitedModel = (ModelApplicationBase)Application.Model;
            // The last layer is kept in a local so the finally block can put it back after
            // editing.
            ModelApplicationBase workplaceModelDifferenceLayer = unitedModel.LastLayer;
            ModelApplicationHelper.RemoveLayer(unitedModel);
            // The aspect provider is swapped for a fresh one on the same aspect while the editor
            // runs, and the finally block restores both it and the removed layer even if the
            // editor throws.
            ICurrentAspectProvider currentAspectProviderBackup = unitedModel.CurrentAspectProvider;
            try {
                unitedModel.CurrentAspectProvider = new CurrentAspectProvider(currentAspectProviderBackup.CurrentAspect);
                using(ModelEditorForm form = CreateModelEditorForm(WorkplaceModelDifferenceStore)) {
                    form.SetCaption(string.Format(Resources.Workplace_Caption, CurrentWorkplace.Name));
                    form.ShowDialog();
                    // Whatever layer is last when the dialog closes is saved to the store,
                    // whatever the dialog's result.
                    WorkplaceModelDifferenceStore.SaveDifference(unitedModel.LastLayer);
                }
            }
            finally {
                unitedModel.CurrentAspectProvider = currentAspectProviderBackup;
                ModelApplicationHelper.AddLayer(unitedModel, workplaceModelDifferenceLayer);
            }
            // If reopening the startup window fails, the exception is passed to the application's
            // handler and the application exits rather than staying windowless.
            try { 
                RefreshShowViewStrategy();
                ((WinApplication)Application).ShowViewStrategy.ShowStartupWindow();
            }
            catch(Exception e) {
                ((WinApplication)Application).HandleException(e);
                Application.Exit();
            }
        }
        public override void SetWorkplace(WorkplaceDescriptor workplace) {
            base.SetWorkplace(workplace);
            // Rebuilds the show-view strategy after the base call so the new workplace applies to
            // the windows shown next.
            RefreshShowViewStrategy();
        }
        protected override bool SwitchWorkplaceCore(WorkplaceDescriptor workplace) {
            WinApplication application = (WinApplication)Application;
            // Returns false without changing the workplace when windows refuse to close.
            if(application.ShowViewStrategy.CloseAllWindows()) {
                if(!application.IgnoreUserModelDiffs) {
                    application.SaveModelChanges();
                }
                SetWorkplace(workplace);
                application.ShowViewStrategy.ShowStartupWindow();
                return true;
            }
            return false;
        }
        public override void CancelWorkplaceSelect() {
            // Cancelling the selection ends the whole Windows Forms message loop.
            System.Windows.Forms.Application.Exit();
        }
        protected override WorkplaceSelector CreateWorkplaceSelector() {
            return new WinWorkplaceSelector(this);
        }
        protected override void SaveUserLogonParameter(SettingsStorage storage, string optionName, string optionValue) {
            base.SaveUserLogonParameter(storage, optionName, optionValue);
            SettingsStorageOnString textStorage = storage as SettingsStorageOnString;
            string modelDiffFileName = ((WinApplication)Application).UserModelDifferenceFilePath;
            // The extra file is written only for string-backed storage when a user model file path
            // is set; otherwise only the base save happens.
            if(!string.IsNullOrEmpty(modelDiffFileName) && textStorage != null) {
                string settingsContent = textStorage.GetContentAsString();
                File.WriteAllText(WinApplication.GetLogonParametersFileName(modelDiffFileName), settingsContent);
            }
        }
        protected override IList<WorkplaceDescriptor> GetWorkplaceList() {
            List<WorkplaceDescriptor> list = new List<WorkplaceDescriptor>();
            if(IsWorkplaceConfiguratorUser()) {
                AddWorkplacesOfAllRoles(list, false);
            }
            else {
                AddWorkplacesOfCurrentUserRoles(list, true);
            }
            // An empty list is returned as null, which callers such as the switch action treat as
            // having no workplaces.
            if(list.Count != 0) {
                return list;
            }
            return null;
        }
        private ModelEditorForm CreateModelEditorForm(ModelDifferenceStore diffrenceStore) {
            ModelEditorViewController modelController = new ModelEditorViewController(Application.Model, diffrenceStore);
            // Model editor settings persist in the model's ModelEditorSettings node.
            SettingsStorage settings = new SettingsStorageOnModel(((IModelApplicationModelEditor)Application.Model).ModelEditorSettings);
            return new ModelEditorForm(modelController, settings);
        }
        private void RefreshShowViewStrategy() {
            // The rebuild method is non-public and found by name; if the lookup fails, a clear
            // InvalidOperationException is thrown instead of a null reference later.
            MethodInfo refreshShowViewStrategyMethod = typeof(WinApplication).GetMethod("RefreshShowViewStrategy", BindingFlags.Instance | BindingFlags.NonPublic);
            if(refreshShowViewStrategyMethod == null) {
                throw new InvalidOperationException("WinApplication.RefreshShowViewStrategy() method not found.");
            }
            refreshShowViewStrategyMethod.Invoke(Application, null);
        }
    }
}
