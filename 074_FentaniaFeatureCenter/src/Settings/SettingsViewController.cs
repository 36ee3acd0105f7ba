/*
 * Controller for detail views of SettingsObject that adds three actions: show a date setting, open
 * the persistent object stored in a setting, and show a string note setting. On activation it
 * subscribes to the settings accessor's change events and sets each action's Active entry under
 * one shared key from the current setting values. The change handler recomputes the same
 * conditions when a watched key changes, and deactivation unsubscribes and removes those entries.
 * The three action handlers and the activation and deactivation methods return early when
 * SettingsAccessor.Instance is null.
 */
using System;
using DevExpress.ExpressApp.Actions;
using Fentania.BC.Settings;
using DevExpress.Xpo;
using Fentania.Utils;
using DevExpress.ExpressApp;

namespace Fentania.FeatureCenter.Settings
{
    /// <summary>
    /// Класс предоставляет не только пример работы действия для отображения 
    /// настроек, но также пример того, как можно среагировать на изменения
    /// каких-либо настроек.
    /// </summary>
    public class SettingsViewController : ViewController
    {
        #region Persistent
        /// <summary>
        /// This controller adds its own entry to the actions' Active lists under this key, so it
        /// can switch them off without touching other entries and can remove exactly its entry on
        /// deactivation.
        /// </summary>
        private const string NullOrNotUsedSetting = "NullOrNotUsedSetting";
        #endregion
        private System.ComponentModel.IContainer components = null;
        private DevExpress.ExpressApp.Actions.SimpleAction displayDate;
        private DevExpress.ExpressApp.Actions.SimpleAction editObject;
        private DevExpress.ExpressApp.Actions.SimpleAction noteForNodeSettingsFeatureCenter;
        public SettingsViewController()
            : base()
        {
            //
            // Обязательная поддержка инициализации компонентов
            //
            InitializeComponent();
            // Registers the actions created by InitializeComponent, so InitializeComponent must
            // run first.
            RegisterActions(components);
        }
        protected override void OnActivated()
        {
            base.OnActivated();

            // Without a settings accessor no events are subscribed and the Active entries stay
            // unset.
            if (SettingsAccessor.Instance == null)
                return;

            SettingsAccessor.Instance.SettingValueChanging += Instance_SettingChanging;
            SettingsAccessor.Instance.SettingValueChanged += Instance_SettingChanged;
            #region update UI
            PersistensObject persistentObject = SettingsAccessor.Instance.GetRootSettings().KeysFCSettings().FeatureCenterSettings.Group1.PesistentObject.Value;
            bool usePersistentObj = SettingsAccessor.Instance.GetRootSettings().KeysFCSettings().FeatureCenterSettings.Group1.KeyBool.Value;
            string ketNote = SettingsAccessor.Instance.GetRootSettings().KeysFCSettings().FeatureCenterSettings.KeyString.Value;
            // Edit Object needs both the flag setting true and an object chosen; for example, flag
            // true with no object gives false. The note action needs a non-empty string.
            editObject.Active[NullOrNotUsedSetting] = usePersistentObj && persistentObject != null;
            noteForNodeSettingsFeatureCenter.Active[NullOrNotUsedSetting] = !string.IsNullOrEmpty(ketNote);
            #endregion
        }

        void Instance_SettingChanged(object sender, SettingValueChangedEventArgs e)
        {
            //здесь надо делать проверку и считать актуальное значение и уже в зависимости от этого обновлять пользовательский интрефейс
            IModelBCSettingsItem modelKeyNode = ((IModelBCSettings)e.SettingsValueSlice.ResultStorage).FindKeyNodeByPath(e.SettingsPath);

            IModelKeyString iModelStringNode = SettingsAccessor.Instance.GetRootSettings().KeysFCSettings().FeatureCenterSettings.KeyString;
            IPesistentObject iPersistentObject = SettingsAccessor.Instance.GetRootSettings().KeysFCSettings().FeatureCenterSettings.Group1.PesistentObject;
            IModelKeyBool iModelBoolNode = SettingsAccessor.Instance.GetRootSettings().KeysFCSettings().FeatureCenterSettings.Group1.KeyBool;
            if (modelKeyNode.Name == iModelStringNode.Name)
            {
                noteForNodeSettingsFeatureCenter.Active[NullOrNotUsedSetting] = !string.IsNullOrEmpty(iModelStringNode.Value);
            }
            // The edit condition depends on two settings, so a change to either one recomputes it
            // from both current values.
            if (modelKeyNode.Name == iPersistentObject.Name || modelKeyNode.Name == iModelBoolNode.Name)
            {
                editObject.Active[NullOrNotUsedSetting] = iModelBoolNode.Value && iPersistentObject.Value != null;
            }            
        }

        /// <summary>
        /// Subscribed and unsubscribed together with the changed handler but does nothing.
        /// </summary>
        void Instance_SettingChanging(object sender, SettingValueChangingEventArgs e)
        {
        }

