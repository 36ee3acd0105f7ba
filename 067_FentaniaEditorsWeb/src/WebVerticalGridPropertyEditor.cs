/*
 * Shows the object in a property as an embedded detail view laid out vertically. On each read it
 * clones the configured VerticalGridDetailView model node the first time, applies a
 * vertical-layout handler to that clone, and builds a temporary view model for the object's type.
 * The temporary model keeps the clone's non-tabbed Main layout elements. A DetailView is then
 * created with the object space and application from Setup and passed to the base class through
 * reflection. Control creation goes through TemplateResolverHelper, which calls back into
 * CreateThisControlCore.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.Utils;
using Fentania.Editors.Model;
using Fentania.Editors.Web.Model;
using Fentania.Utils;
using ISupportActionsToolbarVisibility = DevExpress.ExpressApp.Templates.ISupportActionsToolbarVisibility;

namespace Fentania.Editors.Web {
    public class WebVerticalGridPropertyEditor : DetailPropertyEditor, IComplexViewItem, ISupportTemplate {
        /// <summary>
        /// Suffix for the cloned model node's id. The clone is looked up under that id, so it is
        /// created only once per parent.
        /// </summary>
        private const string VerticalGridClone = "_VerticalGridClone";
        private IModelWebVerticalGridPropertyEditor _model;
        private DetailView _detailView;

        public TemplateResolverHelper Helper { get; set; }

        public WebVerticalGridPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model) {
            Helper = new TemplateResolverHelper(this, CreateThisControlCore);
            _model = model as IModelWebVerticalGridPropertyEditor;
        }

        public IObjectSpace ObjectSpace { get; private set; }

        public XafApplication Application { get; private set; }

        /// <summary>
        /// Must run before a value is read, because DetailView construction uses ObjectSpace and
        /// Application.
        /// </summary>
        public void Setup(IObjectSpace objectSpace, XafApplication application) {
            base.Setup(objectSpace, application);
            ObjectSpace = objectSpace;
            Application = application;
        }

        protected override void ReadValueCore() {
            SetupDetailView(PropertyValue, GetModelHandler());
        }

        /// <summary>
        /// Null until SetupDetailView has built a view.
        /// </summary>
        protected override object GetControlValueCore() {
            return _detailView != null ? _detailView.CurrentObject : null;
        }

        /// <summary>
        /// Returns without change when the value, the model or the configured view is missing. The
        /// handler runs only when the clone is first created, so an existing clone keeps its
        /// earlier layout.
        /// </summary>
        protected virtual void SetupDetailView(object obj, Action<IModelDetailView> detailViewModelHandler = null) {
            if (obj == null) {
                return;
            }

            if (_model == null) {
                return;
            }

            if (_model.VerticalGridDetailView == null) {
                return;
            }
            var newViewId = _model.VerticalGridDetailView.Id + VerticalGridClone;
            var node = _model.VerticalGridDetailView.Parent.GetNode(newViewId);
            if (node == null) {
                node = ((ModelNode)_model.VerticalGridDetailView).Clone(_model.VerticalGridDetailView.Id + VerticalGridClone);
                if (detailViewModelHandler!=null)
                    detailViewModelHandler(node as IModelDetailView);
            }
            IModelDetailView modelDetailView = CreateModelDetailView(obj, node as IModelDetailView);
            // Builds a new view when the view id changes, bound to this editor's object space and
            // application from Setup.
            if (_detailView == null || _detailView.Id != modelDetailView.Id)
                _detailView = new DetailView(modelDetailView, ObjectSpace, obj, Application, false);

            // Resetting CurrentObject makes a reused view follow the current property value.
            if (_detailView != null) {
                _detailView.CurrentObject = PropertyValue;
            }
            SetDetailView(_detailView);
        }
        /// <summary>
        /// Builds a fresh temporary model for the object's type and removes list property editors
        /// from it. It iterates over a copy of Items because removal changes the collection. Only
        /// non-tabbed elements of the clone's Main group are copied in.
        /// </summary>
        private IModelDetailView CreateModelDetailView(object obj, IModelDetailView detailView) {
            if (obj == null) {
                return null;
            }

            var modelDetailView = TempDetailViewHelper.CreateTempDetailViewModel(Model.Application, obj.GetType());
            if (_model == null) {
                return modelDetailView;
            }
            if (_model.VerticalGridDetailView == null) {
                return modelDetailView;
            }

            modelDetailView.Layout.ClearNodes();
            foreach (var modelViewItem in new List<IModelViewItem>(modelDetailView.Items)) {
                if (((IModelPropertyEditor)modelViewItem).PropertyEditorType == typeof(ListPropertyEditor))
                    modelDetailView.Items[modelViewItem.Id].Remove();
            }
            var mainGroup = modelDetailView.Layout.AddNode<IModelLayoutGroup>("Main");
            foreach (var node in ((IModelLayoutGroup) detailView.Layout.GetNode("Main")).GetNodes<IModelViewLayoutElement>()) {
                if (!(node is IModelTabbedGroup))
                    ((ModelNode)mainGroup).AddClonedNode(node as ModelNode, node.Id);
            }
            return modelDetailView;
        }

        /// <summary>
        /// Without the web model, uses category attributes, right-side captions and default
        /// horizontal alignment.
        /// </summary>
        protected virtual Action<IModelDetailView> GetModelHandler() {
            if (_model != null)
                return model => ViewHelper.SetDetailViewVericalLayout(model, null, null ,_model.UseCategoryAttribute, _model.CaptionLocation, _model.CaptionHorizontalAlignment);
            return model => ViewHelper.SetDetailViewVericalLayout(model, null, null, true, Locations.Right, HorzAlignment.Default);
        }

        /// <summary>
        /// Forwards to the non-public base SetDetailView through reflection, and only when the view
        /// id differs from the current one.
        /// </summary>
        protected void SetDetailView(DetailView detailView) {
            if (DetailView == null || DetailView.Id != detailView.Id) {
                var method = typeof(DetailPropertyEditor).GetMethod("SetDetailView", BindingFlags.NonPublic | BindingFlags.Instance);
                method.Invoke(this, new object[] { detailView });
            }
        }

        /// <summary>
        /// Hides the hosting frame's actions toolbar after the base control is created.
        /// </summary>
        protected object CreateThisControlCore() {
            object result = base.CreateControlCore();
            if (Frame != null) {
                var supportActionsToolbarVisibility = Frame.Template as ISupportActionsToolbarVisibility;
                supportActionsToolbarVisibility?.SetVisible(false);
            }
            return result;
        }

        protected override object CreateControlCore() {
            return Helper.CreatePropertyEditorTemplate();
        }

        public string CurrentTemplatePath {
            get { return Helper.CurrentTemplatePath; }
        }

        /// <summary>
        /// Clears the frame's template after the base class has released the control.
        /// </summary>
        public override void BreakLinksToControl(bool unwireEventsOnly) {
            base.BreakLinksToControl(unwireEventsOnly);
            if (Frame != null) {
                Frame.SetTemplate(null);
            }
        }
    }
}
