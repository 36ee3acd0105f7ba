// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.ExpressApp.Win.Editors {
    // The grid view of a list view: cells read members by their paths, business objects show
    // their default property, enum values their captions.
    public class XafGridView : GridView {
        public XafGridView(GridControl gridControl) : base(gridControl) {
        }
        protected override object GetCellValue(object row, GridColumn column) {
            ITypeInfo typeInfo = XafTypesInfo.Instance.FindTypeInfo(row.GetType());
            IMemberInfo member = typeInfo != null && column.FieldName != null ? typeInfo.FindMember(column.FieldName) : null;
            return member != null ? member.GetValue(row) : base.GetCellValue(row, column);
        }
        protected override string FormatValue(object value, GridColumn column) {
            if (value is System.Enum) return new EnumDescriptor(value.GetType()).GetCaption(value);
            ITypeInfo typeInfo = value != null && !(value is string) && !value.GetType().IsValueType ? XafTypesInfo.Instance.FindTypeInfo(value.GetType()) : null;
            if (typeInfo != null && typeInfo.DefaultMember != null) value = typeInfo.DefaultMember.GetValue(value);
            return base.FormatValue(value, column);
        }
    }

    // A column of a list view's model column.
    public class XafGridColumn : GridColumn {
        public XafGridColumn(IModelColumn model) {
            Model = model;
            FieldName = model.PropertyName;
            Caption = model.Caption;
            DisplayFormat.FormatString = model.DisplayFormat;
            if (model.Width > 0) Width = model.Width;
        }
        public IModelColumn Model { get; private set; }
        public string PropertyName {
            get { return FieldName; }
        }
    }
}
