/*
 * String-keyed object cache, with an optional timeout in minutes and a typed Get<T>.
 */
namespace FENVENIA
{
    public interface ICacheService
    {
        bool Contains(string key);
        void Add(string key, object value);
        void Add(string key, object value, int timeoutMinutes);
        void Remove(string key);
        object Get(string key);
        T Get<T>(string key);
    }
}
