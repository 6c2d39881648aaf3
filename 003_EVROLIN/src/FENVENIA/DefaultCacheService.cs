/*
 * ICacheService implementation that forwards every operation to the static CacheHelper.
 */
namespace FENVENIA
{
    using EVROLIN.Utils;
    using System;

    public class DefaultCacheService : ICacheService
    {
        public virtual bool Contains(string key)
        {
            return CacheHelper.Contains(key);
        }

        public virtual void Add(string key, object value)
        {
            CacheHelper.Add(key, value);
        }

        public virtual void Add(string key, object value, int timeoutMinutes)
        {
            // The argument order differs here: CacheHelper takes the timeout before the value.
            CacheHelper.AddWithTimeDep(key, timeoutMinutes, value);
        }

        public virtual object Get(string key)
        {
            return CacheHelper.Get(key);
        }

        public void Remove(string key)
        {
            CacheHelper.Remove(key);
        }

        public T Get<T>(string key)
        {
            object value = CacheHelper.Get(key);
            if (value == null)
            {
                // A missing key yields default(T), for example 0 for int or null for a reference
                // type. A stored value of an incompatible type makes the cast throw
                // InvalidCastException.
                value = default(T);
            }

            return (T)value;
        }
    }
}
