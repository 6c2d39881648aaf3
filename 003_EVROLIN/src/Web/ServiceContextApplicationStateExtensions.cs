/*
 * Stores and reads the application-wide ServiceContext under the "ServiceContext" key of
 * HttpApplicationState. The state lock is held during each access and released in finally, even if
 * the access throws.
 */
using System.Web;
using EVROLIN.App;

namespace EVROLIN.Web
{

    public static class ServiceContextApplicationStateExtensions
    {
        public static ServiceContext GetServiceContext(this HttpApplicationState appState)
        {
            appState.Lock();
            try {
                // Returns null when nothing is stored or the stored value is not a ServiceContext.
                return appState["ServiceContext"] as ServiceContext;
            } finally {
                appState.UnLock();
            }
        }
        public static void SetServiceContext(this HttpApplicationState appState, ServiceContext serviceContext)
        {
            appState.Lock();
            try {
                appState["ServiceContext"] = serviceContext;
            } finally {
                appState.UnLock();
            }
        }
    }
}
