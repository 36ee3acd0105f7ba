using System;
using DevExpress.ExpressApp.DC;

namespace Fentania.BC.DC
{
    /// <summary>
    /// The default implementation of the IStatusSupport interface.
    /// </summary>
    [DomainLogic(typeof(StatusSupport))]
    public class StatusSupportLogic : Fentania.DC.DomainLogicBase<StatusSupport>
    {

        #region ctor

        /// <summary>
        /// Initializes a new instance of the StatusSupport class.
        /// </summary>
        /// <param name="instance">The instance.</param>
        public StatusSupportLogic(StatusSupport instance)
            : base(instance)
        {
        }

        #endregion

        #region Domain Logic

        /// <summary>
        /// The default AfterConstruction implementation.
        /// </summary>
        public void AfterConstruction()
        {
            // Every new instance starts as Draft.
            Instance.CurrentStatus = StatusTypes.Draft;
        }

        /// <summary>
        /// Guards against re-entry: SetStatus may assign CurrentStatus again, which would raise
        /// this handler recursively.
        /// </summary>
        private bool _isCurrentStatusChanging;
        /// <summary>
        /// The CurrentStatus BeforeChange implementation.
        /// </summary>
        /// <param name="value">The new status value.</param>
        public void BeforeChange_CurrentStatus(StatusTypes value)
        {
            if (_isCurrentStatusChanging)
            {
                return;
            }

            _isCurrentStatusChanging = true;

            // The finally block clears the flag even if SetStatus throws, so later status changes
            // are not skipped silently.
            try
            {
                StatusHelper.SetStatus(Instance, value);
            }
            finally
            {
                _isCurrentStatusChanging = false;
            }
        }
        #endregion

        #region IActionInfoSupport implementation

        /// <summary>
        /// Gets or sets the last status modify user member value.
        /// </summary>
        public string LastStatusModifyUser
        {
            get { return Instance.StatusModify.Executor; }
            set
            {
                // StatusModify is replaced by a new ActionInfo rather than changed in place, and
                // the existing Date is carried over.
                var modifyInfo = new ActionInfo()
                {
                    Executor = value,
                    Date = Instance.StatusModify.Date
                };

                Instance.StatusModify = modifyInfo;
            }
        }

        /// <summary>
        /// Gets or sets the last status modify date member value.
        /// </summary>
        public DateTime LastStatusModifyDate
        {
            get
            {
                var date = Instance.StatusModify.Date;
                // A null date is reported as DateTime.MinValue, because this property cannot hold
                // null.
                return (date == null) ? DateTime.MinValue : date.Value;
            }
            set
            {
                var info = new ActionInfo()
                {
                    Executor = Instance.StatusModify.Executor,
                    Date = value
                };

                Instance.StatusModify = info;
            }
        }

        #endregion
    }
}
