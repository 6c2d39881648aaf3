namespace EVROLIN.App.Memory
{
    /// <summary>
    /// Этот класс нужно использовать в местах, где память SmartLine заметно увеличивается
    ///  пока сложно предусмотреть место, где можно сохранить ссылку и на нём было бы проще всего вызывать метод
    /// </summary>
    public interface IMemoryUsing
    {
        /// <summary>
        /// Starts background memory maintenance if it is not already running.
        /// </summary>
        void TryStartPeriodicMaintenance();
    }
}
