namespace Belsaria.Model
{
    /// <summary>
    /// Stored as a byte. None is 0 and also the default, so an unset value reads as undefined. Keep
    /// existing numbers.
    /// </summary>
    public enum DbDataTypeEnum : byte
    {
        /// <summary>
        /// Undefined
        /// </summary>
        None = 0,

        /// <summary>
        /// String
        /// </summary>
        String = 1,

        /// <summary>
        /// Guid
        /// </summary>
        Guid = 2,

        /// <summary>
        /// Decimal
        /// </summary>
        Decimal = 3,

        /// <summary>
        /// Float
        /// </summary>
        Float = 4,

        /// <summary>
        /// Bool
        /// </summary>
        Bool = 5,

        /// <summary>
        /// DateTime
        /// </summary>
        DateTime = 6
    }
}
