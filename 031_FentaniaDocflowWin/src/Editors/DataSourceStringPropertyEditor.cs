/*
 * A string property editor that shows a drop-down of predefined values when the property has a
 * DataSourcePropertyAttribute. The values are read from the named member of the same object. In
 * every other case it falls back to the standard string editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win.Editors;
using DevExpress.Persistent.Base;

namespace Fentania.Docflow.Win.Editors
{
    [PropertyEditor(typeof(String), false)]
    public class DataSourceStringPropertyEditor : StringPropertyEditor
    {
        public DataSourceStringPropertyEditor(Type objectType, IModelMemberViewItem model)
            : base(objectType, model)
        {
        }

        protected override object CreateControlCore()
        {
            // With no current object the source member cannot be read, so the plain editor is
            // built. The list is read only once, when the control is created.
            if (CurrentObject != null)
            {
                var attr = MemberInfo.FindAttribute<DataSourcePropertyAttribute>();
                if (attr != null)
                {
                    // string.Equals compares exactly and case-sensitively, so the attribute's name
                    // has to match the member name as written.
                    var dataSourceMemberInfo = ObjectTypeInfo.Members.FirstOrDefault(x => x.Name.Equals(attr.DataSourceProperty));
                    if (dataSourceMemberInfo != null)
                    {
                        object values = dataSourceMemberInfo.GetValue(CurrentObject);
                        // A single string is split by PredefinedValuesEditorHelper, and any
                        // IEnumerable<string> is used as it is. Null or any other type goes on to
                        // the base editor.
                        if (values is string)
                        {
                            return new PredefinedValuesStringEdit(Model.MaxLength, PredefinedValuesEditorHelper.CreatePredefinedValuesFromString((string)values));
                        }
                        var stringValues = values as IEnumerable<string>;
                        if (stringValues != null)
                        {
                            return new PredefinedValuesStringEdit(Model.MaxLength, stringValues);
                        }
                    }
                }
            }
            return base.CreateControlCore();
        }
    }
}
