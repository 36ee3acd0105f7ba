using System;

#region DX using
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
#endregion

namespace Fentania.BC {
    public static class IObjectSpaceExtensions {
        /// <summary>
        /// Searches the persistent object store for a classifier item by its code
        /// </summary>
        /// <typeparam name="TClassifierItem">The type of the classifier to search for</typeparam>
        /// <param name="objectSpace"></param>
        /// <param name="code">The classifier item's code to search for</param>
        /// <param name="inTransaction">Set to ''true'' for newly created objects to be accessible within this ''ObjectSpace'' Only. 
        /// Set to ''false'' for newly created objects to be accessible within the entire application</param>
        /// <returns></returns>
        public static TClassifierItem FindClassifierItem<TClassifierItem>(this IObjectSpace objectSpace, string code, bool inTransaction = false)
                                                                            where TClassifierItem : class, IClassifierItem {
            if (objectSpace == null) throw new ArgumentNullException("objectSpace");
            // A null code returns null without querying; only objectSpace is required to be
            // non-null.
            return code == null ? null : objectSpace.FindObject<TClassifierItem>(CriteriaOperator.Parse("Code=?", code), inTransaction);
        }

        /// <summary>
        /// Runs action up to maxCount times; when a try fails and attempts remain, it logs a
        /// warning and calls rollbackAction. Example: with maxCount 3, the third failure is
        /// rethrown. With maxCount 0, action never runs.
        /// </summary>
        public static void SafeCode(this IObjectSpace objectSpace,
                                    uint maxCount, Action action, Action rollbackAction = null) {
            var iterationsCount = maxCount;
            while (iterationsCount-- > 0) {
                try {
                    action();
                    break;
                }
                catch (Exception ex) {
                    if (iterationsCount == 0)
                        throw;
                    Tracing.Tracer.LogWarning("SafeCode: {0} attempts left. Exception: {1}", iterationsCount, ex.Message);
                    if (rollbackAction != null) {
                        rollbackAction();
                    }
                }
            }
        }

        public static void SafeCode(this IObjectSpace objectSpace,
                                          uint maxCount, Action action, params object[] objectsToReload) {
            // Retry variant whose rollback reloads the given objects, dropping their unsaved state
            // before the next attempt.
            objectSpace.SafeCode(maxCount, action, () => {
                                                       foreach (var obj in objectsToReload) {
                                                           objectSpace.ReloadObject(obj);
                                                       }
                                                   });
        }
    }
}
