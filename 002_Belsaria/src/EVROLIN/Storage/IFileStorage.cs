/*
 * File store keyed by an id and a file name, used to read, save, check for and name files. Delete
 * takes only the id.
 */
namespace EVROLIN.Storage
{
    public interface IFileStorage
    {
        byte[] Get(string id, string fileName);

        void Save(string id, string fileName, byte[] file);

        void Delete(string id);

        bool DoesExist(string id, string fileName);

        string GetFileName(string id, string fileName);
    }
}
