/*
 * Holds the assembly-qualified type names of two Windows editor classes as strings in the "type,
 * assembly" form, for places where an editor is named by type.
 */
namespace Fentania.Docflow
{
    public static class Editors
    {
        public const string DocflowExpressionEditor = "Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win";
        public const string ExpressionEditor = "Fentania.Docflow.Win.Model.Editors.ExpressionEditor, Fentania.Docflow.Win";
    }
}
