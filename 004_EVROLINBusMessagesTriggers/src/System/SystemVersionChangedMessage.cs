using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;


namespace EVROLIN.Bus.Messages.Triggers.System
{
    /// <summary>
    /// Сообщение о смене версии системы
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "SystemVersionChangedMessageDescription")]
    public class SystemVersionChangedMessage
    {
        /// <summary>
        /// Старая версия системы
        /// </summary>
        public string OldVersion { get; set; }
        
        /// <summary>
        /// Новая версия системы
        /// </summary>
        public string NewVersion { get; set; }
    }
}
