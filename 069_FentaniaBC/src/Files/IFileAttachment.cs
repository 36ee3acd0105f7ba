/*
 * Declares an attachment whose File property holds persistent file data; FileAttachment names that
 * property through nameof, so a rename keeps both in step.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using DomainComponents.Common;

namespace Fentania.BC.Files {
    /// <summary>
    /// Файл, прикрепленый к каталогу файлов.
    /// </summary>
    [DomainComponent]
    [DeferredDeletion(false)]
    [FileAttachment(nameof(File))]
    public interface IFileAttachment {

        IPersistentFileData File { get; set; }

    }
}
