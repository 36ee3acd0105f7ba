/*
 * A lookup editor control with two extra buttons. The glyph button opens the current value in a
 * detail view. The close-kind button, also bound to F3, opens a pick list view in the current
 * window. Picking works through a one-shot ViewShowing subscription: ShowLookupList stores the
 * list view in _pickListView, and ApplicationOnViewShowing hooks that view's frame actions once
 * and then unsubscribes. Both hooks end in AcceptEditValue, which fetches the chosen object
 * through the helper's object space before it becomes EditValue.
 */
namespace Fentania.Editors.Win {
  using System.Drawing;
  using System.Windows.Forms;

  using DevExpress.ExpressApp;
  using DevExpress.ExpressApp.Actions;
  using DevExpress.ExpressApp.SystemModule;
  using DevExpress.ExpressApp.Utils;
  using DevExpress.ExpressApp.Win.Editors;
  using DevExpress.ExpressApp.Win.Core;

  using DevExpress.Persistent.Base;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraEditors.Repository;

  public class FentaniaLookupEdit : LookupEdit {
    /// <summary>
    /// Set by ShowLookupList and compared in ApplicationOnViewShowing, so handlers go only onto the
    /// frame that shows this list view.
    /// </summary>
    private DevExpress.ExpressApp.ListView _pickListView;
    /// <summary>
    /// Captured when the pick view is shown; ProcessCurrentObjectActionOnExecute closes its window
    /// after accepting a value.
    /// </summary>
    private PickObjectsViewController _pickObjectController;
    /// <summary>
    /// Runs once before the first use of the type, so the registration call happens before any
    /// control of this type is built.
    /// </summary>
    static FentaniaLookupEdit() {
      RepositoryItemFentaniaLookupEdit.RegisterLanvafenLookupEdit();
    }

    /// <summary>
    /// OnButtonClick tells the buttons apart by Kind, so any other button of the Glyph or Close
    /// kind would take the same branch.
    /// </summary>
    protected override void OnCreateControl() {
      Image image = ImageLoader.Instance.GetImageInfo("Changeover").Image;
      EditorButton loButton = new EditorButton(ButtonPredefines.Glyph, image, null) { Visible = true };
      Properties.Buttons.Add(loButton);
      EditorButton button = new EditorButton(ButtonPredefines.Close) { Shortcut = new DevExpress.Utils.KeyShortcut(Shortcut.F3) };
      Properties.Buttons.Add(button);
      Properties.ButtonClick += new ButtonPressedEventHandler(OnButtonClick);
    }

    void OnButtonClick(object sender, ButtonPressedEventArgs e) {
      // An object space is created on every click; the glyph branch hands it to the detail view,
      // and the close branch disposes it after starting the list.
      IObjectSpace os = Properties.Helper.Application.CreateObjectSpace();
      if (e.Button.Kind == ButtonPredefines.Glyph) {
        // With no value there is nothing to open, so the unused object space is disposed before
        // returning.
        if (EditValue == null) {
          os.Dispose();
          return;
        }
        // Fetching the value in the new object space gives the detail view that space's instance,
        // apart from the editor's own object space.
        object obj = os.GetObject(EditValue);
        ShowViewParameters svpDetail = new ShowViewParameters() {
          CreatedView =
            Properties.Helper.Application.CreateDetailView(os,
                                                           obj),
          TargetWindow = TargetWindow.Default
        };
        Properties.Helper.Application.ShowViewStrategy.ShowView(svpDetail, new ShowViewSource(null, null));
      } else if (e.Button.Kind == ButtonPredefines.Close) {
        // Only shows the list; the value is set later by the handlers attached in
        // ApplicationOnViewShowing.
        ShowLookupList(os);
        os.Dispose();
      }
    }

    void ShowLookupList(IObjectSpace os) {
      ShowViewParameters svpList = new ShowViewParameters();
      object obj = FindEditingObject();
      _pickListView = Properties.Helper.CreateListView(obj);
      svpList.CreatedView = _pickListView;
      svpList.TargetWindow = TargetWindow.Current;
      // Subscribed before ShowView so the handler can reach the target frame while the view is
      // being shown.
      Properties.Helper.Application.ViewShowing += ApplicationOnViewShowing;
      Properties.Helper.Application.ShowViewStrategy.ShowView(svpList, new ShowViewSource(null, null));
    }

    void ApplicationOnViewShowing(object sender, ViewShowingEventArgs e) {
      if (_pickListView == null) { return; }
      if (e.View == _pickListView) {
        // Default selected-item processing is cancelled and the process action's Execute is
        // redirected to accept its current object.
        ListViewProcessCurrentObjectController excess = e.TargetFrame.GetController<ListViewProcessCurrentObjectController>();
        excess.CustomProcessSelectedItem += ProcessContorllerOnCustomProcessSelectedItem;
        excess.ProcessCurrentObjectAction.Execute += ProcessCurrentObjectActionOnExecute;

        _pickObjectController = e.TargetFrame.GetController<PickObjectsViewController>();
        _pickObjectController.PickObjectsAction.Active.SetItemValue("IsPickWindow", true);
        _pickObjectController.PickObjectsAction.Execute += PickObjectsActionOnExecute;

        // Unsubscribing here makes the hook one-shot, so views shown later get no handlers.
        Properties.Helper.Application.ViewShowing -= ApplicationOnViewShowing;
      }
    }

    private void ProcessCurrentObjectActionOnExecute(object sender, SimpleActionExecuteEventArgs e) {
      AcceptEditValue(e.CurrentObject);
      _pickObjectController.Window.Close();
    }

    void ProcessContorllerOnCustomProcessSelectedItem(object sender, CustomProcessListViewSelectedItemEventArgs e) {
      e.Handled = true;
    }

    void PickObjectsActionOnExecute(object sender, SimpleActionExecuteEventArgs e) {
      AcceptEditValue(e.CurrentObject);
    }

    private void AcceptEditValue(object obj) {
      // The picked object belongs to the list's object space, so it is fetched in the helper's
      // object space first.
      var CurrObj = Properties.Helper.ObjectSpace.GetObject(obj);
      EditValue = CurrObj;
    }

    public override string EditorTypeName {
      get { return "LanvafenLookupEdit"; }
    }
    /// <summary>
    /// The cast holds only while the repository item is a RepositoryItemFentaniaLookupEdit.
    /// </summary>
    public new RepositoryItemFentaniaLookupEdit Properties {
      get { return (RepositoryItemFentaniaLookupEdit)base.Properties; }
    }
  }
}
