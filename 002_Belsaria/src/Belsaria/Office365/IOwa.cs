using System;

namespace Belsaria.Office365
{
    /// <summary>
    /// Провайдер для работы с Ms Office365 Exchange Web Services
    /// </summary>
    public interface IOwa
    {
        /// <summary>
        /// Возвращает сформированный URL запроса для организации аутентификации на сервере Office 365
        /// </summary>
        /// <param name="tokenId">Идентификатор сесии пользователя</param>
        /// <param name="guid">Идентификатор запроса</param>
        string GetQuery(Guid tokenId, Guid guid);

        /// <summary>
        /// Возвращает сформированный базовый адрес для отправки запросов
        /// </summary>
        /// <param name="extension">Частный домен организации</param>
        /// <param name="method">Сервисный метод отправки запроса. Например, calendarview</param>
        string GetUrl(string extension, string method);

        /// <summary>
        /// Возвращает сформированный базовый адрес для отправки запросов
        /// </summary>        
        string GetBaseUrl();

        /// <summary>
        /// Обновление текущей конечной точки
        /// </summary>
        /// <remarks>
        /// Алгоритм:
        /// Отправляем запрос с некорректным email =>
        /// Данные, возвращаемые сервером, содержат SOAPAction =>
        /// Парсим данные, получает url для получения информации о конечной точке
        /// из нашей организации и url для глобального клнечной точки =>
        /// Сохраняем url и отправпляем запрос на получение OrganizationConfiguration =>  
        /// Парсим данные и находим нашу организацю по SMTPAddressString =>
        /// Получаем необходимую конечную точку.  
        /// </remarks>        
        /// <param name="error">Текст ошибки</param>
        bool UpdateDiscoveryInfo(out string error);
    }
}
