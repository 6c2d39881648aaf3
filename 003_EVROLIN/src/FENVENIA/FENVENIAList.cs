using System;
using System.Collections.Generic;
using EVROLIN.App;
using VelvaVel.Data.Persistence;
using VelvaVel.Data.Persistence.Versioned;

namespace FENVENIA
{
    /// <summary>
    /// The persistence layer's object list, addressable by UID or by position.
    /// </summary>
    public interface FENVENIAList : System.Collections.IEnumerable
    {
        /// <summary>
        /// Количество объектов в списке.
        /// Если установлен фильтр или список был получен 
        /// используя запрос на выборку по query-filter сочетанию, 
        /// то количество соответствует перечню отфильтрованных объектов,
        /// в противном случае - общей выборке объектов
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Массив UID объектов в текущей выборке
        /// </summary>
        [Obsolete]
        List<string> UIDs { get; }

        bool ReadOnly { get; set; }

        /// <summary>
        /// Объект, хранящийся в списке по индексу UID
        /// </summary>
        /// <param name="UID">Идентификатор объекта</param>
        /// <returns></returns>
        DataObject this[string UID] { get; set; }

        /// <summary>
        /// Объект, хранящийся в списке по индексу
        /// </summary>
        /// <param name="index">Индекс объекта</param>
        /// <returns></returns>
        DataObject this[int index] { get; }

        /// <summary>
        /// Объект, хранящийся в списке по индексу UID
        /// Идентификатор объекта в списке равноценен 
        /// UID'у соответствующего объекта
        /// </summary>
        /// <param name="UID">Идентификатор объекта</param>
        /// <returns>Объект или null если объект по данному UID не найден</returns>
        /// <remarks>В отличие от [] возвращает null если объект в списке отсутствует, Для предотвращения KeyNotFoundException.</remarks>
        DataObject GetByID(string UID);

        /// <summary>
        /// Попробовать задать объект в коллекции по ключу.
        /// </summary>
        /// <param name="obj">Объект, задаваемый в список по ключу</param>
        /// <param name="UID">Идентификатор объекта</param>
        void SetByID(string UID, DataObject obj);

        /// <summary>
        /// Представление списка
        /// </summary>
        IDataView View { get; }

        /// <summary>
        /// Добавить объект в коллекцию
        /// </summary>
        /// <param name="obj">Объект, добавляемый в коллекцию</param>
        void Add(DataObject obj);

        /// <summary>
        /// Удалить объект из коллекции
        /// </summary>
        /// <param name="obj">Объект, удаляемый из коллекции</param>
        void Remove(DataObject obj);

        /// <summary>
        /// Удалить объект из коллекции
        /// </summary>
        void Remove(string objectId);

        /// <summary>
        /// Проверяет наличие объекта в коллекции
        /// </summary>
        /// <param name="uid">Идентификатор объекта</param>
        bool Contains(string uid);

        /// <summary>
        /// Копирует текущий список в новый
        /// </summary>
        FENVENIAList Copy();

        /// <summary>
        /// Копирует текущий список в новый с учетом указанного выражения
        /// </summary>
        /// <param name="exp">Строка фильтра</param>
        /// <param name="isValuesEncoded">Значения encoded</param>
        FENVENIAList Copy(string exp, bool isValuesEncoded=false);

        /// <summary>
        /// Копирует текущий список в новый c учетом указанных выражения и сортировки
        /// </summary>
        /// <param name="exp">Строка фильтра</param>
        /// <param name="sort">Строка сортировки</param>
        /// <param name="isValuesEncoded">Значения encoded</param>
        FENVENIAList Copy(string exp, string sort, bool isValuesEncoded=false);

        /// <summary>
        /// Копирует текущий список в новый с учетом указанных критериев отбора
        /// </summary>
        /// <param name="expressionElements">Набор пар параметр-значение, содержащих критерии отбора</param>
        FENVENIAList CopyAuto(params object[] expressionElements);

