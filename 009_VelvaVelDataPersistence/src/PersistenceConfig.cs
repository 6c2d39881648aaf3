/*
 * Keeps one set of persistence settings in the ASP.NET cache instead of a static field. Init fills
 * a new object and caches it with a dependency on the data mapping folder, and Current reads it
 * back. When that dependency fires, the cache calls Reload, which runs Init again with the old
 * values so the entry is restored.
 */
using System;
using System.Web.Caching;

using VelvaVel.Utils;

namespace VelvaVel.Data.Persistence
{
    public class PersistenceConfig
    {
        private const string PERSISTENCE_CONFIG_CACHE_KEY = "VelvaVel.Data.Persistence.PersistenceConfig";

        private IServiceProvider factoryProvider;

        public static PersistenceConfig Current
        {
            get
            {
                // Throws instead of returning null, so Init must have run before any reader.
                if (CacheHelper.Contains(PERSISTENCE_CONFIG_CACHE_KEY))
                {
                    PersistenceConfig config = (PersistenceConfig) CacheHelper.Get(PERSISTENCE_CONFIG_CACHE_KEY);
                    return config;
                }
                else
                    throw new Exception("Конфигурация Persistence не загружена.");
            }
        }

        internal string DataMappingConfigFolder { get; set; }

        public string KeyColumn { get; set; }

        public bool SoftDelete { get; set; }

        public StorageProviderFactory CreateStorageProviderFactory()
        {
            // The provider passed to Init must return a StorageProviderFactory for this type; a
            // null result passes the cast unchanged.
            return (StorageProviderFactory) factoryProvider.GetService(typeof(StorageProviderFactory));
        }

        public static void Init(string keyColumn, string dataMappingConfigFolder, bool softDelete, IServiceProvider factoryProvider)
        {
            // Заполняем
            PersistenceConfig current = new PersistenceConfig();
            current.DataMappingConfigFolder = dataMappingConfigFolder;
            current.KeyColumn = keyColumn;
            current.SoftDelete = softDelete;

            current.factoryProvider = factoryProvider;

            // Кладем кэш
            CacheHelper.AddWithFileDep(PERSISTENCE_CONFIG_CACHE_KEY, current, current.DataMappingConfigFolder,
                current.Reload);
        }

        public void Reload(string key, object value, CacheItemRemovedReason reason)
        {
            // Removed is also reported when Init's own Insert replaces this key, so returning here
            // keeps a reload from looping; dependency changes fall through and re-insert.
            if (reason == CacheItemRemovedReason.Removed)
                return;

            // Перезагружаем конфигурацию
            PersistenceConfig current = (PersistenceConfig) value;
            Init(current.KeyColumn, current.DataMappingConfigFolder, current.SoftDelete, current.factoryProvider);
        }

        private void LoadStorageProviders()
        {
        }
    }
}
