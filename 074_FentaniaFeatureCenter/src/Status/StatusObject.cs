/*
 * Persistent object implementing IStatusSupport. It keeps its current status in a property stored
 * through the base class, and it records the action that last changed the status in a public
 * ActionInfo field, which is also exposed explicitly to the interface. New objects start as Draft.
 * Two obsolete, non-persistent properties map to the executor and the date of that ActionInfo.
 * Because their Obsolete attribute is marked as an error, code cannot use them.
 */
using System;
using System.ComponentModel;
using Fentania.BC;
using Fentania.FeatureCenter.MultipleLookup;
using DevExpress.Xpo;

namespace Fentania.FeatureCenter.Status
{
    /// <summary>
    /// Простой статусный объект
    /// </summary>
    [Hint(Hints.StatusSupportHint, DevExpress.ExpressApp.ViewType.ListView)]
    public class StatusObject : ObjectBase, IStatusSupport
    {
        public StatusObject(DevExpress.Xpo.Session session) : base(session) {}
        /// <summary>
        /// Идентификатор действия, которое изменило статус объекта
        /// </summary>
        [Browsable(false)]
        public ActionInfo StatusModify;
        /// <summary>
        /// Имя
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Статус в котором находится объект
        /// </summary>
        public StatusTypes CurrentStatus
        {
            get
            {
                // The status is held by property name in the base class's storage, not in a field.
                return GetPropertyValue<StatusTypes>("CurrentStatus");
            }
            set
            {
                SetPropertyValue<StatusTypes>("CurrentStatus", value);
            }
        }
        [DevExpress.Xpo.NonPersistent]
        [System.Obsolete("Use StatusModify", true)]
        [DevExpress.Persistent.Base.VisibleInListView(false)]
        [DevExpress.Persistent.Base.VisibleInLookupListView(false)]
        [System.ComponentModel.Browsable(false)]
        public string LastStatusModifyUser
        {
            get
            {
                return StatusModify.Executor;
            }
            set
            {
                StatusModify.Executor = value;
            }
        }
        [System.ComponentModel.Browsable(false)]
        [System.Obsolete("Use StatusModify", true)]
        [DevExpress.Xpo.NonPersistent]
        [DevExpress.Persistent.Base.VisibleInListView(false)]
        [DevExpress.Persistent.Base.VisibleInLookupListView(false)]
        public DateTime LastStatusModifyDate
        {
            get
            {
                // A null date is reported as DateTime.MinValue, so this getter never returns null.
                return StatusModify.Date == null ? DateTime.MinValue : StatusModify.Date.Value;
            }
            set
            {
                // The setter wraps the value into the nullable Date, so it cannot clear it.
                StatusModify.Date = value;
            }
        }
        #region IStatusSupport Members

        /// <summary>
        /// XPO calls this only for newly created objects, so new records start as Draft and
        /// loaded ones keep their stored status.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            this.CurrentStatus = StatusTypes.Draft;
        }

        /// <summary>
        /// This explicit implementation passes through to the public field, so the interface and
        /// the class read and write the same ActionInfo.
        /// </summary>
        ActionInfo IStatusSupport.StatusModify
        {
            get
            {
                return StatusModify;
            }
            set
            {
                StatusModify = value;
            }
        }

        #endregion
        
    }
}
