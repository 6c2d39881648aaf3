/*
 * Abstract base that adds a DocumentId and a DocumentName to FieldMessageBase, shared by the
 * document field messages. The name is an unchecked string.
 */
using EVROLIN.Bus.Messages.Triggers.Attributes;
using System;

namespace EVROLIN.Bus.Messages.Triggers.Fields.Documents
{
    [TriggerMessage(typeof(Resources.SL_Triggers), "DocumentRequisiteMessageBaseDescription")]
    public abstract class DocumentRequisiteMessageBase : FieldMessageBase
    {
        public Guid DocumentId { get; set; }

        public string DocumentName { get; set; }
    }
}
