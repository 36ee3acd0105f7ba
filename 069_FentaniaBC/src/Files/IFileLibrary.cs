/*
 * Declares a file library that holds files through IFilesContainer and forms a tree: SubLibraries
 * is the back-reference collection of libraries whose ParentLibrary points here.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using Fentania.Base;

namespace Fentania.BC.Files {
    /// <summary>
    /// Каталог файлов.
    /// </summary>
    [DomainComponent]
    public interface IFileLibrary : IFilesContainer {


        [ParentProperty]
        IFileLibrary ParentLibrary { get; set; }

        [ChildrenProperty]
        [BackReferenceProperty(nameof(IFileLibrary.ParentLibrary))]
        IList<IFileLibrary> SubLibraries { get; }
    }
}
