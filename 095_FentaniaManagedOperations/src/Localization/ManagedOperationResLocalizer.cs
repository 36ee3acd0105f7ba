/*
 * Localizer that reads message texts from the LocalizationRes resources embedded in this assembly.
 * Each id maps to the key "ManagedOperationStringId.<id name>", and a missing key yields an empty
 * string rather than null. Language reports the current UI culture name, which is also the culture
 * the ResourceManager uses to pick resources.
 */
using System.Globalization;
using System.Resources;

namespace Fentania.ManagedOperations.Localization
{
    public class ManagedOperationResLocalizer : ManagedOperationLocalizer
    {
        private ResourceManager manager;
        public ManagedOperationResLocalizer()
        {
            // This is a virtual call made from the constructor, so an override runs before the
            // derived class's constructor body.
            CreateResourceManager();
        }
        protected virtual void CreateResourceManager()
        {
            // A repeated call releases the earlier manager's resources before replacing it.
            if (manager != null)
                manager.ReleaseAllResources();
            manager = new ResourceManager(string.Format("{0}.LocalizationRes", typeof(ManagedOperationResLocalizer).Namespace), typeof(ManagedOperationResLocalizer).Assembly);
        }
        public override string GetLocalizedString(ManagedOperationStringId id)
        {
            return Manager.GetString(string.Format("{0}.{1}", typeof(ManagedOperationStringId).Name, id)) ?? string.Empty;
        }
        public override string Language
        {
            get
            {
                return CultureInfo.CurrentUICulture.Name;
            }
        }
        protected virtual ResourceManager Manager
        {
            get { return manager; }
        }
    }
}
