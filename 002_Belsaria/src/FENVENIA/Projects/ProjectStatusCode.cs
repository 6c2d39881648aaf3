namespace FENVENIA.Projects
{
    /// <summary>
    /// Values are not in declaration order and skip 2, 4, 5 and 10. Compare by name, not by
    /// position.
    /// </summary>
    public enum ProjectStatusCode
    {
        Proposed = 1,
        Ontrack = 3,
        Ready = 9,
        Completed = 6,
        Cancelled = 7,
        Deferred = 8
    }

    /// <summary>
    /// Уточняет состояние Проекта
    /// </summary>
    /// <remarks>
    /// 1 - Предлагается (Уточнить проекта)
    /// 2 - В Процессе
    ///     3 - Иде по плану
    ///     4 - Опаздывает (Есть отклонения)
    ///     5 - Ждет Результатов(Результаты)
    /// 6 - Закончен
    /// 7 - Отменен
    /// 8 - Отложен
    /// 9 - Готов
    /// 10 - Ожидает рассмотрения
    /// </remarks>
    public static class ProjectStatusCodes
    {
        public const int Proposed = 1;
        public const int Ontrack = 3;
        public const int Ready = 9;
        public const int Completed = 6;
        public const int Cancelled = 7;
        public const int Deferred = 8;
        /// <summary>
        /// Default equals Proposed (1); the enum has no Default member.
        /// </summary>
        public const int Default = Proposed;
    }
}
