/*
 * Provides a popup lookup that edits a collection property by selecting several items at once.
 * CreatePopupForm builds a nested frame that holds a lookup list view over its own object space.
 * It adds Ok and Clear actions, and it hooks either checkbox selection through
 * GridViewMultipleSelectByCheckBoxController or plain row and node selection. Before the popup
 * opens, the current collection is pushed into the list's selection. On an Immediate close,
 * OnPopupClosing empties the collection and refills it from the checkbox controller, from the Ok
 * action's objects or from the list's own selection, mapping each object into the editor's object
 * space. The _popupOpening and _selectionUpdating flags stop selection events from re-syncing
 * while the popup is open or while a sync is already running.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.TreeListEditors.Win;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Win.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraTreeList.Nodes;

namespace Fentania.Editors.Win
{
  /// <summary>
  /// Popup editor that lets the user pick several objects of ObjectType from a nested lookup list
  /// view, then writes the picks into the owning FentaniaMultipleLookupEditor's collection when the
  /// popup closes.
  /// </summary>
  public class FentaniaMultipleLookupEdit : PopupContainerEdit
  {
    private readonly XafApplication _application;
    private readonly IObjectSpace _objectSpace;
    private PopupContainerControl _popupControl;
    private readonly ViewItem _viewItem;
    private readonly Type _objectType;
    private NestedFrame _frame;
    private GridViewMultipleSelectByCheckBoxController _gridViewMultipleSelectByCheckBoxController;
    private ListEditor _listEditor;
    /// <summary>
    /// Set while UpdateSelection runs, so the selection events raised by its own SelectRow and
    /// UnselectRow calls do not re-enter it.
    /// </summary>
    private bool _selectionUpdating;
    /// <summary>
    /// True from OnPopupShown until OnPopupClosing. While it is set, UpdateSelection does nothing,
    /// so the user's picks are not overwritten by the collection's contents.
    /// </summary>
    private bool _popupOpening;
    /// <summary>
    /// Holds the objects handed over by the Ok action, or an empty list from Clear. Null means
    /// OnPopupClosing reads the list editor's own selection instead. It is reset to null after each
    /// use.
    /// </summary>
    private IList selectedList;

    public FentaniaMultipleLookupEdit(XafApplication application, IObjectSpace objectSpace, ViewItem viewItem, Type objectType)
    {
      _application = application;
      _objectSpace = objectSpace;
      _viewItem = viewItem;
      _objectType = objectType;
    }

    public XafApplication Application { get { return _application; } }
    public IObjectSpace ObjectSpace { get { return _objectSpace; } }
    public ViewItem ViewItem { get { return _viewItem; } }
    public Type ObjectType { get { return _objectType; } }
    public NestedFrame Frame { get { return _frame; } }
    public new FentaniaMultipleLookupEditPopupForm PopupForm { get { return (FentaniaMultipleLookupEditPopupForm)base.PopupForm; } }

    protected override void OnCreateControl()
    {
      base.OnCreateControl();
      // The popup is closed through the Ok and Clear actions instead of the built-in close button.
      Properties.ShowPopupCloseButton = false;
    }

    protected override PopupBaseForm CreatePopupForm()
    {
      // The nested frame and its lookup template are created the first time a popup form is
      // needed.
      _frame = Application.CreateNestedFrame(ViewItem, TemplateContext.LookupControl);
      _frame.CreateTemplate();
      ((Control)_frame.Template).Dock = DockStyle.Fill;

      // First throws if the template has no ObjectsCreation container.
      IActionContainer actionContainer = _frame.Template.GetContainers().First(c => c.ContainerId == "ObjectsCreation");
      var newObjectViewController = _frame.GetController<NewObjectViewController>();
      // The Ok and Clear actions are owned by NewObjectViewController, so neither is registered
      // when the frame has no such controller.
      if (newObjectViewController != null)
      {
        var acceptAction = new SimpleAction(newObjectViewController, "saAccept", PredefinedCategory.ObjectsCreation) { Caption = "Ok" };
        acceptAction.Execute += AcceptActionOnExecute;
        actionContainer.Register(acceptAction);

        var clearAction = new SimpleAction(newObjectViewController, "saClear", PredefinedCategory.ObjectsCreation) { Caption = "Clear" };
        clearAction.Execute += ClearActionOnExecute;
        actionContainer.Register(clearAction);
      }

      var lookupControlTemplate = _frame.Template as LookupControlTemplate;
      if (lookupControlTemplate != null)
      {
        // Hides the template's own buttons panel; the panel is then passed to the popup form at
        // the end.
        lookupControlTemplate.ShowButtonsContainersPanel = false;
      }

      string lookupList = Application.FindLookupListViewId(_objectType);
      // The list reads from a fresh object space, so the picked objects must be mapped back into
      // ObjectSpace with GetObject when the popup closes.
      CollectionSourceBase collectionSource = Application.CreateCollectionSource(Application.CreateObjectSpace(), _objectType, lookupList);

      var listView = Application.CreateListView(lookupList, collectionSource, false);
      _listEditor = listView.Editor;
      var lookupListEditor = listView.Editor as ILookupListEditor;
      if (lookupListEditor != null)
      {
        // A single click only selects a row and does not commit and close the lookup, which
        // multi-selection needs.
        lookupListEditor.ProcessSelectedItemBySingleClick = false;
        lookupListEditor.TrackMousePosition = false;
      }

      _popupControl = new PopupContainerControl();
      _popupControl.Controls.Add((Control)_frame.Template);
      Properties.PopupControl = _popupControl;

      // QueryPopUp fires before each opening, while _popupOpening is still false, so the
      // collection's current contents reach the list selection.
      QueryPopUp += OnQueryPopUp;

      _gridViewMultipleSelectByCheckBoxController = _frame.GetController<GridViewMultipleSelectByCheckBoxController>();
      if (_gridViewMultipleSelectByCheckBoxController != null)
      {
        // Checkbox mode is used only when the list view model implements
        // IModelListViewMultipleLookup with MultipleLookupByCheckboxes set. Otherwise the
        // selection is mirrored through grid or tree events.
        if (listView.Model is Fentania.Editors.Model.IModelListViewMultipleLookup && ((Fentania.Editors.Model.IModelListViewMultipleLookup)listView.Model).MultipleLookupByCheckboxes)
        {
          // Once the controller activates, the creation of its grid's controls pushes the
          // collection into the checkboxes.
          _gridViewMultipleSelectByCheckBoxController.Activated +=
            (s, args) => _gridViewMultipleSelectByCheckBoxController.GridListEditor.ControlsCreated += GridListEditorOnControlsCreated;
        }
        else
        {
          listView.Editor.ControlsCreated += Editor_ControlsCreated;
        }
      }
      else
      {
        listView.Editor.ControlsCreated += Editor_ControlsCreated;
      }

      _frame.SetView(listView);

      if (lookupControlTemplate == null)
      {
        return new FentaniaMultipleLookupEditPopupForm(this);
      }

      // With a LookupControlTemplate, the popup form hosts the template's hidden buttons panel.
      return new FentaniaMultipleLookupEditPopupForm(this, lookupControlTemplate.ButtonsContainersPanel);
    }

    private void GridListEditorOnControlsCreated(Object sender, EventArgs eventArgs)
    {
      SetSelection();
    }

    void Editor_ControlsCreated(object sender, EventArgs e)
    {
      // Grid selection changes and tree reloads both re-sync the list selection from the
      // collection through UpdateSelection.
      var gridListEditor = sender as GridListEditor;
      if (gridListEditor != null)
      {
        gridListEditor.GridView.SelectionChanged += GridView_SelectionChanged;
        return;
      }

      var treeListEditor = sender as TreeListEditor;
      if (treeListEditor != null)
      {
        treeListEditor.TreeList.NodesReloaded += TreeList_NodesReloaded;
      }
    }

    void GridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      UpdateSelection();
    }

    void TreeList_NodesReloaded(object sender, EventArgs e)
    {
      UpdateSelection();
    }

    private void OnQueryPopUp(object sender, CancelEventArgs cancelEventArgs)
    {
      // In checkbox mode the controller's SelectedObjects is set from the collection; otherwise
      // rows or nodes are selected directly.
      if (_gridViewMultipleSelectByCheckBoxController != null && _gridViewMultipleSelectByCheckBoxController.Active.ResultValue)
      {
        SetSelection();
      }
      else
      {
        UpdateSelection();
      }
    }

    void UpdateSelection()
    {
      if (!_popupOpening)
      {
        if (!_selectionUpdating)
        {
          _selectionUpdating = true;
          if (_listEditor is GridListEditor)
          {
            var gridView = ((GridListEditor)_listEditor).GridView;
            if (gridView == null)
            {
              _selectionUpdating = false;
              return;
            }
            // BeginSelection and EndSelection batch the per-row changes into one selection update.
            gridView.BeginSelection();
            for (int i = 0; i < gridView.RowCount; i++)
            {
              int rowHandle = gridView.GetVisibleRowHandle(i);
              var row = gridView.GetRow(rowHandle);
              // A row is selected when its key equals the key of any object in the collection. For
              // example, with keys 3 and 7 in the collection, only the rows keyed 3 and 7 end up
              // selected and every other visible row is unselected.
              var exists = ((IEnumerable)(((FentaniaMultipleLookupEditor)ViewItem).PropertyValue as IList)).Cast<object>().Select(value => ObjectSpace.GetKeyValue(value))
                .Select(key1 => new { key1, key2 = ObjectSpace.GetKeyValue(row) })
                .Where(a => a.key1.Equals(a.key2))
                .Select(a => a.key1)
                .Any();

              if (exists)
              {
                gridView.SelectRow(rowHandle);
              }
              else
              {
                gridView.UnselectRow(rowHandle);
              }
            }
            gridView.EndSelection();
          }
          if (_listEditor is TreeListEditor)
          {
            var treeList = ((TreeListEditor)_listEditor).TreeList;
            // The tree selection is rebuilt from scratch. The keys of the selected objects and of
            // their ancestors are gathered first, and then the tree is walked once.
            treeList.Selection.Clear();
            var parentsKey = new List<object>();
            var selectedKey = new List<object>();

            foreach (object obj in (IList)((FentaniaMultipleLookupEditor)ViewItem).PropertyValue)
            {
              object objKey = ObjectSpace.GetKeyValue(obj);
              if (!selectedKey.Contains(objKey))
              {
                selectedKey.Add(objKey);
              }

              ITreeNode treeNode = obj as ITreeNode;
              if (treeNode == null)
              {
                break;
              }
              while (treeNode.Parent != null)
              {
                object treeNodeKey = ObjectSpace.GetKeyValue(treeNode.Parent);
                // Climbing stops at an ancestor that is already recorded, because its own
                // ancestors were recorded when it was first seen.
                if (parentsKey.Contains(treeNodeKey))
                {
                  break;
                }
                parentsKey.Add(treeNodeKey);
                treeNode = treeNode.Parent;
              }
            }

            // Only the root level is passed in; FindSelectedNode goes deeper only through nodes
            // that are ancestors of selected objects.
            FindSelectedNode(parentsKey, selectedKey, treeList.Nodes.OfType<TreeListNode>());
          }

          _selectionUpdating = false;
        }
      }
    }

    /// <summary>
    /// Selects the nodes whose key is in selectedKey, and expands and recurses into the nodes whose
    /// key is in parentsKey. Deeper selected nodes are therefore reached and made visible without
    /// visiting unrelated branches.
    /// </summary>
    private void FindSelectedNode(List<object> parentsKey, List<object> selectedKey, IEnumerable<TreeListNode> nodes)
    {
      foreach (TreeListNode node in nodes)
      {
        var key = ObjectSpace.GetKeyValue(node.Tag);
        if (selectedKey.Contains(key))
        {
          node.Selected = true;
        }
        if (parentsKey.Contains(key))
        {
          node.Expanded = true;
          FindSelectedNode(parentsKey, selectedKey, node.Nodes.OfType<TreeListNode>());
        }
      }
    }

    private void SetSelection()
    {
      var fentaniaLookupPropertyEditor = ViewItem as FentaniaMultipleLookupEditor;
      if (fentaniaLookupPropertyEditor == null) return;
      if (!(fentaniaLookupPropertyEditor.PropertyValue is IList)) return;

      var list = (fentaniaLookupPropertyEditor.PropertyValue as IList).Cast<object>().ToList();
      // The copy keeps the controller's list separate from the collection, which OnPopupClosing
      // clears before refilling it from SelectedObjects.
      _gridViewMultipleSelectByCheckBoxController.SelectedObjects = list;
      if (_listEditor != null)
      {
        // The list editor is refreshed so that its display reflects the new SelectedObjects.
        _listEditor.Refresh();
      }
    }

    private void AcceptActionOnExecute(object sender, SimpleActionExecuteEventArgs simpleActionExecuteEventArgs)
    {
      // Stores the chosen objects for OnPopupClosing, which the Immediate close then runs.
      selectedList = simpleActionExecuteEventArgs.SelectedObjects;
      ClosePopup(PopupCloseMode.Immediate);
    }

    private void ClearActionOnExecute(object sender, SimpleActionExecuteEventArgs simpleActionExecuteEventArgs)
    {
      var fentaniaLookupPropertyEditor = ViewItem as FentaniaMultipleLookupEditor;
      if (fentaniaLookupPropertyEditor == null) return;
      // In checkbox mode, Clear empties the controller's selection. Otherwise, an empty
      // selectedList makes OnPopupClosing leave the collection empty.
      if (_gridViewMultipleSelectByCheckBoxController != null && _gridViewMultipleSelectByCheckBoxController.Active.ResultValue)
      {
        if (_gridViewMultipleSelectByCheckBoxController != null && fentaniaLookupPropertyEditor.PropertyValue is IList)
        {
          _gridViewMultipleSelectByCheckBoxController.SelectedObjects = new List<object>();
        }
      }
      else
      {
        selectedList = new List<object>();
      }
      ClosePopup(PopupCloseMode.Immediate);
    }

    protected override void OnPopupShown()
    {
      // From here until closing, UpdateSelection is blocked so the user's changes survive grid
      // events.
      _popupOpening = true;
      base.OnPopupShown();
    }

    protected override void OnPopupClosing(CloseUpEventArgs e)
    {
      var fentaniaLookupPropertyEditor = ViewItem as FentaniaMultipleLookupEditor;
      if (fentaniaLookupPropertyEditor == null) return;
      // Only an Immediate close rewrites the collection. The collection is emptied and then
      // refilled, so the result is exactly the new selection.
      if (e.CloseMode == PopupCloseMode.Immediate)
      {
        fentaniaLookupPropertyEditor.ClearPropertyValue();
        if (fentaniaLookupPropertyEditor.PropertyValue is IList)
        {
          if (_gridViewMultipleSelectByCheckBoxController != null && _gridViewMultipleSelectByCheckBoxController.Active.ResultValue)
          {
            foreach (var obj in _gridViewMultipleSelectByCheckBoxController.SelectedObjects)
            {
              (fentaniaLookupPropertyEditor.PropertyValue as IList).Add(ObjectSpace.GetObject(obj));
            }
          }
          else
          {

            // No objects were stored by Ok or Clear, so the list editor's current grid rows or
            // tree nodes supply the selection.
            if (selectedList == null)
            {
              if (_listEditor is GridListEditor)
              {
                int[] selectedRows = ((GridListEditor)_listEditor).GridView.GetSelectedRows();
                foreach (var i in selectedRows)
                {
                  object detailVariant = ((GridListEditor)_listEditor).GridView.GetRow(i);
                  (fentaniaLookupPropertyEditor.PropertyValue as IList).Add(ObjectSpace.GetObject(detailVariant));
                }
              }

              if (_listEditor is TreeListEditor)
              {
                IEnumerable<TreeListNode> nodes = ((TreeListEditor)_listEditor).TreeList.Selection.OfType<TreeListNode>();
                foreach (var node in nodes)
                {
                  var detailVariant = node.Tag;
                  (fentaniaLookupPropertyEditor.PropertyValue as IList).Add(ObjectSpace.GetObject(detailVariant));
                }
              }
            }

            if (selectedList != null)
            {
              foreach (var obj in selectedList)
              {
                (fentaniaLookupPropertyEditor.PropertyValue as IList).Add(ObjectSpace.GetObject(obj));
              }
            }

            // Reset so that the next close without Ok reads the list's selection again.
            selectedList = null;
          }
        }
      }
      // Runs on every close, whatever the close mode, so the owning object is marked as changed
      // even when the collection was kept.
      ObjectSpace.SetModified(ViewItem.CurrentObject);

      // Cleared before the base call so that selection syncing works again once the popup is
      // closed.
      _popupOpening = false;
      base.OnPopupClosing(e);

      if (fentaniaLookupPropertyEditor.PropertyValue is IList)
      {
        // Rebuilds the summary text and tooltip from the collection as it now stands.
        fentaniaLookupPropertyEditor.UpdateTextAndTooltip(fentaniaLookupPropertyEditor.PropertyValue as IList);
      }
    }

    protected override void OnEditorKeyPress(KeyPressEventArgs e)
    {
      base.OnEditorKeyPress(e);
      // Typing into the closed editor opens the popup and starts its search with the typed
      // character, cased as CharacterCasing requires. Backspace starts an empty search, and other
      // control characters only open the popup.
      if (!Properties.ReadOnly && !e.Handled)
      {
        char key = e.KeyChar;
        if (Properties.CharacterCasing != CharacterCasing.Normal)
        {
          key = Properties.CharacterCasing == CharacterCasing.Lower ? Char.ToLower(e.KeyChar) : Char.ToUpper(e.KeyChar);
        }
        ShowPopup();
        if (!Char.IsControl(key) || key == '\b')
        {
          string startSearchString = key == '\b' ? "" : key.ToString();
          PopupForm.Template.SetStartSearchString(startSearchString);
        }
        e.Handled = true;
      }
    }

    protected override void OnEditorKeyDown(KeyEventArgs e)
    {
      base.OnEditorKeyDown(e);
      if (e.KeyData == (Keys.Back | Keys.Space | Keys.Alt) || e.KeyCode == Keys.Delete)
      {
        if (!Properties.ReadOnly && !e.Handled)
        {
          // Delete opens the popup with an empty search string instead of editing the text.
          ShowPopup();
          PopupForm.Template.SetStartSearchString("");
          e.Handled = true;
        }
      }
    }
  }
}