        protected override void OnDeactivated()
        {
            // base.OnDeactivated still runs on this early path.
            if (SettingsAccessor.Instance == null)
            {
                base.OnDeactivated();
                return;
            }
            // Detaching the handlers stops the accessor from calling into an inactive controller;
            // removing the entries leaves the actions' Active state to other keys only.
            SettingsAccessor.Instance.SettingValueChanging -= Instance_SettingChanging;
            SettingsAccessor.Instance.SettingValueChanged -= Instance_SettingChanged;
            editObject.Active.RemoveItem(NullOrNotUsedSetting);
            noteForNodeSettingsFeatureCenter.Active.RemoveItem(NullOrNotUsedSetting);
            base.OnDeactivated();
        }
        void displayDate_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            if (SettingsAccessor.Instance == null)
                return;
            //получить значение настрйоки
            string date = SettingsAccessor.Instance.GetRootSettings().KeysOtherSettings().Date.Value.ToShortDateString();
            //вывести окно с сообщением  
            MessageObject.CreateMessageInfo(e.ShowViewParameters, ((ActionBase)sender).Application, "Используемая дата", date);
        }

        private void editObject_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            if (SettingsAccessor.Instance == null)
                return;

            //получить значение настрйоки
            PersistensObject persistentObject = SettingsAccessor.Instance.GetRootSettings().KeysFCSettings().FeatureCenterSettings.Group1.PesistentObject.Value;
            bool usePersistentObj = SettingsAccessor.Instance.GetRootSettings().KeysFCSettings().FeatureCenterSettings.Group1.KeyBool.Value;
            // Nothing opens unless an object is set and the flag is on, the same condition that
            // activates the action.
            if (persistentObject != null)
            {
                if (usePersistentObj)
                {
                    // The object is fetched into a newly created object space through GetObject,
                    // and the detail view is built on that space and shown through
                    // ShowViewParameters.
                    IObjectSpace os = Application.CreateObjectSpace();
                    e.ShowViewParameters.CreatedView = Application.CreateDetailView(os, os.GetObject<PersistensObject>(persistentObject));
                }
            }
            
        }

        private void noteForNodeSettingsFeatureCenter_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            if (SettingsAccessor.Instance == null)
                return;

            //получить значение настрйоки
            string s = SettingsAccessor.Instance.GetRootSettings().KeysFCSettings().FeatureCenterSettings.KeyString.Value;
            // A null or empty note shows no message.
            if (!string.IsNullOrEmpty(s))
            {
                //вывести окно с сообщением  
                MessageObject.CreateMessageInfo(e.ShowViewParameters, ((ActionBase)sender).Application, "Примечание", s);
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the actions that were created in it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the three actions in the components container, targets each of them and the
        /// controller itself at detail views of SettingsObject, and hooks each Execute event to its
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.displayDate = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.editObject = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            this.noteForNodeSettingsFeatureCenter = new DevExpress.ExpressApp.Actions.SimpleAction(this.components);
            // 
            // displayDate
            // 
            this.displayDate.Caption = "Display Date";
            this.displayDate.ConfirmationMessage = null;
            this.displayDate.Id = "displayDate";
            this.displayDate.ImageName = null;
            this.displayDate.Shortcut = null;
            this.displayDate.Tag = null;
            this.displayDate.TargetObjectsCriteria = null;
            this.displayDate.TargetObjectType = typeof(Fentania.BC.Settings.SettingsObject);
            this.displayDate.TargetViewId = null;
            this.displayDate.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.displayDate.ToolTip = null;
            this.displayDate.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
            this.displayDate.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.displayDate_Execute);
            // 
            // editObject
            // 
            this.editObject.Caption = "Edit Object";
            this.editObject.ConfirmationMessage = null;
            this.editObject.Id = "editObject";
            this.editObject.ImageName = null;
            this.editObject.Shortcut = null;
            this.editObject.Tag = null;
            this.editObject.TargetObjectsCriteria = null;
            this.editObject.TargetObjectType = typeof(Fentania.BC.Settings.SettingsObject);
            this.editObject.TargetViewId = null;
            this.editObject.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.editObject.ToolTip = null;
            this.editObject.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
            this.editObject.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.editObject_Execute);
            // 
            // noteForNodeSettingsFeatureCenter
            // 
            this.noteForNodeSettingsFeatureCenter.Caption = "Note for node Settings \"FeatureCenter\"";
            this.noteForNodeSettingsFeatureCenter.ConfirmationMessage = null;
            this.noteForNodeSettingsFeatureCenter.Id = "noteForNodeSettingsFeatureCenter";
            this.noteForNodeSettingsFeatureCenter.ImageName = null;
            this.noteForNodeSettingsFeatureCenter.Shortcut = null;
            this.noteForNodeSettingsFeatureCenter.Tag = null;
            this.noteForNodeSettingsFeatureCenter.TargetObjectsCriteria = null;
            this.noteForNodeSettingsFeatureCenter.TargetObjectType = typeof(Fentania.BC.Settings.SettingsObject);
            this.noteForNodeSettingsFeatureCenter.TargetViewId = null;
            this.noteForNodeSettingsFeatureCenter.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.noteForNodeSettingsFeatureCenter.ToolTip = null;
            this.noteForNodeSettingsFeatureCenter.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
            this.noteForNodeSettingsFeatureCenter.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler(this.noteForNodeSettingsFeatureCenter_Execute);
            // 
            // SettingsViewController
            // 
            this.TargetObjectType = typeof(Fentania.BC.Settings.SettingsObject);
            this.TargetViewType = DevExpress.ExpressApp.ViewType.DetailView;
            this.TypeOfView = typeof(DevExpress.ExpressApp.DetailView);
        }
    }
}
