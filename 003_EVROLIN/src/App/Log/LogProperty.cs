/*
 * String constants naming log properties, each equal to its member name, such as Module,
 * RequestUrl and TransactionId.
 */
namespace EVROLIN.App.Log
{
    public static class LogProperty
    {
        public const string Module = "Module";
        public const string RequestUrl = "RequestUrl";
        public const string PageSessionKey = "PageSessionKey";
        public const string AppDomainId = "AppDomainId";
        public const string IsClientConnected = "IsClientConnected";
        public const string SqlConnectionId = "SqlConnectionId";
        public const string TransactionId = "TransactionId";
        public const string AdditionalInfo = "AdditionalInfo";
    }
}
