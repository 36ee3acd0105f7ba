/*
 * Shows the property's object through one of several model-defined tabs, each resolved to a detail
 * view. CreateControlCore builds the template, from a TemplateCreating handler or the subclass,
 * configures it from the Tabs node and attaches an optional info view; OnControlCreated then picks
 * the starting tab. Setting CurrentTab resolves the tab's view, takes it from a cache keyed by
 * view Id or creates it, and hands it to the base editor by reflection. Cached views follow the
 * editor's edit mode and AllowEdit until disposal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Templates;
using Fentania.Editors.Localization;
using Fentania.Editors.Model;
using Fentania.Utils;

namespace Fentania.Editors
{
    public abstract class TabbedDetailPropertyEditor : DetailPropertyEditor, IComplexViewItem, ISupportViewEditMode
    {
        #region Instance variables

        /// <summary>
        /// Stored by Setup; the info view and every tab view are created from these, so Setup has
        /// to run before any tab is shown.
        /// </summary>
        private IObjectSpace _objectSpace;
        private XafApplication _application;
        /// <summary>
        /// Owns every tab view the editor creates, keyed by model detail view Id, so two tabs
        /// pointing at the same view share one instance.
        /// </summary>
        private readonly Dictionary<string, DetailView> _detailViewCache = new Dictionary<string, DetailView>();
        /// <summary>
        /// Optional read-only info area: a nested frame hosting the view named by
        /// Tabs.InfoDetailView.
        /// </summary>
        private Frame _infoFrame;
        private DetailView _infoDetailView;

        #endregion
        protected TabbedDetailPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) { }
        #region IComplexViewItem Members

        void IComplexViewItem.Setup(IObjectSpace objectSpace, XafApplication application)
        {
            base.Setup(objectSpace, application);
            _objectSpace = objectSpace;
            _application = application;
        }

        #endregion

        #region ISupportViewEditMode Members

        public ViewEditMode ViewEditMode
        {
            get { return base.ViewEditMode; }
            // The new mode is pushed to every cached view so a later tab switch shows the same
            // mode; the info view stays in View mode.
            set { base.ViewEditMode = value; UpdateViewEditMode(); }
        }

        private void UpdateViewEditMode()
        {
            foreach (DetailView view in _detailViewCache.Values)
                view.ViewEditMode = base.ViewEditMode;
        }

        #endregion

        public ITabbedDetailPropertyEditorTemplate Control
        {
            // The template returned by CreateControlCore, or null before the control exists.
            get { return (ITabbedDetailPropertyEditorTemplate)base.Control; }
        }

        #region TemplateCreating

        public class TemplateCreatingEventArgs : EventArgs
        {
            public ITabbedDetailPropertyEditorTemplate Template { get; set; }

            public TemplateCreatingEventArgs(ITabbedDetailPropertyEditorTemplate _template = null)
            {
                Template = _template;
            }
        }

        public event EventHandler<TemplateCreatingEventArgs> TemplateCreating;

        protected abstract ITabbedDetailPropertyEditorTemplate CreateEditorTemplateCore();

        public virtual void OnTemplateCreating(TemplateCreatingEventArgs e)
        {
            if (TemplateCreating != null)
            {
                TemplateCreating(this, e);
            }
        }

        protected ITabbedDetailPropertyEditorTemplate CreateEditorTemplate()
        {
            var e = new TemplateCreatingEventArgs();
            OnTemplateCreating(e);
            // A template set by a handler wins over CreateEditorTemplateCore.
            return e.Template ?? CreateEditorTemplateCore();
        }
        #endregion
        #region Info DetailView

        /// <summary>
        /// Leaves _infoDetailView null when Setup has not run or the model names no info view.
        /// </summary>
        private void CreateInfoDetailView()
        {
            if (_application == null || _objectSpace == null)
                return;
            if (((IModelTabbedDetailPropertyEditor)Model).Tabs.InfoDetailView == null)
                return;
            _infoDetailView = _application.CreateDetailView(_objectSpace, ((IModelTabbedDetailPropertyEditor)Model).Tabs.InfoDetailView, false);
        }

        private void InitInfoFrame()
        {
            if (_application == null || _infoDetailView == null)
                return;
            // The info view is switched to View mode before CreateTemplate, so the frame template
            // is built for a read-only view.
            _infoFrame = _application.CreateFrame(TemplateContext.NestedFrame);
            _infoFrame.SetView(_infoDetailView);
            if (_infoDetailView == null) return;
            _infoDetailView.ViewEditMode = ViewEditMode.View;
            _infoFrame.CreateTemplate();

        }

        /// <summary>
        /// Hides the info template's actions toolbar when it supports that; returns null when no
        /// info frame was made.
        /// </summary>
        private IFrameTemplate GetInfoTemplate()
        {
            if (_infoFrame == null) return null;
            if (_infoFrame.Template is ISupportActionsToolbarVisibility)
            {
                ((ISupportActionsToolbarVisibility)_infoFrame.Template).SetVisible(false);
            }
            return _infoFrame.Template;
        }

        #endregion

        protected override object CreateControlCore()
        {
            object templateControl = base.CreateControlCore();
            if (Frame != null)
            {
                // Stops the nested frame from disposing views on tab switches; see
                // Frame_ViewChanging.
                Frame.ViewChanging += Frame_ViewChanging;
            }
            ITabbedDetailPropertyEditorTemplate template = CreateEditorTemplate();
            var sinit = template as ISupportInitialize;
            // When the template implements ISupportInitialize, every setting below is applied
            // between BeginInit and EndInit.
            if (sinit != null) sinit.BeginInit();
            template.SetEditor(this);
            template.SetFrameTemplate(templateControl);
            template.SetShowImages(((IModelTabbedDetailPropertyEditor)Model).Tabs.ShowImages);
            template.SetShowRoot(((IModelTabbedDetailPropertyEditor)Model).Tabs.ShowRoot);
            template.SetShowCaption(((IModelTabbedDetailPropertyEditor)Model).Tabs.ShowCaption);
            template.InitTabsPanel();
            template.SetExpandType(((IModelTabbedDetailPropertyEditor)Model).Tabs.ExpandType);
            if (((IModelTabbedDetailPropertyEditor)Model).Tabs.InfoDetailView != null)
            {
                // The info view and its frame are each created only once; later calls just resync
                // the current object.
                if (_infoDetailView == null)
                {
                    CreateInfoDetailView();
                }
                if (_infoDetailView != null && View != null && View.CurrentObject != null)
                {
                    _infoDetailView.CurrentObject = View.CurrentObject;
                }
                if (_infoFrame == null) InitInfoFrame();
                IFrameTemplate infoTemplate = GetInfoTemplate();
                if (infoTemplate != null)
                {
                    template.SetInfoTemplate(infoTemplate);
                }
            }
            if (sinit != null) sinit.EndInit();
            return template;
        }

        protected override void ReadValueCore()
        {
            // With no tab view yet nothing is read; the info view mirrors whatever object the tab
            // view now shows.
            if (DetailView != null)
            {
                DetailView.CurrentObject = PropertyValue;
                if(_infoDetailView != null)
                    _infoDetailView.CurrentObject = DetailView.CurrentObject;
            }
        }

        protected override void OnControlCreated()
        {
            base.OnControlCreated();
            // Start tab precedence: the tab saved by SaveModelCore, then Tabs.DefaultTab, then the
            // first tab; for example, tabs A and B with neither set opens A. A tab already
            // assigned before this point is kept.
            var toSet = ((IModelTabbedDetailPropertyEditor)Model).Tabs.CurrentTab ??
                        (((IModelTabbedDetailPropertyEditor)Model).Tabs.DefaultTab ??
                         ((IModelTabbedDetailPropertyEditor)Model).Tabs.FirstOrDefault());
            CurrentTab = CurrentTab ?? toSet;
        }

        private void Frame_ViewChanging(object sender, EventArgs e)
        {
            var ee = e as ViewChangingEventArgs;
            if (ee == null) return;
            // Views belong to _detailViewCache and are disposed in Dispose; if the frame disposed
            // the old view, a dead view would stay cached for the next switch back.
            ee.DisposeOldView = false;
        }

        protected void SetDetailView(DetailView detailView)
        {
            // Calls DetailPropertyEditor's non-public SetDetailView by name; if no such method
            // exists, GetMethod returns null and the call throws NullReferenceException.
            typeof (DetailPropertyEditor).GetMethod("SetDetailView", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                                       .Invoke(this, new object[] { detailView} );
        }

        /// <summary>
        /// Finds the tab that actually has a view: the tab itself, then its DefaultTab, then a
        /// recursive search of its sub-tabs, since a tab is its own child list. For example, tab
        /// General with no view whose DefaultTab Main has one resolves to Main.
        /// </summary>
        protected IModelTabbedDetailPropertyEditorTab FindTabbed(IModelTabbedDetailPropertyEditorTab rootModelTab)
        {
            if (rootModelTab == null) return null;
            if (rootModelTab.DetailView != null) return rootModelTab;
            if (rootModelTab.DefaultTab != null && rootModelTab.DefaultTab.DetailView != null) return rootModelTab.DefaultTab;
            return RecursiveHelper.RecursiveFind<IModelTabbedDetailPropertyEditorTab>(rootModelTab, a => a, a => a.DetailView != null);
        }
        /// <summary>
        /// Returns null for a null tab or when FindTabbed finds none. The resolved tab's
        /// ShowToolBar sets the frame toolbar on every switch, cached view or not.
        /// </summary>
        private DetailView GetDetailView(IModelTabbedDetailPropertyEditorTab modelTab)
        {
            if(modelTab == null)
                return null;
            IModelDetailView iModelDetailView = modelTab.DetailView;
            if (iModelDetailView == null)
            {
                IModelTabbedDetailPropertyEditorTab editorTab = FindTabbed(modelTab);
                if (editorTab == null)
                    return null;
                iModelDetailView = editorTab.DetailView;
                modelTab = editorTab;
            }
            if (Frame != null && Frame.Template != null)
            {
                var template = Frame.Template as ISupportActionsToolbarVisibility;
                if (template != null) 
                    template.SetVisible(modelTab.ShowToolBar);
            }
            if (_detailViewCache.ContainsKey(iModelDetailView.Id))
                return _detailViewCache[iModelDetailView.Id];
            return CreateDetailView(iModelDetailView);
        }

        private DetailView CreateDetailView(IModelDetailView detailView)
        {
            if (detailView == null) throw new ArgumentNullException("detailView");
            // Created by view Id in the editor's object space, given its AllowEdit and edit mode,
            // then cached; the Id check in GetDetailView keeps Add from seeing duplicates.
            DetailView view = _application.CreateDetailView(_objectSpace, detailView.Id, false);
            // Keyed by the editor's runtime type name so OnAllowEditChanged overwrites the same
            // entry.
            view.AllowEdit[GetType().FullName] = (bool)AllowEdit;
            view.ViewEditMode = base.ViewEditMode;
            _detailViewCache.Add(detailView.Id, view);
            return view;
        }

        protected override void OnAllowEditChanged()
        {
            base.OnAllowEditChanged();
            foreach (DetailView view in _detailViewCache.Values)
                view.AllowEdit[GetType().FullName] = (bool)AllowEdit;
        }

        private IModelTabbedDetailPropertyEditorTab currentTab = null;
        public IModelTabbedDetailPropertyEditorTab CurrentTab
        {
            get { return currentTab; }
            set
            {
                // Null falls back to Tabs.DefaultTab; if that is null too, the base editor gets no
                // detail view.
                if (value == null)
                {
                    value = ((IModelTabbedDetailPropertyEditor)Model).Tabs.DefaultTab;
                }
                // Re-selecting the current tab does nothing; with no current tab the assignment
                // always proceeds.
                if (!ReferenceEquals(currentTab, null) && currentTab.Equals(value)) return;
                currentTab = value;
                // The new view is installed before the template switches tab and caption, and then
                // receives PropertyValue as its current object.
                SetDetailView(GetDetailView(value));
                if (Control != null && value != null)
                {
                    Control.SetCurrentTab(value);
                    Control.SetCaption(value.Caption);
                }
                if (DetailView != null)
                    DetailView.CurrentObject = PropertyValue;
            }
        }

        /// <summary>
        /// Returning false means the bound member need not be writable; no code here assigns
        /// PropertyValue.
        /// </summary>
        protected override bool IsMemberSetterRequired()
        {
            return false;
        }

        /// <summary>
        /// Saving the chosen tab into Tabs.CurrentTab makes OnControlCreated reopen it next time.
        /// </summary>
        protected override void SaveModelCore()
        {
            base.SaveModelCore();
            if (_infoDetailView != null)
                _infoDetailView.SaveModel();
            if (CurrentTab != null)
                ((IModelTabbedDetailPropertyEditor)Model).Tabs.CurrentTab = CurrentTab;
        }

        /// <summary>
        /// Cached views drop their controls first, then the base editor, and finally the nested
        /// frame loses its template.
        /// </summary>
        public override void BreakLinksToControl(bool unwireEventsOnly)
        {
            foreach (DetailView view in _detailViewCache.Values)
                view.BreakLinksToControls();
            base.BreakLinksToControl(unwireEventsOnly);
            if (Frame != null)
                Frame.SetTemplate(null);
        }

        #region IDisposable Members

        /// <summary>
        /// Frame_ViewChanging is unhooked before base disposal; when disposing, each cached view is
        /// disposed and the cache cleared, then the info frame is emptied and disposed before the
        /// info view is unlinked and disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (Frame != null)
            {
                Frame.ViewChanging -= Frame_ViewChanging;
            }
            base.Dispose(disposing);
            if (disposing)
            {
                _application = null;
                _objectSpace = null;
                foreach (DetailView view in _detailViewCache.Values)
                {
                    view.Dispose();
                }
                _detailViewCache.Clear();
                if (_infoFrame != null)
                {
                    _infoFrame.SetView(null);
                    _infoFrame.Dispose();
                    _infoFrame = null;
                }
                if (_infoDetailView != null)
                {
                    _infoDetailView.BreakLinksToControls();
                    _infoDetailView.Dispose();
                    _infoDetailView = null;
                }
            }
        }
        #endregion
    }
}
