/*
 * A property editor for a collection member that hosts FentaniaMultipleLookupEdit and shows the
 * collection as a short summary text and a longer tooltip. Setup must supply the application and
 * object space before CreateControlCore builds the control for the member's list element type. The
 * popup changes the collection in place. UpdateTextAndTooltip redraws the summary after reads,
 * object space reloads and popup closes.
 */
using System;
using System.Collections;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using Fentania.Base;
using Fentania.Editors.Localization;
using Fentania.Editors.Model;

namespace Fentania.Editors.Win
{
  public class FentaniaMultipleLookupEditor : DXPropertyEditor, IComplexViewItem
  {
    public FentaniaMultipleLookupEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) { }
    public XafApplication Application { get; private set; }
    public IObjectSpace ObjectSpace { get; private set; }
    public FentaniaMultipleLookupEdit Control { get; private set; }
    public void Setup(IObjectSpace objectSpace, XafApplication application)
    {
      Application = application;
      ObjectSpace = objectSpace;
    }

    protected override object CreateControlCore()
    {
      Type objectType = Model.ModelMember.MemberInfo.ListElementType;
      Control = new FentaniaMultipleLookupEdit(Application, ObjectSpace, this, objectType);
      // Removing the handler before adding it keeps a single subscription if the control is
      // created again.
      ControlCreated -= OnControlCreated;
      ControlCreated += OnControlCreated;
      return Control;
    }

    protected override void OnAllowEditChanged()
    {
      base.OnAllowEditChanged();
      // Applied after the base call: the collection is changed in place and never assigned, so
      // editing stays allowed even when the member itself is read-only.
      AllowEdit.SetItemValue("MemberIsNotReadOnly", true);
    }

    private void OnControlCreated(object sender, EventArgs e)
    {
      AllowEdit.SetItemValue("MemberIsNotReadOnly", true);
      ObjectSpace.Reloaded -= ObjectSpaceOnReloaded;
      ObjectSpace.Reloaded += ObjectSpaceOnReloaded;
      Control.ShowToolTips = true;
      Control.TextChanged += ControlOnTextChanged;
      Control.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
      UpdateTextAndTooltip(PropertyValue as IList);
    }

    private void ControlOnTextChanged(object sender, EventArgs eventArgs)
    {
      var collection = PropertyValue as IList;
      if (collection == null) return;
      string shortText = String.Empty;
      // Lists the first two items and then appends the total label and count. For example, items
      // A, B and C give "A; B;  ... " followed by the label and 3.
      for (int i = 0; i < collection.Count; i++)
      {
        if (i > 1)
        {
          shortText += String.Format(" ... {0} {1}", EditorsLocalizer.Active.GetLocalizedString(ItemsStringId.MultipleLookupPropertyEditorTooltipTotalSelected), collection.Count);
          Control.Text = shortText;
          return;
        }
        if (collection[i] is IAsStringSupport)
        {
          shortText += String.Format("{0}; ", ((IAsStringSupport)collection[i]).AsString);
        }
        else
        {
          shortText += String.Format("{0}; ", collection[i]);
        }
      }
      Control.Text = shortText;
    }

    private void ObjectSpaceOnReloaded(object sender, EventArgs eventArgs)
    {
      // Reloads the collection's contents after the object space reloads, then refreshes the
      // summary.
      ObjectSpace.ReloadCollection(PropertyValue);
      UpdateTextAndTooltip(PropertyValue as IList);
    }

    public void ClearPropertyValue()
    {
      var collection = PropertyValue as IList;
      if (collection == null) return;
      // Removing from the end keeps the remaining indices valid during the loop.
      for (int i = collection.Count - 1; i >= 0; i--)
      {
        (PropertyValue as IList).RemoveAt(i);
      }
    }

    /// <summary>
    /// The base class never writes a value to the control; the text is set only by the summary
    /// methods, refreshed here for the current collection.
    /// </summary>
    protected override void ReadValueCore()
    {
      if (Control != null) UpdateTextAndTooltip(PropertyValue as IList);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        ControlCreated -= OnControlCreated;
        if (ObjectSpace != null) ObjectSpace.Reloaded -= ObjectSpaceOnReloaded;
      }
      base.Dispose(disposing);
    }

    public void UpdateTextAndTooltip(IList collection)
    {
      if (collection == null) return;
      // The title shows the item count. An empty collection shows the nothing-selected caption and
      // clears the text.
      Control.ToolTipTitle = String.Format("{0} {1}", EditorsLocalizer.Active.GetLocalizedString(ItemsStringId.MultipleLookupPropertyEditorTooltipSelectedObjects), collection.Count);
      if (collection.Count == 0)
      {
        Control.ToolTip = EditorsLocalizer.Active.GetLocalizedString(ItemsStringId.MultipleLookupPropertyEditorTooltipCaptionNothingSelected);
        Control.Text = null;
        return;
      }
      string tooltip = String.Empty;
      for (int i = 0; i < collection.Count; i++)
      {
        // The tooltip lists at most the first ten items, one per line, followed by "..." when
        // there are more.
        if (i > 9)
        {
          tooltip += "...";
          Control.ToolTip = tooltip;
          break;
        }
        if (collection[i] is IAsStringSupport)
        {
          tooltip += String.Format("{0}; ", ((IAsStringSupport)collection[i]).AsString) + Environment.NewLine;
        }
        else
        {
          tooltip += String.Format("{0}; ", collection[i]) + Environment.NewLine;
        }
      }
      string shortText = String.Empty;
      for (int i = 0; i < collection.Count; i++)
      {
        // Builds the same two-item summary as ControlOnTextChanged.
        if (i > 1)
        {
          shortText += String.Format(" ... {0} {1}", EditorsLocalizer.Active.GetLocalizedString(ItemsStringId.MultipleLookupPropertyEditorTooltipTotalSelected), collection.Count);
          Control.Text = shortText;
          break;
        }
        if (collection[i] is IAsStringSupport)
        {
          shortText += String.Format("{0}; ", ((IAsStringSupport)collection[i]).AsString);
        }
        else
        {
          shortText += String.Format("{0}; ", collection[i]);
        }
      }
      Control.ToolTip = tooltip;
      Control.Text = shortText;
    }
  }
}
