/*
 * Declares a container of file attachments; the list has only a getter, so callers add and remove
 * through the list itself.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

namespace Fentania.BC.Files {
    /// <summary>
    /// Контейнер файлов.
    /// </summary>
    [DomainComponent]
    [DeferredDeletion(false)]
    public interface IFilesContainer {

        #region Entity extensions
        IList<IFileAttachment> Files { get; }
        #endregion
    }
}
