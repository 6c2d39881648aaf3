using EVROLIN.Storage;

namespace Belsaria.Files
{
    /// <summary>
    /// Gives access to file storage through the SL.Storage interface.
    /// </summary>
    public interface IFileStorageProvider
    {
        /// <summary>
        /// Возвращает интерфейс работы с файловым хранилищем
        /// </summary>
        IFileStorage CreateFileStorage();
    }
}
