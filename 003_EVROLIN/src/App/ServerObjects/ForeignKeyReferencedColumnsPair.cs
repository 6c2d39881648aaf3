/*
 * Holds a referenced key name paired with a referenced column name. The constructor rejects null,
 * empty or whitespace-only values for either argument, and the properties are read-only. Both
 * values are therefore non-blank for the object's whole lifetime.
 */
using System;

namespace EVROLIN.App.ServerObjects
{
    public class ForeignKeyReferencedColumnsPair
    {
        public ForeignKeyReferencedColumnsPair(string referencedKey, string referencedColumnName)
        {
            if (String.IsNullOrWhiteSpace(referencedKey)) throw new ArgumentException("'referencedKey' cannot be null or whitespace.", nameof(referencedKey));
            if (String.IsNullOrWhiteSpace(referencedColumnName)) throw new ArgumentException("'referencedColumnName' cannot be null or whitespace.", nameof(referencedColumnName));

            ReferencedKey = referencedKey;
            ReferencedColumnName = referencedColumnName;
        }

        public string ReferencedKey { get; }
        public string ReferencedColumnName { get; }
    }
}
