using System;

namespace EVROLIN.Utils.Attributes
{
    /// <summary>
    /// Помечает строковое свойство, значение которого является HTML и очищается от XSS
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AntiXSSHtmlAttribute : Attribute
    {
    }
}
