namespace Fentania.Model
{
    public static class Extensions
    {
        public static IModelFentania Fentania(
            this DevExpress.ExpressApp.Model.IModelApplication application)
        {
            // Throws InvalidCastException if the application model has not been extended with
            // IModelApplicationFentania.
            return ((IModelApplicationFentania)application).Fentania;
        }
    }   
}
