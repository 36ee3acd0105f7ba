/*
 * Shows a list view's objects as cards in a web page, where a click on a card picks one object.
 * Setup stores the collection source and object space, and it has to run before
 * CreateControlsCore, which reads the source's key member and list. Those values, the model and a
 * template helper are passed to the control when it is built. When the model turns the pager on,
 * page changes are written back to the model and the control is refreshed. A card click makes the
 * clicked item the only selected object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web.SystemModule;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxPager;
using Fentania.Editors.Web.Model;

namespace Fentania.Editors.Web
{
    public class ASPxCardListEditor : ListEditor, IComplexListEditor
    {
        private IObjectSpace _objectSpace;
        private CollectionSourceBase _collectionSource;
        private ASPxCardListEditorControl _control;

        public ASPxCardListEditor(IModelListView info)
            : base(info)
        {
        }

        public override object FocusedObject { get; set; }
        public override IContextMenuTemplate ContextMenuTemplate
        {
            get { return null; }
        }
        public override bool AllowEdit
        {
            get { return false; }
        }
        public override SelectionType SelectionType
        {
            get { return SelectionType.TemporarySelection; }
        }
        /// <summary>
        /// This has to run before CreateControlsCore, because that method reads _collectionSource
        /// without a null check. The stored object space is later handed to the control.
        /// </summary>
        public void Setup(CollectionSourceBase collectionSource, XafApplication application)
        {
            _objectSpace = collectionSource.ObjectSpace;
            _collectionSource = collectionSource;
        }

        /// <summary>
        /// FocusedObject is set first so that GetSelectedObjects already returns the clicked item
        /// when SelectionChanged fires. The item is then processed, as for a default action.
        /// </summary>
        private void control_OnClick(object sender, CardListEditorClickEventArgs e)
        {
            FocusedObject = e.ItemClicked;
            OnSelectionChanged();
            OnProcessSelectedItem();
        }

        protected override void AssignDataSourceToControl(object dataSource)
        {
            
        }

        protected override object CreateControlsCore()
        {
            _control = new ASPxCardListEditorControl(Model as IModelCardListEditor,
                                                     _collectionSource.ObjectTypeInfo.KeyMember,
                                                     _collectionSource.List,
                                                     new TemplateResolverHelper(this));
            // The pager is wired only when the model asks for it. The model's saved page index is
            // restored before the handlers are attached.
            if (((IModelCardListEditor)Model).UsePager)
            {
                _control.Pager.PageIndex = ((IModelListViewWeb) Model).PageIndex;
                _control.Pager.PageSizeChanged += PagerOnPageSizeChanged;
                _control.Pager.PageIndexChanged += PagerOnPageIndexChanged;
            }
            _control.ID = "CardListEditor_control";
            _control.OnItemClick += control_OnClick;
            _control.ObjectSpace = _objectSpace;
            return _control;
        }

        /// <summary>
        /// The new page index is saved to the model, so it is kept for this list view, and then the
        /// control is redrawn.
        /// </summary>
        private void PagerOnPageIndexChanged(object sender, EventArgs eventArgs)
        {
            
            ((IModelListViewWeb) Model).PageIndex = _control.Pager.PageIndex;
            _control.Refresh();
        }

        private void PagerOnPageSizeChanged(object sender, EventArgs eventArgs)
        {
            ((IModelListViewWeb)Model).PageSize = _control.Pager.ItemsPerPage;
            _control.Refresh();
        }

        /// <summary>
        /// The list holds at most one object, the focused one. It is empty when nothing has been
        /// clicked.
        /// </summary>
        public override IList GetSelectedObjects()
        {
            var selectedItems = new List<object>();
            if (FocusedObject != null)
            {
                selectedItems.Add(FocusedObject);
            }
            return selectedItems;
        }

        public override void Refresh()
        {
            // This guard allows Refresh to be called before the controls exist.
            if (_control != null)
            {
                _control.Refresh();
            }
        }

    }
}
