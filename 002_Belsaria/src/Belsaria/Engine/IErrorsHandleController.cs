using System;
using System.Collections.Generic;

namespace Belsaria.Engine
{
    /// <summary>
    /// Test-only hook. Errors holds the exceptions, and RaiseError throws one on demand.
    /// </summary>
    public interface IErrorsHandleController
    {
        /// <summary>
        /// Список ошибок нужен для тестов
        /// </summary>
        List<Exception> Errors { get; }

        /// <summary>
        /// Метод позволяющий генерировать ошибку выбрасывания искключения для того чтобы проверить независимость обработчиков событий друг от друга
        /// </summary>
        void RaiseError();
    }
}
