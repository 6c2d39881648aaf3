using System.Collections.Generic;

namespace Belsaria.Model.Properties.Validators
{
    /// <summary>
    /// Validation error that also carries the checked entity type and the records holding the same
    /// value, stored as passed in.
    /// </summary>
    public class DuplicateValueValidationError : ValidationError
    {
        public EntityType EntityType { get; }

        public IEnumerable<DuplicateInfo> DuplicatesInfo { get; }

        public DuplicateValueValidationError(string text, IEnumerable<DuplicateInfo> duplicatesInfo, EntityType entityType) 
            : base(text)
        {
            DuplicatesInfo = duplicatesInfo;
            this.EntityType = entityType;
        }
    }
}
