/*
 * Holds the process-wide localizer behind the static Active property, from which the exception
 * types read their messages. The static field starts as a resource-backed
 * ManagedOperationResLocalizer. Assigning Active swaps it and raises ActiveChanged, so listeners
 * can refresh their texts. The base class itself supplies no texts, and subclasses override the
 * single-id GetLocalizedString to look them up.
 */
using System;
using System.ComponentModel;
using Fentania.ManagedOperations.Localization;

namespace Fentania.ManagedOperations.Localization
{
    public class ManagedOperationLocalizer
    {
        #region Static members
        /// <summary>
        /// The field initializer runs before the type is first used, so Active already holds a
        /// localizer before anything assigns it.
        /// </summary>
        private static ManagedOperationLocalizer active = CreateDefaultLocalizer();
        public static ManagedOperationLocalizer CreateDefaultLocalizer()
        {
            return new ManagedOperationResLocalizer();
        }
        #endregion
        [Browsable(false)]
        public static ManagedOperationLocalizer Active
        {
            get { return active; }
            set
            {
                // Assigning null stores a fresh default localizer instead of null, so callers of
                // Active.GetLocalizedString need no null check. The event fires on every
                // assignment, including an unchanged value.
                active = (value ?? CreateDefaultLocalizer());
                RaiseActiveChanged();
            }

        }
        public virtual string Language
        {
            get
            {
                return "English";
            }
        }

        /// <summary>
        /// Whatever the id, the switch only breaks and the method returns an empty string.
        /// Overrides supply the real text.
        /// </summary>
        public virtual string GetLocalizedString(ManagedOperationStringId id)
        {
            switch (id)
            {
                case ManagedOperationStringId.CreateOperationManager:
                case ManagedOperationStringId.ManagedOperationCanceled:
                case ManagedOperationStringId.ManagedOperationTimeExpired:
                case ManagedOperationStringId.OperationCreateMessage:
                case ManagedOperationStringId.OperationStartMessage:
                case ManagedOperationStringId.OperationCancelMessage:
                case ManagedOperationStringId.OperationSuspendMessage:
                case ManagedOperationStringId.OperationCompleteMessage:
                case ManagedOperationStringId.OperationCompletedWithExceptionMessage:
                case ManagedOperationStringId.OperationResumeMessage:
                case ManagedOperationStringId.DuplicateOperationException:
                case ManagedOperationStringId.SyncManagedOperationDoalogControllerCloseMessage:
                case ManagedOperationStringId.QuerySuspendMessage:
                    break;
            }
            return string.Empty;
        }
        /// <summary>
        /// Not virtual: it formats the result of whichever single-id override the instance has. A
        /// placeholder index beyond the supplied arguments makes string.Format throw
        /// FormatException.
        /// </summary>
        public string GetLocalizedString(ManagedOperationStringId id, params object[] parameters)
        {
            return string.Format(GetLocalizedString(id), parameters);
        }

        #region Events
        public static event EventHandler ActiveChanged;
        /// <summary>
        /// Sends the current Active localizer as sender with empty arguments, and does nothing when
        /// no handler is subscribed.
        /// </summary>
        public static void RaiseActiveChanged()
        {
            if (ActiveChanged != null)
            {
                ActiveChanged(Active, EventArgs.Empty);
            }
        }
        #endregion
    }
}
