namespace VelvaVel.Data.Persistence
{
    /// <summary>
    /// Names of system fields shared by every persistent object.
    /// </summary>
    public class PersistentObjectFields
    {
        /// <summary>
        /// Имя системного поля GUID 
        /// </summary>
        public const string Object_ID = "UID";

        /// <summary>
        /// Имя системного поля, предназначенного для хранения 
        /// даты и времени добавления объекта в кэш.
        /// </summary>
        public const string CacheTimestamp = "_CacheTimestamp";
    }
}
