/*
 * Marks a type for log serialization. With ignorePropertiesByDefault set, only properties marked
 * with LogPropertyAttribute are serialized.
 */
namespace EVROLIN.App.Log
{
    using System;

    public class LogObjectAttribute : Attribute
    {
        public bool IgnorePropertiesByDefault { get; private set; }

        public LogObjectAttribute(bool ignorePropertiesByDefault = false)
        {
            this.IgnorePropertiesByDefault = ignorePropertiesByDefault;
        }
    }
}
