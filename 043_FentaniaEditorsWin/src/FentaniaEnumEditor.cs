/*
 * Removes from an enum combo box each entry whose enum field carries a BrowsableAttribute set to
 * false, after the base editor has filled the list. Each entry's value is mapped back to its field
 * by name through reflection, since ToString on an enum value gives its member name; entries with
 * a null value or without the attribute stay in the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace Fentania.Editors.Win
{
    public class FentaniaEnumEditor : EnumPropertyEditor
    {
        public FentaniaEnumEditor(Type objectType, IModelMemberViewItem info) : base(objectType, info){}
        protected override void SetupRepositoryItem(RepositoryItem item)
        {
            // The base setup runs first, so the filtering below has the last word on the list.
            base.SetupRepositoryItem(item);
            var itemComboBox = item as RepositoryItemComboBox;
            if (item == null)
                return;

            // Matches are collected first and removed in a second pass, because removing items
            // from the collection while enumerating it would break the enumeration.
            var comboBoxItemsForRemove = new List<ImageComboBoxItem>();
            foreach (ImageComboBoxItem itemm in itemComboBox.Items)
                if (itemm.Value != null)
                {
                    var type = itemm.Value.GetType();
                    var memberInfo = type.GetField(itemm.Value.ToString());
                    var attribute = (BrowsableAttribute)Attribute.GetCustomAttribute(memberInfo, typeof(BrowsableAttribute));
                    if (attribute != null)
                        if (!attribute.Browsable)
                            comboBoxItemsForRemove.Add(itemm);
                }
            foreach (var comboBoxItem in comboBoxItemsForRemove)
                itemComboBox.Items.Remove(comboBoxItem);
        }
    }
}
