/*
 * Manages bulk editing for list views whose model node enables it. The controller builds a
 * BulkEditObject from the selected rows inside its own object space, and it keeps
 * DetailViewObjectSpace and DynamicObjectBySelected as shared state. When that object space begins
 * committing, every non-null field value on the bulk object is copied onto each selected object.
 * After the commit, the list view's object space is refreshed. A rollback clears the modified flag
 * and rebuilds the bulk object from the same selection, and CollectFields raised by the bulk
 * object is re-raised from the controller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Utils;
using Fentania.BC.DynamicProperties;
using Fentania.BC.Model;

namespace Fentania.BC {
    public class BulkEditDockPanelViewController : ViewController<ListView> {
        public DevExpress.ExpressApp.DetailView DockPanelDetailView { get; protected set; }
        public static readonly Guid DockPanelGuid = Guid.Parse("{75BF02BB-02C2-41F9-B239-F58353C9AA82}");
        /// <summary>
        /// Key in the Active collection; setting it to false turns the controller off for list
        /// views without bulk edit.
        /// </summary>
        private const string BulkEditKey = "Bulk edit";
        protected const string DockPanelActiveKey = "DockPanelActive";
        public BulkEditDockPanelViewController() {
            InitializeComponent();
            RegisterActions(components);
        }

        /// <summary>
        /// Replaced on each CreateDynamicObject call with a fresh bulk object for the given
        /// selection.
        /// </summary>
        public BulkEditObject DynamicObjectBySelected { get; private set; }
        /// <summary>
        /// Object space the bulk object lives in; its Committing, Committed and RollingBack events
        /// drive writing, refreshing and resetting.
        /// </summary>
        public IObjectSpace DetailViewObjectSpace { get; private set; }
        private ViewsRelationsController _relationsController;
        public ViewsRelationsController RelationsController { get { return _relationsController; } }

        #region Model related
        /// <summary>
        /// Looks up the view's node by Id in the application model; false when there is no view or
        /// no node, and the direct cast throws if the node does not implement
        /// IModelListViewBulkEdit.
        /// </summary>
        protected bool BulkEdit {
            get {
                if (View == null)
                    return false;
                var rv = Application.Model.Views.GetNode(this.View.Id);
                return rv != null && ((IModelListViewBulkEdit) rv).AllowBulkEdit;
            }
        }
        /// <summary>
        /// Falls back to Intersect when no view is set.
        /// </summary>
        protected FieldsSelectMode FieldsSelectMode {
            get {
                return View !=
                       null ? ((IModelListViewBulkEdit) View.Model).FieldsSelectMode : FieldsSelectMode.Intersect;
            }
        }
        protected bool ReadOnlyFieldsIsVisible {
            get { return View != null && ((IModelListViewBulkEdit)View.Model).ReadOnlyFieldsIsVisible; }
        }
        protected bool ObjectFieldsPriority {
            get { return View != null && ((IModelListViewBulkEdit)View.Model).ObjectFieldsPriority; }
        }
        #endregion

        #region Components

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Adds one choice item per FieldsSelectMode value, with the enum's caption as text and the
        /// enum value as data, so OnActivated can find the item by value.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ChoiceFieldsSelectModeAction = new SingleChoiceAction(components);
            foreach (var value in Enum.GetValues(typeof (FieldsSelectMode))) {
                EnumDescriptor ed = new EnumDescriptor(typeof (FieldsSelectMode));
                var actionItem = new ChoiceActionItem(ed.GetCaption(value), value);
                ChoiceFieldsSelectModeAction.Items.Add(actionItem);
            }
            this.ChoiceFieldsSelectModeAction.Caption = "Mass edit mode";
            this.ChoiceFieldsSelectModeAction.ConfirmationMessage = null;
            this.ChoiceFieldsSelectModeAction.Id = "8f369957-86d1-4b16-bcc1-6e26b229eb9a";
            this.ChoiceFieldsSelectModeAction.PaintStyle = ActionItemPaintStyle.Caption;
            this.ChoiceFieldsSelectModeAction.ShowItemsOnClick = true;
            this.ChoiceFieldsSelectModeAction.TargetViewType = ViewType.ListView;
            this.ChoiceFieldsSelectModeAction.TypeOfView = typeof (ListView);
        }
        #endregion
        protected SingleChoiceAction ChoiceFieldsSelectModeAction;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnViewChanged() {
            base.OnViewChanged();
            if (View != null) {
                // Re-evaluated on every view change, so the same controller switches on and off as
                // the frame shows different list views.
                Active[BulkEditKey] = BulkEdit;
            }
        }

        protected override void OnActivated() {
            base.OnActivated();
            // Items.Find matches on the item data, which holds the enum value, so the item for the
            // model's current mode is preselected.
            ChoiceFieldsSelectModeAction.SelectedItem = ChoiceFieldsSelectModeAction.Items.Find(FieldsSelectMode);    
            _relationsController = Frame.GetController<ViewsRelationsController>();
            // Localized caption and tooltip replace the fixed caption set in InitializeComponent.
            ChoiceFieldsSelectModeAction.Caption = CaptionHelper.GetLocalizedText("Captions", "ChoiceFieldsSelectMode");
            ChoiceFieldsSelectModeAction.ToolTip = CaptionHelper.GetLocalizedText("Texts", "ToolTipFieldsSelectMode");
        }

        /// <summary>
        /// Detaches only handlers on the current bulk object and object space.
        /// </summary>
        protected override void OnDeactivated() {
            if (DynamicObjectBySelected != null)
                DynamicObjectBySelected.CollectFields -= NewDynamicObjectBySelectedCollectFields;
            if (DetailViewObjectSpace != null) {
                DetailViewObjectSpace.Committing -= DetailViewObjectSpace_Committing;
                DetailViewObjectSpace.RollingBack -= DetailViewObjectSpace_RollingBack;
                DetailViewObjectSpace.Committed -= DetailViewObjectSpace_Committed;
            }
            base.OnDeactivated();
        }

        /// <summary>
        /// Discards edited values by building a new bulk object for the same selection in the same
        /// object space, then returns it.
        /// </summary>
        protected BulkEditObject AbortChanges(IList selectedObject) {
            
                CreateDynamicObject(selectedObject, DetailViewObjectSpace);
            return DynamicObjectBySelected;
        }

        /// <summary>
        /// For each selected object loaded into the detail object space, walks the bulk object's
        /// dynamic properties that have a matching member in MembersInfo and writes each non-null
        /// value. DefaultBoolean values become bool?, so True writes true, False writes false and
        /// Default becomes null and is skipped, leaving that field unchanged on every object.
        /// </summary>
        private void CommittingChanges() {
            if (DynamicObjectBySelected == null)
                return;
            var viewObject = DockPanelDetailView.CurrentObject as BulkEditObject;
            if (viewObject == null)
                return;

            foreach (var obj in viewObject.SelectedObjects.Cast<object>().Select(a => DetailViewObjectSpace.GetObject(a))) {
                var objectTypeInfo = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
                foreach (var prop in (DockPanelDetailView.CurrentObject as BulkEditObject).DPObject.DpoProperties) {
                    var member = viewObject.MembersInfo.FirstOrDefault(x => x.Name == prop.Value.Name);
                    if (member == null) continue;
                    var value = prop.Value.Value;
                    if (prop.Value.PropertyType == typeof(DefaultBoolean) ||
                        prop.Value.PropertyType == typeof(DefaultBoolean?))
                        value = value == null ? null : ConvertEnumToBool((DefaultBoolean)value);
                    if (value == null) continue;
                    // With object-field priority the regular member is written first, and the
                    // dynamic field is written as well.
                    if (ObjectFieldsPriority) {
                        var propMInfo = objectTypeInfo.FindMember(prop.Value.Name);
                        if (propMInfo != null)
                            propMInfo.SetValue(obj, DetailViewObjectSpace.GetObject(value));
                        CommitDynamicField(obj, prop.Value.Name, prop.Key, value);
                        continue;
                    }
                    // CommitDynamicField returns false only when the object lacks dynamic-property
                    // support, so the regular member is the fallback only for such objects.
                    if (!CommitDynamicField(obj, prop.Value.Name, prop.Key, value)) {
                        var propMInfo = objectTypeInfo.FindMember(prop.Value.Name);
                        if (propMInfo != null)
                            propMInfo.SetValue(obj, DetailViewObjectSpace.GetObject(value));
                    }
                }
            }
        }

        /// <summary>
        /// Returns true for any object with dynamic-property support, even when no property of that
        /// name exists and nothing is written; the lookup uses the name while the write uses the
        /// key.
        /// </summary>
        private bool CommitDynamicField(object obj, string propertyName, string propertyKey, object value) {
            var dynamicObject = obj as IInstancePropertiesSupport;
            if (dynamicObject == null)
                return false;
            IDynamicProperty dProperty;
            var result = dynamicObject.Dpo.DpoProperties.TryGetValue(propertyName, out dProperty);
            if (result && dProperty != null)
                dynamicObject.SetPropertyValue(propertyKey, value);
            return true;
        }

        /// <summary>
        /// Moves the three handlers from the previous object space to a newly created one, so only
        /// the newest object space triggers commits and rollbacks.
        /// </summary>
        protected IObjectSpace CreateObjectSpaceForDetailViewDockPanel() {
            if (DetailViewObjectSpace != null) {
                DetailViewObjectSpace.Committing -= DetailViewObjectSpace_Committing;
                DetailViewObjectSpace.Committed -= DetailViewObjectSpace_Committed;
                DetailViewObjectSpace.RollingBack -= DetailViewObjectSpace_RollingBack;
            }
            DetailViewObjectSpace = Application.CreateObjectSpace();
            DetailViewObjectSpace.Committing += DetailViewObjectSpace_Committing;
            DetailViewObjectSpace.Committed += DetailViewObjectSpace_Committed;
            DetailViewObjectSpace.RollingBack += DetailViewObjectSpace_RollingBack;
            return DetailViewObjectSpace;
        }
        /// <summary>
        /// Rebuilds the bulk object only when forced or when the master selection differs. Example:
        /// previous selection [A, B] and current [B, A] have equal counts, but position 0 differs,
        /// so a rebuild happens. DynamicObjectBySelected must already be set.
        /// </summary>
        protected void RefreshRelation(object viewsRelation, bool forceRefresh = false) {
            var changeFlag = forceRefresh;
            var relation = viewsRelation as ViewsRelation;
            if (relation == null) return;
            var masterView = relation.MasterView as ListView;
            var detailsView = relation.DetailsView as DetailView;
            if (masterView == null || detailsView == null)
                return;

            if (DynamicObjectBySelected.SelectedObjects.Count != masterView.SelectedObjects.Count)
                changeFlag = true;
            else if (masterView.SelectedObjects.Cast<object>().Where((t, i) => !DynamicObjectBySelected.SelectedObjects[i].Equals(t)).Any()) changeFlag = true;
            if (!changeFlag)
                return;
            CreateDynamicObject(masterView.SelectedObjects, DetailViewObjectSpace);
            detailsView.CurrentObject = DynamicObjectBySelected;
        }
        /// <summary>
        /// Runs during Committing, so the copied values are part of the same commit.
        /// </summary>
        private void DetailViewObjectSpace_Committing(object sender, CancelEventArgs e) {
            CommittingChanges();
        }
        private void DetailViewObjectSpace_Committed(object sender, EventArgs e)
        {
            // Reloads the list view's data so it shows the values just saved through the other
            // object space.
            View.ObjectSpace.Refresh();
        }

        /// <summary>
        /// Calls the non-public SetIsModified(false) through reflection, which requires the dock
        /// panel's object space to derive from BaseObjectSpace, then rebuilds the bulk object and
        /// refreshes the panel.
        /// </summary>
        private void DetailViewObjectSpace_RollingBack(object sender, CancelEventArgs e) {
            var objectSpace = DockPanelDetailView.ObjectSpace;
            var func = typeof(BaseObjectSpace).GetMethod("SetIsModified",
                   System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            func.Invoke(objectSpace, new object[] {false});
            var bulkObject = DockPanelDetailView.CurrentObject as BulkEditObject;
            if (bulkObject != null)
                DockPanelDetailView.CurrentObject = AbortChanges(bulkObject.SelectedObjects);
            this.DockPanelDetailView.Refresh();
            this.DockPanelDetailView.ObjectSpace.Refresh();
        }

        /// <summary>
        /// Overridable point for how the bulk object is built.
        /// </summary>
        protected virtual void CreateDynamicObject(IList selectedObject, IObjectSpace os) {
            CreateDynamicObjectCore(selectedObject, os);
        }
        /// <summary>
        /// Raised with this controller as sender whenever the current bulk object raises its own
        /// CollectFields.
        /// </summary>
        public event EventHandler<CollectFiledsEventArgs> CollectFields;

        private void CreateDynamicObjectCore(IList selectedObject, IObjectSpace os) {
            // With a null selection or object space nothing is built and the previous bulk object
            // stays current.
            if (selectedObject == null || os == null) return;
            var dynamicObject = new BulkEditObject();
            // Subscribing before Init forwards any CollectFields raised while Init runs.
            dynamicObject.CollectFields += NewDynamicObjectBySelectedCollectFields;
            dynamicObject.Init(selectedObject, Application, os, FieldsSelectMode, ReadOnlyFieldsIsVisible, true);
            DynamicObjectBySelected = dynamicObject;
        }

        private void NewDynamicObjectBySelectedCollectFields(object sender, CollectFiledsEventArgs e)
        {
            if (CollectFields != null)
            {
                CollectFields(this, e);
            }
        }
        /// <summary>
        /// Default, and any value not listed, maps to null.
        /// </summary>
        private bool? ConvertEnumToBool(DefaultBoolean defaultBoolean) {
            switch (defaultBoolean) {
                case DefaultBoolean.True:
                    return true;
                case DefaultBoolean.False:
                    return false;
                case DefaultBoolean.Default:
                    return null;
            }
            return null;
        }
    }
}
