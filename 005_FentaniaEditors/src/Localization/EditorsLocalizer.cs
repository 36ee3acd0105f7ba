/*
 * Holds one replaceable localizer for the whole process, created at type initialization as an
 * EditorsResourcesLocalizer. Assigning null to Active restores a fresh default instead of leaving
 * it empty.
 */
namespace Fentania.Editors.Localization {
    public class EditorsLocalizer {
        private static EditorsLocalizer _active;
        static EditorsLocalizer() {
            _active = CreateDefaultLocalizer();
        }
        
        public EditorsLocalizer() {}
        public static EditorsLocalizer Active {
            get {
                return _active;
            }
            set {
                _active = value ?? CreateDefaultLocalizer();
            }
        }
        
        /// <summary>
        /// Returns one fixed string whatever the id; it is virtual so a derived localizer can
        /// answer per id.
        /// </summary>
        public virtual string GetLocalizedString(ItemsStringId id) {
            return "constants";
        }
        private static EditorsLocalizer CreateDefaultLocalizer () {
            return new EditorsResourcesLocalizer();
        }
    }
}
