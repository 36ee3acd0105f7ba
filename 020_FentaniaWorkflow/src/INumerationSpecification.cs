namespace Fentania.Workflow {
    /// <summary>
    /// Обьект, поддерживающий нумерацию
    /// </summary>
    public interface INumerationSpecification {
        /// <summary>
        /// Returns the number to use next. How it is computed is left to the implementer.
        /// </summary>
        int GetNextNumber();

        int Number {
            get;
            set;
        }
    }
}
