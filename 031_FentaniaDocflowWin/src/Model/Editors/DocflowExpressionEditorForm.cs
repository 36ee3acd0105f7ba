/*
 * An expression editor form that creates DocflowExpressionEditorLogic, passing its context
 * instance as the column info. It exposes that context publicly so the logic can read it back.
 */
using System.ComponentModel.Design;
using DevExpress.Data.ExpressionEditor;
using DevExpress.XtraEditors.Design;

namespace Fentania.Docflow.Win.Model.Editors
{
    public class DocflowExpressionEditorForm : ExpressionEditorFormEx
    {
        public DocflowExpressionEditorForm(object contextInstance, IDesignerHost designerHost)
            : base(contextInstance, designerHost)
        {}


        protected override ExpressionEditorLogic CreateExpressionEditorLogic()
        {
            return new DocflowExpressionEditorLogic(this, ContextInstance as DevExpress.Data.IDataColumnInfo);
        }

        /// <summary>
        /// Hides the base member with a public one that returns the same object.
        /// </summary>
        public new object ContextInstance
        {
            get { return base.ContextInstance; }
        }
    }
}
