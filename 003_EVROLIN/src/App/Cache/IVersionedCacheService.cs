/*
 * Cache of T values; Get takes no key and returns one T.
 */
namespace EVROLIN.App.Cache {
    public interface IVersionedCacheService<T> {
        void Add(T value);
        T Get();
        void ResetCache();
    }
}
