using System;
using System.Web;
using System.Web.Caching;

namespace EVROLIN.Utils
{
    /// <summary>
    /// Keyed access to HttpRuntime.Cache. Add replaces an existing entry.
    /// </summary>
    public class CacheHelper
    {
        public static bool Contains(string key)
        {
            return HttpRuntime.Cache[key] != null;
        }

        public static object Get(string key)
        {
            return HttpRuntime.Cache[key];
        }

        public static void Add(string key, object value)
        {
            HttpRuntime.Cache.Insert(key, value);
        }

        /// <summary>
        /// The entry expires the given number of minutes after it is added.
        /// </summary>
        public static void AddWithTimeDep(string key, int minutes, object value)
        {
            HttpRuntime.Cache.Insert(key, value, null, DateTime.UtcNow.AddMinutes(minutes), Cache.NoSlidingExpiration);
        }

        public static void Remove(string key)
        {
            HttpRuntime.Cache.Remove(key);
        }
    }
}
