/*
 * Merges the ObjectMapping entries of a class chain and records which field names hold native GUID
 * identifiers: UID, plus every field whose mapping sets NativeUID. DataItem consults this set to
 * convert those fields between Guid and string.
 */
using System.Collections.Generic;

namespace VelvaVel.Data.Persistence
{
    public sealed class ObjectMappings
    {
        public HashSet<string> NativeUIDs { get; private set; }
        public ObjectMapping[] Mappings { get; private set; }

        internal ObjectMappings(ObjectMapping[] mappings)
        {
            this.Mappings = mappings;
            this.NativeUIDs = new HashSet<string>();

            foreach (var map in mappings)
            {
                // Added on each pass, but the HashSet keeps only one copy; an empty mappings array
                // leaves the set without UID.
                this.NativeUIDs.Add("UID");

                foreach (FieldMapping fieldMap in map.FieldsMapping)
                {
                    if (fieldMap.NativeUID)
                        this.NativeUIDs.Add(fieldMap.FieldName);
                }
            }
        }
    }
}
