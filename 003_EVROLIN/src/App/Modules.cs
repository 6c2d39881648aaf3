/*
 * String constants naming application modules, each equal to its member name. TransactionManager
 * passes Modules.Cubes as the module argument of LogInfoFormat when it logs SQL in
 * CommandExecuteNonQuery and FillDataTable.
 */
namespace EVROLIN.App
{
    public static class Modules
    {
        public const string Forms = "Forms";
        public const string Project = "Project";
        public const string TransactionManager = "TransactionManager";
        public const string PortletEngine = "PortletEngine";
        public const string Security = "Security";
        public const string FullSearch = "FullSearch";
        public const string Cubes = "Cubes";
        public const string ActiveDirectory = "ActiveDirectory";
        public const string GoogleCalendarIntegration = "GoogleCalendarIntegration";
        public const string ExchangeCalendarIntegration = "ExchangeCalendarIntegration";
        public const string Gantt = "Gantt";
        public const string Documents = "Documents";
        public const string BusinessService = "BusinessService";
    }
}
