/*
 * Carries the data of the editor's CustomFindDetailView event. Handlers see the editor and the
 * current property value. They may replace the detail view model, the object type and the layout
 * flag. SaveLayout is applied only when a handler sets Handled.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;

namespace Fentania.Editors.Win
{
    public class CustomFindDetailViewEventArgs : HandledEventArgs
    {
        #region 自动实现的属性
        public VerticalGridPropertyEditor Editor { get; private set; }
        public object CurrentObject { get; private set; }
        public IModelDetailView ModelDetailView { get; set; }
        public Type ObjectType { get; set; }
        public bool SaveLayout { get; set; }
        #endregion

        #region 构造函数
        public CustomFindDetailViewEventArgs(VerticalGridPropertyEditor editor, object currentObject)
        {
            if (editor == null) throw new ArgumentNullException("editor");
            Editor = editor;
            CurrentObject = currentObject;
        }
        #endregion
    }
}
