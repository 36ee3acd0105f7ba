/*
 * Turns a string property into a fixed pick list when its member carries
 * DataSourcePropertyAttribute. Before the base editor builds its edit control, the value of the
 * named source member on the current object is written by reflection into the base class's field
 * "predefinedValues". After the base builds the control, a drop-down is locked so the user can
 * only pick from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Web.Editors.ASPx;
using DevExpress.Persistent.Base;
using DevExpress.Web.ASPxEditors;

namespace Fentania.Docflow.Web.Editors {
    [PropertyEditor(typeof(String), false)]
    public class ASPxDataSourceStringPropertyEditor : ASPxStringPropertyEditor {
        public ASPxDataSourceStringPropertyEditor(Type objectType, IModelMemberViewItem model) : base(objectType, model) { }
        protected override WebControl CreateEditModeControlCore() {
            // The flag records only that the attribute was found. It is set even when no field or
            // source member is located, so the drop-down is still locked with whatever items the
            // base produced.
            var flag = false;
            if (CurrentObject != null) {
                var dataSourceProperty = ((IBaseInfo) MemberInfo).FindAttribute<DataSourcePropertyAttribute>();
                if (dataSourceProperty != null) {
                    var propertiesToAssign =
                        typeof (ASPxStringPropertyEditor).GetFields(BindingFlags.NonPublic | BindingFlags.Instance |
                                                                    BindingFlags.Public);
                    // The field is looked up by name on ASPxStringPropertyEditor itself. If no
                    // field has that name, no items are assigned.
                    var predefinedValues = propertiesToAssign.FirstOrDefault(x => x.Name.Equals("predefinedValues"));
                    if (predefinedValues != null) {
                        var sourceTypeInfoMember = ObjectTypeInfo.Members.FirstOrDefault(x => x.Name.Equals(dataSourceProperty.DataSourceProperty));
                        if (sourceTypeInfoMember != null) {
                            var propertyValueToSetIn = sourceTypeInfoMember.GetValue(CurrentObject);
                            // A string source value is assigned unchanged.
                            if (propertyValueToSetIn is String)
                                predefinedValues.SetValue(this, propertyValueToSetIn);
                            var propertyValueToSetInIEnumerable = propertyValueToSetIn as IEnumerable<string>;
                            if (propertyValueToSetInIEnumerable != null) {
                                // A string sequence is joined with ";" and the trailing separator
                                // is removed, e.g. ["A", "B"] becomes "A;B;" and then "A;B". An
                                // empty sequence gives an empty string, which is not assigned.
                                var newItems =
                                    propertyValueToSetInIEnumerable.Aggregate(string.Empty,
                                                                              (current, str) => current + str + ";");
                                if (newItems.Length > 0) {
                                    newItems = newItems.Remove(newItems.Length - 1);
                                    predefinedValues.SetValue(this, newItems);
                                }
                            }
                        }
                    }
                    flag = true;
                }
            }
            // The field is written before this call, so the base creates the control with it
            // already set.
            var webControl = base.CreateEditModeControlCore();
            // User input is switched off and a combo box is set to DropDownList, so only listed
            // values can be chosen.
            if (flag && webControl is ASPxDropDownEditBase) {
                (webControl as ASPxDropDownEditBase).AllowUserInput = false;
                (webControl as ASPxDropDownEditBase).ShowShadow = true;
                (webControl as ASPxDropDownEditBase).AllowMouseWheel = true;
                if (webControl is ASPxComboBox)
                    (webControl as ASPxComboBox).DropDownStyle = DropDownStyle.DropDownList;
            }
            return webControl;
        }
    }
}
