/*
 * Builds KeyedLimitedConcurrencyLevelTaskScheduler instances through the FactoryMethod base,
 * choosing the concurrency limit first. An explicit limit is used as is. Otherwise the limit comes
 * from an app setting in the client config, and both the setting's key and its fallback value
 * depend on the scheduler name. The two protected virtual lookups let subclasses change the key
 * and the fallback for each name.
 */
using System.Collections.Generic;
using System.Configuration;
using EVROLIN.App;
using EVROLIN.App.Tasks;
using EVROLIN.App.Unity;
using Microsoft.Practices.Unity;


namespace EVROLIN.modules
{
    public class KeyedLimitedConcurrencyLevelTaskSchedulerFactoryMethod : FactoryMethod<KeyedLimitedConcurrencyLevelTaskScheduler>, IDeferredTaskSchedulerFactoryMethod
    {
        const int DefaultDeferredTasksConcurrency = 10;
        const string DeferredTasksConcurrencyConfigName = "DeferredTasksConcurrency";
        const string CubeTaskSchedulerDeferredTasksConcurrencyConfigName = "DeferredTasksConcurrency-CubeTaskScheduler";
        
        /// <summary>
        /// Per-name fallbacks and setting keys; any name not listed here uses
        /// DefaultDeferredTasksConcurrency and the "DeferredTasksConcurrency" key.
        /// </summary>
        static Dictionary<string, int> defaultDeferredTasksConcurrencyByName = new Dictionary<string, int>
        { 
            { DeferredTasksModule.CubeTaskSchedulerName, DefaultDeferredTasksConcurrency } 
        };

        static Dictionary<string, string> deferredTasksConcurrencyConfigByName = new Dictionary<string, string>
        {
            { DeferredTasksModule.CubeTaskSchedulerName, CubeTaskSchedulerDeferredTasksConcurrencyConfigName }
        };
                
        /// <summary>
        /// Computes the limit first, then resolves unnamed when name is null and by name otherwise.
        /// Both paths construct the scheduler with the container's log4net logger and that limit.
        /// </summary>
        public System.Threading.Tasks.TaskScheduler Resolve(int? maxDegreeOfParallelism = null, string name = null)
        {
            var degreeOfParallelism = InitDeferredTasksConcurrency(maxDegreeOfParallelism, name);
            return name == null ? 
                InvokeResolve(container => new KeyedLimitedConcurrencyLevelTaskScheduler(
                    container.Resolve<log4net.ILog>(),
                    degreeOfParallelism))
                : InvokeResolve(name, container => new KeyedLimitedConcurrencyLevelTaskScheduler(
                    container.Resolve<log4net.ILog>(), 
                    degreeOfParallelism));
        }

        /// <summary>
        /// Both the cube scheduler name and any other name, null included, currently map to 10.
        /// </summary>
        protected virtual int GetDefaultDeferredTasksConcurrencyByName(string name)
        {
            return (name == null || !defaultDeferredTasksConcurrencyByName.ContainsKey(name)) ? 
                DefaultDeferredTasksConcurrency : defaultDeferredTasksConcurrencyByName[name];
        }

        protected virtual string GetDeferredTasksConcurrencyConfigName(string name)
        {
            string deferredTasksConcurrencyConfigName = DeferredTasksConcurrencyConfigName;
            if (name != null && deferredTasksConcurrencyConfigByName.ContainsKey(name)) 
            {
                deferredTasksConcurrencyConfigName = deferredTasksConcurrencyConfigByName[name];
            }

            return deferredTasksConcurrencyConfigName;
        }

        /// <summary>
        /// An explicit maxDegreeOfParallelism is returned untouched. Otherwise the cube name reads
        /// the "DeferredTasksConcurrency-CubeTaskScheduler" setting and any other name reads
        /// "DeferredTasksConcurrency". Example: a setting of "4" gives 4, while a missing setting
        /// or text such as "abc" gives the fallback 10.
        /// </summary>
        int? InitDeferredTasksConcurrency(int? maxDegreeOfParallelism, string name)
        {
            if (!maxDegreeOfParallelism.HasValue) {
                int defaultDeferredTasksConcurrency = GetDefaultDeferredTasksConcurrencyByName(name);
                string deferredTasksConcurrencyConfigName = GetDeferredTasksConcurrencyConfigName(name);
                // The key is null or empty only if a subclass returns one, and then the result
                // stays null.
                if (!string.IsNullOrEmpty(deferredTasksConcurrencyConfigName)) {
                    var deferredTasksConcurrencySetting = Config.ClientConfig.Configuration.AppSettings.Settings[deferredTasksConcurrencyConfigName];
                    if (deferredTasksConcurrencySetting != null) {
                        int deferredTasksConcurrency;
                        defaultDeferredTasksConcurrency =
                            int.TryParse(deferredTasksConcurrencySetting.Value, out deferredTasksConcurrency)
                                ? deferredTasksConcurrency : defaultDeferredTasksConcurrency;
                    }

                    maxDegreeOfParallelism = defaultDeferredTasksConcurrency;
                }
            }

            return maxDegreeOfParallelism;
        }
    }
}
