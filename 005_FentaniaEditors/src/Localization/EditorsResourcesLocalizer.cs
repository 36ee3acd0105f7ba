/*
 * Serves editor strings from an embedded resource set found in the assembly that holds
 * EditorsLocalizer. The lookup key is the item id's name.
 */
using System.Resources;
using DevExpress.ExpressApp.Localization;
using Fentania.Editors.Localization;

namespace Fentania.Editors.Localization
{

    public class EditorsResourcesLocalizer : EditorsLocalizer
    {
        private ResourceManager _manager;

        public EditorsResourcesLocalizer()
        {
            CreateManager();
        }

        protected virtual ResourceManager Manager
        {
            get { return _manager; }
        }

        /// <summary>
        /// The old manager's cached resources are released before it is replaced, so calling this
        /// again swaps managers without keeping both caches.
        /// </summary>
        protected virtual void CreateManager()
        {
            if (_manager != null)
            {
                _manager.ReleaseAllResources();
            }
            _manager = new ResourceManager(@"Fentania.Editors.Localization.Resources.EditorsResources", typeof(EditorsLocalizer).Assembly);
        }

        public override string GetLocalizedString(ItemsStringId id)
        {
            string result = Manager.GetString(id.ToString());
            // A missing resource key yields null from GetString, which becomes an empty string
            // here.
            return result ?? string.Empty;
        }
    }
}
