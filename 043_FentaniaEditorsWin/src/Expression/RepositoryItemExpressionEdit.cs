/*
 * Lets callers attach an ExpressionEdit as the owner of this button-edit repository item.
 */
using DevExpress.XtraEditors.Repository;

namespace Fentania.Editors.Win.Expression {
    public class RepositoryItemExpressionEdit : RepositoryItemButtonEdit {
		public void SetOwnerEdit(ExpressionEdit edit) {
			base.SetOwnerEdit(edit);
		}
    }
}
