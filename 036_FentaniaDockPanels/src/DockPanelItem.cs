/*
 * Base for one docked panel that hosts a view described by a dock panel model node. Turning Active
 * on, or calling CreateControls, builds a Window frame with its controllers, then a list or detail
 * view chosen from the model, and tells the controller at each stage through its On callbacks.
 * CreateControls also builds the frame template and the subclass's dock panel, links the two, and
 * then syncs caption and visibility. BeginInit and EndInit bracket changes to Active so that
 * UpdateActive can settle it before the handler runs. Dispose breaks links, disposes the frame and
 * drops references in a fixed order.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using Fentania.DockPanels.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Model;
using System.ComponentModel;
using Fentania.Templates;
using System.Reflection;

namespace Fentania.DockPanels {
    public abstract class DockPanelItem : IDisposableExt, ISupportInitialize {
        #region CreateXXXX
        /// <summary>
        /// Subclasses return the platform dock panel object; CreateControls calls this only while
        /// DockPanel is null and hands the result to the template.
        /// </summary>
        protected abstract object CreateDockPanel();
        /// <summary>
        /// Serves both as the Window's context name and as the key of the criterion added to the
        /// list's collection source, so it can be found by that key.
        /// </summary>
        private const string DockPanelCriteriaKey = "DockPanel";
        /// <summary>
        /// Key under which the model's AllowEdit is written into the view's AllowEdit bool list,
        /// alongside any keys set elsewhere.
        /// </summary>
        private const string DockPanelAllowEditKey = "DockPanel allow edit";
        protected virtual void CreateFrame() {
            // The frame is built once; later activations reuse it.
            if(Frame != null) return;
            // Reflection reaches the application's non-public CreateControllers, so the panel's
            // window gets the controller list that method builds for the Controller base type.
            MethodInfo createMethod = typeof(XafApplication).GetMethod("CreateControllers",
                BindingFlags.Instance | BindingFlags.NonPublic);
            IList<Controller> controllers = (IList<Controller>)createMethod.Invoke(
                Controller.Application,
                new object[] { typeof(Controller), true, null });
            Frame = new Window(Controller.Application,
                               DockPanelCriteriaKey,
                               controllers,
                               false,
                               true);
            if(Frame == null) {
                throw new InvalidOperationException("Frame is null");
            }
            // Subscribers can adjust the new frame before any view is placed in it.
            Controller.OnDockPanelFrameCreated(new DockPanelItemEventArgs(this));
        }
        protected virtual void CreateView() {
            // CreateFrame must run first; an existing view is kept, so repeated activation does
            // not replace it.
            if(Frame == null) {
                throw new InvalidOperationException("Frame is null");
            }
            if(Frame.View != null) {
                return;
            }
            CustomCreateViewEventArgs e = new CustomCreateViewEventArgs(this);
            // The controller's CustomCreateView hook gets the first chance to supply a view; a
            // view is built from Model.View only if the hook leaves it null.
            Controller.OnCustomCreateView(e);
            if(e.View == null) {
                // A list view node gives a ListView and a detail view node a DetailView; any other
                // node leaves View null, and SetView receives null.
                if(Model.View is IModelListView) {
                    e.View = CreateListView();
                }
                if(Model.View is IModelDetailView) {
                    e.View = CreateDetailView();
                }
            }
            Frame.SetView(e.View);
        }
        protected virtual ListView CreateListView() {
            IModelListView listView = Model.View as IModelListView;
            // Returns null when the node is not a list view or has no class; each call opens a new
            // object space for the collection source.
            if(listView == null || listView.ModelClass == null) {
                return null;
            }
            Type type = listView.ModelClass.TypeInfo.Type;
            CollectionSourceBase collectionSource = Controller.Application.CreateCollectionSource(Controller.Application.CreateObjectSpace(), type, listView.Id);
            // A criteria string that is neither null nor whitespace is parsed and added under
            // DockPanelCriteriaKey; for example "Active = True" limits the list to objects whose
            // Active member is true.
            if (!string.IsNullOrWhiteSpace(Model.Criteria)) collectionSource.Criteria.Add(DockPanelCriteriaKey, CriteriaOperator.Parse(Model.Criteria));            
            ListView ret = Controller.Application.CreateListView(listView, collectionSource, true);
            ret.AllowEdit[DockPanelAllowEditKey] = Model.AllowEdit;
            return ret;
        }
        /// <summary>
        /// Builds the detail view in a new object space of its own; no current object is assigned
        /// here.
        /// </summary>
        protected virtual DetailView CreateDetailView() {
            IModelDetailView detailView = Model.View as IModelDetailView;
            if(detailView == null ) {
                return null;
            }            
            IObjectSpace objectSpace = Controller.Application.CreateObjectSpace();
            DetailView ret = Controller.Application.CreateDetailView(objectSpace, detailView, true);
            ret.AllowEdit[DockPanelAllowEditKey] = Model.AllowEdit;
            return ret;
        }
        #endregion
        #region Members
        public DevExpress.ExpressApp.Frame Frame { get; protected set; }
        public IModelDockPanel Model { get; private set; }
        public FentaniaDockingWindowController Controller { get; private set; }
        /// <summary>
        /// Created lazily in CreateControls and cleared by BreakLinksToControl, so a later
        /// CreateControls builds a fresh one.
        /// </summary>
        public object DockPanel { get; protected set; }
        /// <summary>
        /// Each change in its combined result runs OnActivated or OnDeactivated and then pushes the
        /// result to the template's UserVisible.
        /// </summary>
        public BoolList Active { get; private set; }
        #endregion
        #region Events
        protected virtual void OnActivated() {
            // Activation builds only the missing frame and view; the template and dock panel come
            // from CreateControls.
            CreateFrame();
            CreateView();
        }
        protected virtual void OnDeactivated() {
        }
        private void Active_ResultValueChanged(object sender, BoolValueChangedEventArgs e) {
            if(e.NewValue) {
                OnActivated();
            }
            else {
                OnDeactivated();
            }
            UpdateUserVisibility();
        }

        
        #endregion
        protected DockPanelItem(FentaniaDockingWindowController controller, IModelDockPanel model) {
            // Active is constructed with false, and its handler is attached before Controller and
            // Model are set; no key changes here, so the handler does not run.
            Active = new BoolList(false);
            Active.ResultValueChanged += new EventHandler<BoolValueChangedEventArgs>(Active_ResultValueChanged);            
            Controller = controller;
            Model = model;
        }
        /// <summary>
        /// Order matters: the template needs the frame and view, the template-created event fires
        /// before toolbar and dock panel setup, and caption and visibility are synced last, once
        /// the template holds the dock panel.
        /// </summary>
        public virtual void CreateControls() {
            CreateFrame();
            CreateView();
            Frame.CreateTemplate();
            if(Frame.Template == null) {
                throw new InvalidOperationException("Frame template is null");
            }
            Controller.OnDockPanelTemplateCreated(new DockPanelItemEventArgs(this));
            // Default leaves the toolbar untouched; Show makes it visible, and any other value
            // hides it.
            if(Frame.Template is ISupportActionsToolbarVisibility && Model.ActionsToolbarVisibility != ActionsToolbarVisibility.Default) {
                (Frame.Template as ISupportActionsToolbarVisibility).SetVisible(Model.ActionsToolbarVisibility == ActionsToolbarVisibility.Show);
            }
            if(DockPanel == null) {
                DockPanel = CreateDockPanel();
            }
            IDockPanelTemplate template = Frame.Template as IDockPanelTemplate;
            if(template != null) {
                template.DockPanel = DockPanel;
            }
            UpdateDockPanelCaption();
            UpdateUserVisibility();
        }
        public void UpdateDockPanelCaption() {
            // Requires Frame to be set, and acts only while the frame's WindowTemplateController
            // exists and is active. After refreshing caption and status it renames the selected
            // item of a single-choice DockManager action to Model.Caption.
            if(Frame.GetController<WindowTemplateController>() != null && Frame.GetController<WindowTemplateController>().Active) {
                Frame.GetController<WindowTemplateController>().UpdateWindowCaption();
                Frame.GetController<WindowTemplateController>().UpdateWindowStatusMessage();
                var choice = Controller.Actions["DockManager"];
                if(choice is DevExpress.ExpressApp.Actions.SingleChoiceAction && (choice as DevExpress.ExpressApp.Actions.SingleChoiceAction).SelectedItem != null) {
                    (choice as DevExpress.ExpressApp.Actions.SingleChoiceAction).SelectedItem.Caption = Model.Caption;
                }
            }
        }
        private void UpdateUserVisibility() {
            // Does nothing until a frame with a dock panel template exists; CreateControls calls
            // this again once one does.
            if(Frame == null) return;
            var template = Frame.Template as IDockPanelTemplate;
            if(template == null) return;
            // The BoolList converts implicitly to its combined result.
            template.UserVisible = Active;
        }
        public bool IsDisposed { get; private set; }
        public void Dispose() {
            // Repeated calls do nothing. Links and subclass resources are released before the
            // frame is disposed, and the handler is removed so later Active changes no longer
            // reach this item.
            if(IsDisposed) {
                return;
            }
            IsDisposed = true;
            BreakLinksToControl();
            DisposeCore();
            Active.ResultValueChanged -= new EventHandler<BoolValueChangedEventArgs>(Active_ResultValueChanged);
            if(Frame != null) {
                Frame.Dispose();
            }
            Frame = null;
            Model = null;
            Controller = null;
        }
        protected virtual void DisposeCore() { }
        public virtual void BeginInit() {
            Active.BeginUpdate();
        }
        public virtual void EndInit() {
            // UpdateActive sets keys while updates are suspended, so the handler sees the settled
            // result rather than each step.
            UpdateActive();
            Active.EndUpdate();
        }
        protected virtual void UpdateActive() { }

        /// <summary>
        /// Detaches the template and the view's controls but keeps the frame and view, so
        /// CreateControls can build new controls on them.
        /// </summary>
        public virtual void BreakLinksToControl() {
            if(Frame != null) {
                Frame.SetTemplate(null);
                if(Frame.View != null) {
                    Frame.View.BreakLinksToControls();
                }
            }            
            DockPanel = null;
        }

        public virtual void SaveModel() {
            // Nothing is saved before a frame exists.
            if(Frame != null) {
                Frame.SaveModel();
            }
        }
    }
}
