/*
 * Extension helpers that build URLs for shortcuts and keep a collection-source criteria in a
 * shortcut as a named string parameter.
 */
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;

namespace Fentania {
    public static class ViewShortcutExtension {
        public const string CollectionSourceCriteriaParamName = "FentaniaCollectionSourceCriteria";
        public static string BuildUrl(this ViewShortcut shortcut) {
            // Delegates to the shared FentaniaUrlManager instance.
            return FentaniaUrlManager.Instance.BuildUrl(shortcut);
        }
        public static void SetCollectionSourceCriteria(this ViewShortcut shortcut, CriteriaOperator criteria) {
            // A null criteria removes any stored value instead of storing an empty one.
            if(criteria == null) {
                if(shortcut.ContainsKey(CollectionSourceCriteriaParamName)) {
                    shortcut.Remove(CollectionSourceCriteriaParamName);
                }
                return;
            }
            // The criteria is stored in its ToString text form.
            shortcut[CollectionSourceCriteriaParamName] = criteria.ToString();
        }
        public static CriteriaOperator GetCollectionSourceCriteria(this ViewShortcut shortcut) {
            if(!shortcut.ContainsKey(CollectionSourceCriteriaParamName)) {
                return null;
            }
            // Parses the stored text back into a CriteriaOperator, so the text must remain valid
            // criteria syntax.
            return CriteriaOperator.Parse(shortcut[CollectionSourceCriteriaParamName]);
        }
    }
}
