/*
 * Identifiers for the module's localized texts. Code passes one to
 * ManagedOperationLocalizer.Active.GetLocalizedString, as the sync dialog does with
 * SyncManagedOperationDoalogControllerCloseMessage to get its Cancel confirmation text.
 */
using DevExpress.Utils.Localization;
using Fentania.Utils;

namespace Fentania.ManagedOperations.Localization
{
    public enum ManagedOperationStringId
    {
        CreateOperationManager,
        ManagedOperationCanceled,
        ManagedOperationTimeExpired,
        OperationCreateMessage,
        OperationStartMessage,
        OperationCancelMessage,
        OperationSuspendMessage,
        OperationCompleteMessage,
        OperationCompletedWithExceptionMessage,
        OperationResumeMessage,
        DuplicateOperationException,
        SyncManagedOperationDoalogControllerCloseMessage,
        QuerySuspendMessage,
        OperationHasErrors,
        OperationHasWarnings,
        OperationHasNoErrorsOrWarnings        
    }
}
