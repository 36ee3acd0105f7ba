/*
 * Shows an enum property as a group of radio buttons, one for each value the enum descriptor
 * yields. CreateControlCore builds the items and maps each one to its enum value in _controlsHash.
 * ReadValueCore, GetControlValueCore and the selection handler all use that map to translate
 * between items and values. When the current object is a TaskCreationHelper, some creation options
 * are disabled depending on the task. If a read lands on a disabled item, both the selection and
 * the property move to the first enabled item. BreakLinksToControl unhooks the handler and, unless
 * only events are unwired, empties the map.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Fentania.Docflow.Controllers;

namespace Fentania.Docflow.Win.Editors
{
    /// <summary>
    /// Registered for enum properties but not as their default editor, so a model must select it
    /// explicitly.
    /// </summary>
    [PropertyEditor(typeof(System.Enum), false)]
    public class RadioButtonEnumPropertyEditor : DXPropertyEditor
    {
        private readonly EnumDescriptor _enumDescriptor;
        /// <summary>
        /// Keys are the RadioGroupItem objects themselves, so lookups only work for items created
        /// by the latest CreateControlCore.
        /// </summary>
        private readonly Dictionary<RadioGroupItem, object> _controlsHash = new Dictionary<RadioGroupItem, object>();

        public RadioButtonEnumPropertyEditor(System.Type objectType, IModelMemberViewItem info)
            : base(objectType, info)
        {
            this._enumDescriptor = new EnumDescriptor(base.MemberInfo.MemberType);
        }

        protected override void ReadValueCore()
        {
            object value = base.PropertyValue;
            if (value == null)
                return;

            // Each item's mapped enum value is compared with the property value through Equals.
            var radioButton = Editor.Properties.Items.Cast<RadioGroupItem>().FirstOrDefault(x => value.Equals(this._controlsHash[x]));

            // Example: if the property holds EmptyTask and the task is not clonable, the first
            // enabled item is selected, and its value is written back to the property.
            if (!radioButton.Enabled)
            {
                radioButton = Editor.Properties.Items.Cast<RadioGroupItem>().FirstOrDefault(x => x.Enabled);
                base.PropertyValue = this._controlsHash[radioButton];
            }

            // The found item's position in the group becomes the selected index.
            var newIndex = Editor.Properties.Items.IndexOf(radioButton);
            Editor.SelectedIndex = newIndex;
        }

        protected override object GetControlValueCore()
        {
            // Returns the enum value of the selected item, or null when nothing is selected.
            if (Editor.SelectedIndex < 0)
                return null;
            return this._controlsHash[Editor.Properties.Items[Editor.SelectedIndex]];
        }

        protected override object CreateControlCore()
        {
            RadioGroup radioGroup = new RadioGroup();
            // The map is cleared first so that it holds only the items of this new control.
            _controlsHash.Clear();

            var task = CurrentObject as TaskCreationHelper;

            radioGroup.ShowToolTips = true;
            radioGroup.AllowHtmlTextInToolTip = DefaultBoolean.True;
            radioGroup.Properties.AllowHtmlDraw = DefaultBoolean.True;

            foreach (var x in _enumDescriptor.Values)
            {
                var item = new RadioGroupItem(false, _enumDescriptor.GetCaption(x));
                _controlsHash.Add(item, x);
                radioGroup.Properties.Items.Add(item);

                // Each of the three options is disabled when the task is a tasks group. Otherwise
                // it follows one flag of the task: ParametersOnly follows IsTask, EmptyTask
                // follows IsClonable, and Approval follows IsApprovalSignature. Any other value
                // stays enabled.
                if (task != null)
                {
                    if (x.Equals(TaskCreationParameters.ParametersOnly))
                    {
                        // A task that is not a group is cast to IDocflowTask, so a task of any
                        // other type throws here.
                        if (task.Task is Docflow.DC.IDocflowTasksGroup)
                            item.Enabled = false;
                        else
                            if (!((Docflow.DC.IDocflowTask)task.Task).IsTask)
                                item.Enabled = false;
                    }
                    else if (x.Equals(TaskCreationParameters.EmptyTask))
                    {
                        if (task.Task is Docflow.DC.IDocflowTasksGroup)
                            item.Enabled = false;
                        else
                            if (!((Docflow.DC.IDocflowTask)task.Task).IsClonable)
                                item.Enabled = false;
                    }
                    else if (x.Equals(SignatureCreationParameters.Approval))
                    {
                        if (task.Task is Docflow.DC.IDocflowTasksGroup)
                            item.Enabled = false;
                        else
                            if (!((Docflow.DC.IDocflowTask)task.Task).IsApprovalSignature)
                                item.Enabled = false;
                    }
                }
            }
            // The handler is detached again in BreakLinksToControl.
            radioGroup.SelectedIndexChanged += new System.EventHandler(this.PlaceHolderSelectedIndexChanged);
            return radioGroup;
        }

        private void PlaceHolderSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Each selection change writes the mapped value to the property straight away.
            base.PropertyValue = this._controlsHash[Editor.Properties.Items[Editor.SelectedIndex]];
        }

        public override void BreakLinksToControl(bool unwireEventsOnly)
        {
            if (Editor != null)
            {
                // The handler is unwired even when only events are released; the map is kept in
                // that case.
                this.Editor.SelectedIndexChanged -= new System.EventHandler(this.PlaceHolderSelectedIndexChanged);
                if (!unwireEventsOnly)
                    this._controlsHash.Clear();
            }
            base.BreakLinksToControl(unwireEventsOnly);
        }

        private RadioGroup Editor
        {
            // CreateControlCore returns a RadioGroup, so this cast holds for controls this editor
            // creates.
            get { return (RadioGroup)Control; }
        }
    }
}
