using System;
using EVROLIN.Bus.Messages.Triggers.Fields;

namespace EVROLIN.App.Triggers
{
    /// <summary>
    /// Поддерживаемые поля, которые можно добавить в отслеживание изменений
    /// </summary>
    public interface IChangedMessageFieldInfo
    {
        /// <summary>
        /// Type of the field in bus messages.
        /// </summary>
        FieldDataType BusFieldDataType { get; }

        Guid? DirectoryTemplateId { get; }
        bool AllowMultipleValues { get; }
    }
}
