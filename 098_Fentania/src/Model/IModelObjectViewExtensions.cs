namespace Fentania.Model {
    using DevExpress.ExpressApp.Model;

    /// <summary>
    /// Each accessor casts to the Fentania model interface, so it throws InvalidCastException if the
    /// node does not implement that interface.
    /// </summary>
    public static class IModelObjectViewExtensions {
        public static CaptionCalculator CaptionCalculator(this IModelObjectView modelObjectView) {
            return ((IModelObjectViewFentania)modelObjectView).CaptionCalculator;
        }
    }
}
