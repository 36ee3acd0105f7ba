/*
 * View shortcut that can also carry a collection-source criteria, stored as text in the shortcut's
 * parameters through the ViewShortcutExtension helpers.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;

namespace Fentania {
    public class FentaniaViewShortcut : DevExpress.ExpressApp.ViewShortcut {
        public FentaniaViewShortcut() {
        }
        /// <summary>
        /// Passes a null object class and leaves the view id to identify the target view.
        /// </summary>
        public FentaniaViewShortcut(String viewId, CriteriaOperator collectionSourceCriteria) : this(null, collectionSourceCriteria, viewId) {
        }
        public FentaniaViewShortcut(Type objectClass, CriteriaOperator collectionSourceCriteria, String viewId) : base(objectClass, null, viewId) {
            // A null criteria is skipped, so no criteria parameter is added to the shortcut.
            if(collectionSourceCriteria != null) {
                CollectionSourceCriteria = collectionSourceCriteria;
            }
        }
        public FentaniaViewShortcut(String viewId, String objectKey) : base(viewId, objectKey) {
        }
        public FentaniaViewShortcut(Type objectClass, string objectKey, string viewId) : base(objectClass, objectKey, viewId) {
        }
        public FentaniaViewShortcut(Type objectClass, string objectKey, string viewId, System.Drawing.Point scrollPosition) : base(objectClass, objectKey, viewId, scrollPosition) {
        }
        /// <summary>
        /// Reads and writes the criteria as a string parameter, so the value is serialised on each
        /// set and parsed again on each get.
        /// </summary>
        public CriteriaOperator CollectionSourceCriteria {
            get { return this.GetCollectionSourceCriteria(); }
            set { this.SetCollectionSourceCriteria(value); }
        }
    }
}
