/*
 * Walks every persistent class, sets to null each reference to an object marked deleted, commits,
 * then asks the XPO session to purge the deleted objects.
 */
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using Fentania.Base;

namespace Fentania.Utils {
    public static class XpoPurgeHelper {
        /// <summary>
        /// Sets to null every reference from a stored object to an object marked deleted, saves,
        /// then purges the deleted objects.
        /// </summary>
        public static void PowerPurge(IObjectSpace objectSpace) {
            // Only an XPObjectSpace works here; any other object space throws InvalidCastException
            // at this cast.
            Session session = ((XPObjectSpace)objectSpace).Session;
            foreach (ITypeInfo typeInfo in XafTypesInfo.Instance.PersistentTypes.Where(t => t.IsPersistent && t.Type.IsClass).ToList()) {
                // Only members whose type is a persistent class are checked; a class without such
                // a member is skipped.
                var references = typeInfo.Members.Where(m => m.IsPersistent && m.MemberTypeInfo != null && m.MemberTypeInfo.IsPersistent).ToList();
                if (references.Count == 0)
                    continue;
                // Every object of each such class is loaded, so the cost grows with the whole
                // database.
                foreach (object obj in objectSpace.GetObjects(typeInfo.Type)) {
                    foreach (IMemberInfo member in references) {
                        object value = member.GetValue(obj);
                        if (value != null && session.IsDeletedObject(value))
                            member.SetValue(obj, null);
                    }
                }
            }
            // Committing first stores the cleared references before the purge runs.
            objectSpace.CommitChanges();
            session.PurgeDeletedObjects();
        }
    }
}
