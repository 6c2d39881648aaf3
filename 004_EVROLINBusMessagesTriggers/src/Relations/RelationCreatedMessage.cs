using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;

namespace EVROLIN.Bus.Messages.Triggers.Relations
{
    /// <summary>
    /// Сообщение о создании связи для произвольного справочника
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "RelationCreatedMessageDescription")]
    public class RelationCreatedMessage : RelationMessageBase
    {
    }
}
