/*
 * Caches one value of T under a key that embeds a version number kept in the same cache.
 * ResetCache raises that number, so later Add and Get calls use a new key and older entries are
 * simply left to time out. Subclasses supply the key prefix and the timeout.
 */
namespace EVROLIN.App.Cache
{
    using FENVENIA;
    using System;

    public abstract class VersionedCacheService<T> : IVersionedCacheService<T>
    {
        private readonly string cacheVersionKey;
        protected readonly Lazy<ICacheService> cacheService;

        public VersionedCacheService(Lazy<ICacheService> cacheService)
        {
            this.cacheService = cacheService;
            // The abstract prefix is called from the base constructor, so it runs before any
            // derived constructor body.
            this.cacheVersionKey = this.GetCacheKeyPermanentPart() + "_VersionValue";
        }

        public void Add(T value)
        {
            this.cacheService.Value.Add(this.GetCacheKey(), value, this.GetTimeout());
        }

        public T Get()
        {
            return this.cacheService.Value.Get<T>(this.GetCacheKey());
        }

        public void ResetCache()
        {
            this.IncrementCacheVersion();
        }

        private int GetCacheVersion()
        {
            return this.cacheService.Value.Get<int>(cacheVersionKey);
        }

        private int IncrementCacheVersion()
        {
            int version = this.cacheService.Value.Get<int>(cacheVersionKey) + 1;
            this.cacheService.Value.Add(this.cacheVersionKey, version);
            return version;
        }

        private string GetCacheKey()
        {
            // With prefix P and stored version 0, the key is P_Version_0; after ResetCache stores
            // 1, it becomes P_Version_1.
            return $"{this.GetCacheKeyPermanentPart()}_Version_{this.GetCacheVersion()}";
        }

        protected abstract string GetCacheKeyPermanentPart();

        protected abstract int GetTimeout();
    }
}
