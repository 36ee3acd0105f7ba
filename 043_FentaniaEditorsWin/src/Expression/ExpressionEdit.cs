/*
 * A string editor whose repository item is a RepositoryItemExpressionEdit, created with this
 * editor set as its owner, and whose Properties returns that item already cast.
 */
namespace Fentania.Editors.Win.Expression {
using System.Windows.Forms;
using DevExpress.ExpressApp.Win.Editors;

    public class ExpressionEdit:StringEdit {
        protected override void CreateRepositoryItem() {
            fProperties = new RepositoryItemExpressionEdit();
            ((RepositoryItemExpressionEdit)Properties).SetOwnerEdit(this);
        }
        public new RepositoryItemExpressionEdit Properties {
            get { return (RepositoryItemExpressionEdit)base.Properties; }
        }
    }
}
