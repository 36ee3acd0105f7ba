/*
 * Wraps an ASPxGridView with a combo box that lets the user pick the grid's editing mode. OnInit
 * fills the combo with the EditMode enum names, localized through the "Enums" localization group
 * when a node for that enum exists, and shows the grid's current mode. A selection change maps the
 * shown text back to an enum name, applies it to the grid at once and sets a flag. When the grid
 * unloads, the flag causes the same name to be written to the list view model's InlineEditMode.
 * Setup must receive a ListEditor before the unload runs, because the unload handler reads
 * Editor.Model.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp.Editors;
using Fentania.Editors.Web;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxEditors;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.SystemModule;
using System.Web.UI;

namespace Fentania.Northwind.Web.App.Templates
{
    public class ASPxFentaniaGridListEditor : System.Web.UI.UserControl, ICustomTemplate
    {
        private ASPxGridView _control;
        /// <summary>
        /// Set by a selection change and cleared after the model is written, so the model is
        /// written once per change.
        /// </summary>
        private bool _indexChanged;
        /// <summary>
        /// Null when no localization node exists for the enum; the combo then shows the raw enum
        /// names.
        /// </summary>
        private IModelLocalizationGroup _group;
        protected ASPxLabel EditModeLabel;
        protected ASPxComboBox EditMode;

        protected PlaceHolder DefaultControl;
        PlaceHolder ICustomTemplate.DefaultControl
        {
            get { return DefaultControl; }
            set { DefaultControl = value; }
        }
        


        public void Setup(object context)
        {
            ListEditor editor = context as ListEditor;
            if (editor != null)
            {
                Editor = editor;
            }
        }
        
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.Page = null;
        }

        public ListEditor Editor { get; set; }       
        
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            IModelLocalizationGroup locGrup = (IModelLocalizationGroup)CaptionHelper.ApplicationModel.Localization.GetNode("Enums");

            if (locGrup.GetNode("Fentania.Northwind.Classifiers.EditMode") != null)
            {
                _group = locGrup.GetNode("Fentania.Northwind.Classifiers.EditMode") as IModelLocalizationGroup;
                this.EditModeLabel.Text = _group.Value;
            }
            else
            {
                this.EditModeLabel.Text = "Edit Mode";
            }

            // When the first child is not a grid, the combo stays empty and no unload handler is
            // attached.
            _control = DefaultControl.Controls[0] as ASPxGridView;

            if (_control != null)
            {
                string[] texts = Enum.GetNames(typeof(EditMode));
                foreach (string text in texts)
                {
                    // With a group present, every enum name needs a matching localization item
                    // under it.
                    this.EditMode.Items.Add(_group != null ? (_group.GetNode(text) as IModelLocalizationItem).Value : text);
                }

                this.EditMode.Text = (_group != null ?
                    (_group.GetNode(_control.SettingsEditing.Mode.ToString()) as IModelLocalizationItem).Value
                    : _control.SettingsEditing.Mode.ToString());

                _control.Unload += new EventHandler(control_Unload);
            }
        }

        private void control_Unload(object sender, EventArgs e)
        {
            if (_indexChanged)
            {
                // Finds the first localization item whose value equals the shown text and takes
                // its name. This requires a match, because indexing an empty list throws.
                string key = _group == null ?
                    this.EditMode.Text
                    : _group.GetNodes<IModelLocalizationItem>().Where(node => node.Value == this.EditMode.Text).ToList()[0].Name;

                (Editor.Model as IModelListViewWeb).InlineEditMode =
                    (InlineEditMode)Enum.Parse(typeof(InlineEditMode), key);
                _indexChanged = false;
            }
        }

        protected void EditMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_control != null)
            {
                string key = _group == null ? 
                    this.EditMode.Text
                    : _group.GetNodes<IModelLocalizationItem>().Where(node => node.Value == this.EditMode.Text).ToList()[0].Name;

                // The key must also be a GridViewEditingMode name, because Enum.Parse throws
                // ArgumentException for unknown names.
                GridViewEditingMode mode = (GridViewEditingMode)Enum.Parse(typeof(GridViewEditingMode), key);
                _control.SettingsEditing.Mode = mode;

                _indexChanged = true;
            }
        }
    }
}
