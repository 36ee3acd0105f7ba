using Fentania.BC.Entities;

namespace Fentania.BC.Files {
    /// <summary>
    /// Сущность с наличием каталога файлов.
    /// Для добавления возможность добавлять файлы сущности в Library.
    /// </summary>
    public interface IFileLibraryEntry : IExternalEntityExtension, IFilesContainer { }
}
