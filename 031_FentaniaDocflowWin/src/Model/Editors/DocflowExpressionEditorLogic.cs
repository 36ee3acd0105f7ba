/*
 * Expression editor logic that lists document schema properties as fields. Both overrides read the
 * RootColumnInfo back from the owning DocflowExpressionEditorForm. Without that object, or with
 * null or empty schema properties, FillFieldsTable keeps the base fields and adds parameter
 * entries instead of document properties.
 */
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.Data.ExpressionEditor;
using Fentania.Docflow.Model;
using Fentania.BC.Model;

namespace Fentania.Docflow.Win.Model.Editors
{
    public class DocflowExpressionEditorLogic : ExpressionEditorLogicEx
    {
        public DocflowExpressionEditorLogic(IExpressionEditor editor, IDataColumnInfo columnInfo)
            : base(editor, columnInfo) { }

        protected override object[] GetListOfInputTypesObjects()
        {
            // The cast throws for an editor other than DocflowExpressionEditorForm, while the
            // as-cast yields null for any other context type.
            var context = ((DocflowExpressionEditorForm)editor).ContextInstance as DocflowExpressionEditor.RootColumnInfo;
            if (context == null)
                return base.GetListOfInputTypesObjects();
            // Functions, operators, fields and constants are offered when the properties are null
            // or non-empty. Only an empty, non-null list falls back to the base list.
            return context.DocflowDocumentProperties == null || context.DocflowDocumentProperties.Count > 0
                ? new object[]
                      {
                          editor.GetResourceString("Functions.Text"),
                          editor.GetResourceString("Operators.Text"),
                          editor.GetResourceString("Fields.Text"),
                          editor.GetResourceString("Constants.Text")
                      }
                : base.GetListOfInputTypesObjects();
        }

        protected override void FillFieldsTable(Dictionary<string, string> itemsTable)
        {
            base.FillFieldsTable(itemsTable);
            var context = ((DocflowExpressionEditorForm)editor).ContextInstance as DocflowExpressionEditor.RootColumnInfo;
            if (context == null)
            {
                FillParametersTable(itemsTable);    
                return;
            }

            if (context.DocflowDocumentProperties == null)
            {
                FillParametersTable(itemsTable);    
                return;
            }

            if (context.DocflowDocumentProperties.Count == 0)
            {
                FillParametersTable(itemsTable);    
                return;
            }

            // Example: a property with Id "Amount" adds the key "[Property.Amount]" with the text
            // "Document property Amount". The indexer overwrites any existing entry with the same
            // key, and no parameter entries are added on this path.
            foreach (var pi in context.DocflowDocumentProperties)
                itemsTable[ string.Format("[Property.{0}]", pi.Id)] = string.Format("Document property {0}", pi.Id);
        }
    }
}
