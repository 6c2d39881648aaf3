/*
 * Thin static wrapper over HttpRuntime.Cache for checking, reading, inserting and removing entries
 * by key.
 */
using System.Web;
using System.Web.Caching;

namespace VelvaVel.Utils
{
    internal class CacheHelper
    
    {
        private static Cache CurrentCache
        {
            get { return HttpRuntime.Cache; }
        }

        public static bool Contains(string key)
        {
            Cache cache = HttpRuntime.Cache;
            return cache[key] != null;
        }

        public static object Get(string key)
        {
            Cache cache = HttpRuntime.Cache;
            return cache[key];
        }

        public static void AddWithFileDep(string key, object value, string fileName,
            CacheItemRemovedCallback callback)
        {
            Cache cache = HttpRuntime.Cache;
            // CacheDependency watches the given file or folder, and a change evicts the entry and
            // calls the callback; NotRemovable keeps it from being dropped under memory pressure,
            // and neither expiration applies.
            cache.Insert(key, value,
                new CacheDependency(fileName),
                Cache.NoAbsoluteExpiration,
                Cache.NoSlidingExpiration,
                CacheItemPriority.NotRemovable, callback);
        }

        public static void Remove(string key)
        {
            // Checks presence first, so removing a missing key does nothing.
            if (Contains(key))
            {
                Cache cache = HttpRuntime.Cache;
                cache.Remove(key);
            }
        }
    }
}
