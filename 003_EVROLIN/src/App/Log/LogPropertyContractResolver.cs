/*
 * Json.NET contract resolver that lets LogObjectAttribute and LogPropertyAttribute decide which
 * properties are serialized into logs. A shared Instance is exposed for reuse.
 */
namespace EVROLIN.App.Log
{
    using System.Linq;
    using System.Reflection;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;

    public class LogPropertyContractResolver : DefaultContractResolver
    {
        public static readonly LogPropertyContractResolver Instance = new LogPropertyContractResolver();

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);

            if (member as PropertyInfo != null)
            {
                var reflectedType = ((PropertyInfo)member).ReflectedType;
                // Reads the attribute from the type the property was reflected from, inherited
                // attributes included, and takes only the first match.
                var logObjAttribute = reflectedType.GetCustomAttributes(typeof(LogObjectAttribute), true).Cast<LogObjectAttribute>().FirstOrDefault();

                if (logObjAttribute != null)
                {
                    // If the attribute is missing or IgnorePropertiesByDefault is false, the base
                    // decision stands, and LogPropertyAttribute has no effect.
                    if (logObjAttribute.IgnorePropertiesByDefault)
                    {
                        if (member.GetCustomAttributes(typeof(LogPropertyAttribute), true).Any())
                        {
                            // Setting Ignored to false also overrides any ignore flag the base
                            // resolver set, such as one from JsonIgnore.
                            property.Ignored = false;
                        }
                        else
                        {
                            property.Ignored = true;
                        }
                    }
                }
            }
            
            return property;
        }
    }
}