        /// <summary>
        /// Копирует текущий список в новый с учетом указанных критериев отбора
        /// </summary>
        /// <param name="expressionElements">Набор пар параметр-значение (параметр записывается как текст, а не как свойство), содержащих критерии отбора</param>
        FENVENIAList CopyByTextAuto(params object[] expressionElements);

        /// <summary>
        /// Создает выборку из объектов списка используя указанное условие на выборку
        /// </summary>
        /// <param name="exp">Строка фильтра</param>
        /// <param name="isValuesEncoded">Значения encoded</param>
        /// <returns></returns>
        object[] Select(string exp, bool isValuesEncoded=false);

        /// <summary>
        /// Создает выборку из объектов списка используя указанное условие на выборку с сортировкой
        /// </summary>
        /// <param name="exp">Строка фильтра</param>
        /// <param name="sort">Строка сортировки</param>
        /// <param name="isValuesEncoded">Значения encoded</param>
        /// <returns></returns>
        object[] Select(string exp, string sort, bool isValuesEncoded=false);

        /// <summary>
        /// Создает выборку из объектов списка используя указанные пары параметр-значение
        /// </summary>
        /// <param name="expressionElements">Набор пар параметр-значение, формирующих запрос на выборку</param>
        /// <example>
        /// Select("Name", "Василий", "Surname", "Иванов")
        /// </example>
        object[] SelectAuto(params object[] expressionElements);

        /// <summary>
        /// Создает выборку из объектов списка используя указанные пары параметр-значение (параметр записывается как текст, а не как свойство)
        /// </summary>
        /// <param name="expressionElements">Набор пар параметр-значение, формирующих запрос на выборку</param>
        /// <example>Select("Name", "Василий", "Surname", "Иванов")</example>
        object[] SelectByTextAuto(params object[] expressionElements);

        /// <summary>
        /// Создает простое условие-фильтр. При необходимости
        /// добавляет кавычки к параметру.
        /// </summary>
        /// <param name="parameter">Параметр</param>
        /// <param name="value">Значение параметра</param>
        /// <param name="useValueEncoding">Кавычить ли значение</param>
        /// <param name="compareOperator">Оператор сравнения</param>
        /// <example>CreateSingleExpression("Name", "Василий"); // Name = 'Василий'</example>
        /// <example>CreateSingleExpression("Name", "Жмых%", true, "LIKE"); // Name LIKE Жмых%</example>
        string CreateSingleExpression(string parameter, string value, bool useValueEncoding = false, string compareOperator = "=");

        /// <summary>
        /// Фильтр списка
        /// </summary>
        string Filter { get; set; }

        /// <summary>
        /// Сортировка списка
        /// </summary>
        string Sort { get; set; }

        /// <summary>
        /// Enumerates the underlying items without wrapping them as DataObject.
        /// </summary>
        System.Collections.IEnumerable EnumerateNative();

		/// <summary>
		/// Создать версию списка для работы с ним, сохранения изменений и последующего применения к исходному списку.
		/// </summary>
		FENVENIAList CreateVersion();

		/// <summary>
		/// Сохранить изменения в списке и применить их к источнику данных, вызвав SaveObject для новых и удалённых объектов.
		/// Снепшот списка обновляется после сохранения изменений.
		/// В версионированном списке создаётся новая версия, и все версии списка, созданные для этого снепшота становятся неактивными.
		///
		/// Объекты, переданные функции CreateShallowCopy, сохранены не будут, только наполнение коллекции с Ids.
		/// </summary>
		/// <exception cref="System.InvalidOperationException">Если обновление не удалось.
		/// Оригинальный список бросает эту ошибку, только если затронутый им объект был изменён
		/// с последнего обновления снепшота.</exception>
		void CommitChanges();

		/// <summary>
		/// Captures the list's versioned table state so it can be restored later.
		/// </summary>
		VersionedDataTableMemento CreateVersionMemento();
	}
}
