namespace Fentania.Editors.Win.Expression {
    /// <summary>
    /// The strings of the Win expression editors (ExpressionPropertyEditorResources.resx), read
    /// through a ResourceManager of this class's assembly.
    /// </summary>
    public class ExpressionPropertyEditorResources {
        internal ExpressionPropertyEditorResources() {
        }
    }
}
