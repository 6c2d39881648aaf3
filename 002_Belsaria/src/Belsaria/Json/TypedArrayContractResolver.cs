/*
 * Attaches one shared ObjectJsonConverter as the item converter to every collection contract whose
 * item type is object, such as List<object> or object[]. Other collections keep the default item
 * handling.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;

namespace Belsaria.Json
{
    public class TypedArrayContractResolver : DefaultContractResolver
    {
        private ObjectJsonConverter objectJsonConverter = new ObjectJsonConverter();

        protected override JsonArrayContract CreateArrayContract(Type objectType)
        {

            var contract = base.CreateArrayContract(objectType);
            if (contract.CollectionItemType == typeof(object))
            {
                contract.ItemConverter = objectJsonConverter;
            }
            return contract;
        }
    }
}
