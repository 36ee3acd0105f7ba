// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.ExpressApp.Win.Editors {
    public partial class GridListEditor {
        // True: a click on a row opens it (ProcessMouseClick), as a double click does.
        public bool ProcessSelectedItemBySingleClick { get; set; }
        // Makes the editor settings of columns that a derived editor adds.
        public RepositoryEditorsFactory RepositoryFactory { get; set; }

        // A click that lands on a row opens the row's object.
        protected virtual void ProcessMouseClick(EventArgs e) {
            DXMouseEventArgs args = DXMouseEventArgs.GetMouseArgs(Grid, e);
            if (Grid.MainView.CalcHitInfo(args.Location).InRow) {
                args.Handled = true;
                OnProcessSelectedItem();
            }
        }
        // Lookup editors show their data in a drop-down window.
        protected virtual bool IsDataShownOnDropDownWindow(RepositoryItem item) {
            return item is ILookupEditRepositoryItem;
        }
        // A reference member is shown through its default property's path.
        protected string GetDisplayablePropertyName(string memberName) {
            IMemberInfo member = ReflectionHelper.FindDisplayableMemberDescriptor(ObjectTypeInfo, memberName);
            return member == null ? memberName : member.BindingName;
        }
        // Hands a cell's appearance to the CustomizeAppearance handlers, with its row's object.
        protected void OnCustomizeAppearance(string propertyName, IAppearanceFormat item, int rowHandle) {
            OnCustomizeAppearance(new CustomizeAppearanceEventArgs(propertyName, item, Grid.MainView.GetRow(rowHandle)));
        }
    }

    // Marks the settings of an editor that shows lookup objects.
    public interface ILookupEditRepositoryItem {
    }
}
