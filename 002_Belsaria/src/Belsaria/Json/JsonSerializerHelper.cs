/*
 * Builds serializer settings with the caller's type-name handling. Reference loops are skipped
 * instead of throwing, and TypedArrayContractResolver keeps object-typed collection items as their
 * scalar types.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Belsaria.Json
{
    public static class JsonSerializerHelper
    {
        public static JsonSerializerSettings GetJsonSerializerSettings(TypeNameHandling typeNameHandling)
        {
            return new JsonSerializerSettings {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                TypeNameHandling = typeNameHandling,
                ContractResolver = new TypedArrayContractResolver()
            };
        }
    }
}
