using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

namespace Fentania.BC.Versioning {
    /// <summary>
    /// Contract for a record kept as a chain of dated rows that share one VersionId.
    /// </summary>
    [DomainComponent]
    [NonPersistentDc]
    public interface IVersionSupport {

        #region System Properties

        /// <summary>
        /// Start of this row's validity, inclusive; not copied to clones, so each version sets its
        /// own.
        /// </summary>
        [Category("Version")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [ModelDefault("Caption", "Actual from")]
        [ModelDefault("DisplayFormat", "{0:G}")]
        [ModelDefault("AllowEdit", "False")]
        [NonCloneable]
        DateTime VersionActualFrom { get; set; }

        /// <summary>
        /// End of validity, exclusive; null means the row is still open.
        /// </summary>
        [Category("Version")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [ModelDefault("DisplayFormat", "{0:G}")]
        [ModelDefault("Caption", "Actual to")]
        [NonCloneable]
        DateTime? VersionActualTo { get; set; }

        [Category("Version")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [NonCloneable]
        VersionChangeType VersionChange { get; set; }

        /// <summary>
        /// Shared by every version of one record and, unlike the other version fields, copied to
        /// clones, which is what ties the chain together.
        /// </summary>
        [Category("Version")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        Guid VersionId { get; set; }

        [Category("Version")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [NonCloneable]
        string VersionUser { get; set; }

        [Category("Version")]
        [VisibleInDetailView(false)]
        [FieldSize(VersionCommentObject.VersionCommentSize)]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [NonCloneable]
        string VersionComment { get; set; }

        /// <summary>
        /// Set on superseded rows; exactly one row per chain is expected to be false.
        /// </summary>
        [Category("Version")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [NonCloneable]
        bool VersionIsArchive { get; set; }

        /// <summary>
        /// Marks a logical delete; rows are kept rather than removed.
        /// </summary>
        [Category("Version")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [NonCloneable]
        bool VersionIsDeleted { get; set; }

        #endregion

        #region Interface Methods

        /// <summary>
        /// Saves the current version and then returns a new version of the current object.
        /// </summary>
        /// <param name="createTime">The time the new version is created.</param>
        /// <param name="comment">The comment of the new version.</param>
        /// <returns>The newly created version of the object.</returns>
        IVersionSupport SaveAsNewVersion(DateTime? createTime = null, string comment = null);

        /// <summary>
        /// Returns the latest version of the current object.
        /// </summary>
        IVersionSupport GetLatestVersion();

        /// <summary>
        /// Returns the specific version of the current object.
        /// </summary>
        IVersionSupport GetSpecificVersion(DateTime requestedTime);

        /// <summary>
        /// Deletes the current version.
        /// </summary>
        /// <remarks>Usually that does not delete data physically. </remarks>
        /// <param name="date">The time the object's version is deleted.</param>
        /// <param name="comment">The comment of the deleted version.</param>
        void Delete(DateTime? date = null, string comment = null);

        /// <summary>
        /// Returns the entire history of the object.
        /// </summary>
        IList<IVersionSupport> GetHistory();

        /// <summary>
        /// Fills the new version's own fields from the previous one, which carries the shared
        /// VersionId.
        /// </summary>
        void InitNewVersionData(IVersionSupport prev, DateTime? requestedTime = null, string comment = null);

        bool IsNotNew();

        #endregion
    }
}
