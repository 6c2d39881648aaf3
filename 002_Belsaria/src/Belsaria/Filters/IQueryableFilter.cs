using System.Linq;

namespace Belsaria.Filters
{
    /// <summary>
    /// Фильтр результата вввода запроса
    /// </summary>
    public interface IQueryableFilter<T>
    {
        /// <summary>
        /// Метод для добавления фильтра
        /// </summary>
        /// <returns>Результатирующий запрос</returns>
        IQueryable<T> AddFilter(IQueryable<T> query);
    }
}
