/*
 * Builds XPO criteria and runs object-space queries for versioned objects that share one
 * VersionId. Every row with that id is the history. Rows with VersionIsArchive false count as the
 * latest version. The row whose actual-from/actual-to interval covers a moment is the version at
 * that moment. Typed overloads cast the results of the IVersionSupport overloads, and
 * object-parameter overloads unbox to Guid and forward. The current-version methods choose between
 * the latest and the dated lookup using the static VersionViewController.CurrentDate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;

namespace Fentania.BC.Versioning {
    public class VersionHelper<TBusinessObject> where TBusinessObject : IVersionSupport {

        #region Save As New Version
        /// <summary>
        /// Casts the result of the untyped overload back to TBusinessObject, so the clone's runtime
        /// type must be assignable to it.
        /// </summary>
        public static TBusinessObject SaveAsNewVersion(TBusinessObject obj, DateTime? createTime = null, string comment = null) {
            return (TBusinessObject)SaveAsNewVersion((IVersionSupport)obj, createTime, comment);
        }
        /// <summary>
        /// Finds the object's object space and the type info of its runtime type, lets
        /// VersioningCloner build the clone from createTime and comment, then commits; the commit
        /// covers every pending change in that object space, not only the clone.
        /// </summary>
        public static IVersionSupport SaveAsNewVersion(IVersionSupport obj, DateTime? createTime = null, string comment = null) {
            var objectSpace = XPObjectSpace.FindObjectSpaceByObject(obj);
            var ti = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
            var cloner = new VersioningCloner(ti.Type);
            var clone = cloner.CloneTo(obj, createTime, comment);
            objectSpace.CommitChanges();
            return clone;
        }
        #endregion

        #region Get Latest Version
        public static TBusinessObject GetLatestVersion(IObjectSpace objectSpace, Guid? versionId) {
            return (TBusinessObject)GetLatestVersion(typeof (TBusinessObject), objectSpace, versionId);
        }

        [Obsolete]
        public static TBusinessObject GetLatestVersion(IObjectSpace objectSpace, object versionId) {
            return GetLatestVersion(objectSpace, (Guid?)versionId);
        }
        /// <summary>
        /// Queries by the object's own runtime type rather than by TBusinessObject.
        /// </summary>
        public static IVersionSupport GetLatestVersion(IVersionSupport obj) {
            var objectSpace = XPObjectSpace.FindObjectSpaceByObject(obj);
            var ti = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
            return GetLatestVersion(ti.Type, objectSpace, obj.VersionId);
        }
        /// <summary>
        /// Returns null without querying when versionId has no value; otherwise returns the first
        /// non-archived object of the given type with that VersionId, or null if there is none.
        /// </summary>
        public static IVersionSupport GetLatestVersion(Type type, IObjectSpace objectSpace, Guid? versionId) {
            if (!versionId.HasValue) {
                return null;
            }
            var c = GetLatestVersionCriteria(versionId.Value);
            return objectSpace.GetObjects(type, c).OfType<IVersionSupport>().FirstOrDefault();
        }
        [Obsolete]
        public static IVersionSupport GetLatestVersion(Type type, IObjectSpace objectSpace, object versionId) {
            return GetLatestVersion(objectSpace, (Guid?)versionId);
        }
        #endregion

        #region Get Specific Version
        /// <summary>
        /// Unlike the latest-version lookup, a null object space throws here before versionId is
        /// checked; a missing versionId yields default(TBusinessObject), which is null for
        /// reference types.
        /// </summary>
        public static TBusinessObject GetSpecificVersion(IObjectSpace objectSpace, Guid? versionId, DateTime requestedTime) {

            if (objectSpace == null) {
                throw new ArgumentNullException("objectSpace");
            }
            if (!versionId.HasValue) {
                return default(TBusinessObject);
            }
            var c = GetSpecificVersionCriteria(versionId.Value, requestedTime);
            return objectSpace.GetObjects<TBusinessObject>(c).FirstOrDefault();
        }
        [Obsolete]
        public static TBusinessObject GetSpecificVersion(IObjectSpace objectSpace, object versionId, DateTime requestedTime) {
            return GetSpecificVersion(objectSpace, (Guid?)versionId, requestedTime);
        }
        #endregion

        #region Get History

        public static IList<TBusinessObject> GetHistory(IObjectSpace objectSpace, Guid versionId) {
            return GetHistory(typeof (TBusinessObject), objectSpace, versionId).OfType<TBusinessObject>().ToList();
        }
        [Obsolete]
        public static IList<TBusinessObject> GetHistory(IObjectSpace objectSpace, object versionId) {
            return GetHistory(objectSpace, (Guid)versionId);
        }

        public static IList<IVersionSupport> GetHistory(IVersionSupport obj) {
            if (obj == null) {
                throw new ArgumentNullException("obj");
            }
            var objectSpace = XPObjectSpace.FindObjectSpaceByObject(obj);
            var ti = XafTypesInfo.Instance.FindTypeInfo(obj.GetType());
            return GetHistory(ti.Type, objectSpace, obj.VersionId);
        }
        /// <summary>
        /// Both arguments must be non-null; results are sorted newest first by VersionActualFrom
        /// after loading, so versions starting at T1 &lt; T2 come back as T2 then T1.
        /// </summary>
        public static IList<IVersionSupport> GetHistory(Type type, IObjectSpace objectSpace, Guid versionId) {
            if (type == null) {
                throw new ArgumentNullException("type");
            }
            if (objectSpace == null) {
                throw new ArgumentNullException("objectSpace");
            }
            var c = GetHistoryCriteria(versionId);
            return objectSpace.GetObjects(type, c).OfType<IVersionSupport>().OrderByDescending(a => a.VersionActualFrom).ToList();
        }
        [Obsolete]
        public static IList<IVersionSupport> GetHistory(Type type, IObjectSpace objectSpace, object versionId) {
            return GetHistory(type, objectSpace, (Guid)versionId);
        }
        #endregion

        #region Get Current Version
        /// <summary>
        /// CurrentDate is static and shared by every caller; when it is null the non-archived
        /// version is returned, otherwise the version whose interval contains that date.
        /// </summary>
        public static TBusinessObject GetCurrentVersion(IObjectSpace objectSpace, Guid? versionId) {
            if (VersionViewController.CurrentDate == null) {
                return GetLatestVersion(objectSpace, versionId);
            }
            return GetSpecificVersion(objectSpace, versionId, VersionViewController.CurrentDate.Value);
        }
        [Obsolete]
        public static TBusinessObject GetCurrentVersion(IObjectSpace objectSpace, object versionId) {
            return GetCurrentVersion(objectSpace, (Guid?)versionId);
        }
        #endregion

        #region Criteria

        #region History Criteria
        /// <summary>
        /// Matches every version of one object, archived or not.
        /// </summary>
        public static CriteriaOperator GetHistoryCriteria(Guid versionId) {
            return CriteriaOperator.Parse("VersionId = ?", versionId);

        }
        [Obsolete]
        public static CriteriaOperator GetHistoryCriteria(object versionId) {
            return GetHistoryCriteria((Guid)versionId);
        }
        #endregion

        #region Latest Criteria
        /// <summary>
        /// Without a VersionId this matches the non-archived version of every object, usable as a
        /// list filter.
        /// </summary>
        public static CriteriaOperator GetLatestVersionCriteria() {
            return CriteriaOperator.Parse("VersionIsArchive = ?", false);
        }

        public static CriteriaOperator GetLatestVersionCriteria(Guid versionId) {
            return CriteriaOperator.And(GetHistoryCriteria(versionId), GetLatestVersionCriteria());
        }
        [Obsolete]
        public static CriteriaOperator GetLatestVersionCriteria(object versionId) {
            return GetLatestVersionCriteria((Guid)versionId);
        }
        #endregion

        #region Specific Criteria
        /// <summary>
        /// Each version lives in the half-open interval from VersionActualFrom inclusive to
        /// VersionActualTo exclusive, and a null VersionActualTo means the version is still open.
        /// For a version from 10:00 to 12:00 followed by one from 12:00 with no end, a request at
        /// 12:00 matches only the second, and one at 11:59 only the first.
        /// </summary>
        public static CriteriaOperator GetSpecificVersionCriteria(DateTime requestedTime) {
            return CriteriaOperator.Parse("VersionActualFrom <= ? AND (VersionActualTo is null OR ? < VersionActualTo)", requestedTime, requestedTime);
        }
        public static CriteriaOperator GetSpecificVersionCriteria(Guid versionId, DateTime requestedTime) {
            return CriteriaOperator.And(GetHistoryCriteria(versionId), GetSpecificVersionCriteria(requestedTime));
        }
        [Obsolete]
        public static CriteriaOperator GetSpecificVersionCriteria(object versionId, DateTime requestedTime) {
            return GetSpecificVersionCriteria((Guid)versionId, requestedTime);
        }
        #endregion

        #region Current Criteria

        /// <summary>
        /// Makes the same choice as GetCurrentVersion but without a VersionId, filtering all
        /// objects to the version visible at the selected date.
        /// </summary>
        public static CriteriaOperator GetCurrentVersionCriteria() {
            if (VersionViewController.CurrentDate == null) {
                return GetLatestVersionCriteria();
            }
            return GetSpecificVersionCriteria(VersionViewController.CurrentDate.Value);
        }
        #endregion

        #endregion

        /// <summary>
        /// An explicit date must be later than actualFrom, so with actualFrom 10:00 a date of 10:00
        /// or 09:00 throws; a null date becomes DateTime.Now, which is not compared with
        /// actualFrom.
        /// </summary>
        public static DateTime GetActualToDate(DateTime? date, DateTime actualFrom) {
            if (date != null && date.Value <= actualFrom) {
                throw new InvalidOperationException("ActualTo must be greater then ActualFrom.");
            }
            return date == null ? DateTime.Now : date.Value;
        }
    }
}
