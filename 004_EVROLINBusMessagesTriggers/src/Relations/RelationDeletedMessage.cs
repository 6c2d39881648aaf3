using EVROLIN.Bus.Messages.Triggers.Attributes;
using EVROLIN.Bus.Messages.Triggers.Resources;


namespace EVROLIN.Bus.Messages.Triggers.Relations
{
    /// <summary>
    /// Сообщение об удалении связи для произвольного справочника
    /// </summary>
    [TriggerMessage(typeof(Resources.SL_Triggers), "RelationDeletedMessageDescription")]
    public class RelationDeletedMessage : RelationMessageBase
    {
    }
}
