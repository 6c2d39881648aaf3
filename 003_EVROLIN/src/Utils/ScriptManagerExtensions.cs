/*
 * Raise a ScriptManager's AsyncPostBackTimeout, measured in seconds, to one hour (3600) or five
 * hours (18000). A null manager is ignored through IfNotNull.
 */
using System.Web.UI;

namespace EVROLIN.Utils
{
    public static class ScriptManagerExtensions
    {
        public static void IncreaseAsyncPostBackTimeout(this ScriptManager scriptManager)
        {
            scriptManager
                .IfNotNull(sm => sm.AsyncPostBackTimeout = 3600);
        }

        public static void SignificantlyIncreaseAsyncPostBackTimeout(this ScriptManager scriptManager)
        {
            scriptManager
                .IfNotNull(sm => sm.AsyncPostBackTimeout = 18000);
        }
    }
}
