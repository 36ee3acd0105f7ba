namespace Fentania.Model {
    using DevExpress.ExpressApp.Model;

    /// <summary>
    /// Reads Fentania extension values from a property editor node; the cast fails for nodes that
    /// lack the Fentania interface.
    /// </summary>
    public static class IModelPropertyEditorExtensions {
        public static string DefaultValue(this IModelPropertyEditor modelPropertyEditor) {
            return ((IModelPropertyEditorFentania)modelPropertyEditor).DefaultValue;
        }
        public static bool UseDefaultValue(this IModelPropertyEditor modelPropertyEditor) {
            return ((IModelPropertyEditorFentania)modelPropertyEditor).UseDefaultValue;
        }
    }
}
