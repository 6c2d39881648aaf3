/*
 * Wraps each item of an object-typed collection in a {"$type": type name, "value": value} object
 * when writing and unwraps it when reading. A boxed number or date therefore comes back as its own
 * type instead of a generic JSON token. Reading accepts only scalar types such as primitives,
 * enums, strings, decimals, dates and GUIDs, and throws for other resolved types.
 */
using Newtonsoft.Json;
using System;

namespace Belsaria.Json
{
    public class ObjectJsonConverter : JsonConverter
    {
        /// <summary>
        /// Matches only the declared type object; TypedArrayContractResolver attaches this
        /// converter as the item converter for such collections.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(object);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A null item is read as null; otherwise steps into the wrapper object, and an item
            // that does not begin with a "$type" property is read as null.
            if (reader.TokenType == JsonToken.Null) return null;
            reader.Read();
            if (((string)reader.Value) == "$type")
            {
                var type = reader.ReadAsString();
                var theType = Type.GetType(type);
                if (theType != null && !IsScalarType(theType))
                {
                    throw new JsonSerializationException($"Type '{type}' is not supported for array items.");
                }
                // After ReadAsString the reader sits on the type name. The first Read reaches the
                // "value" property name and the second its value token, which Deserialize reads as
                // the resolved type. The last Read leaves the reader on the closing brace.
                reader.Read(); reader.Read();
                var data = serializer.Deserialize(reader, theType);
                reader.Read();
                return data;
            }
            else
            {
                return null;
            }
        }

        private static bool IsScalarType(Type type)
        {
            return type.IsPrimitive
                || type.IsEnum
                || type == typeof(string)
                || type == typeof(decimal)
                || type == typeof(DateTime)
                || type == typeof(DateTimeOffset)
                || type == typeof(TimeSpan)
                || type == typeof(Guid)
                || type == typeof(Uri)
                || type == typeof(byte[])
                || type == typeof(DBNull);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value != null)
            {
                writer.WriteStartObject();
                writer.WritePropertyName("$type");
                // Example: an int 5 is written as {"$type":"System.Int32","value":5}. FullName
                // carries no assembly name.
                writer.WriteValue(value.GetType().FullName);
                writer.WritePropertyName("value");
                writer.WriteValue(value);
                writer.WriteEndObject();
            }
            else
            {
                // Null writes a plain null token, which ReadJson maps straight back to null.
                serializer.Serialize(writer, value);
            }
        }
    }
}
