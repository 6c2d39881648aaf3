using System.Collections;

namespace VelvaVel.Data.Persistence
{
    /// <summary>
    /// Класс описывающий отображение класса в БД
    /// Данные загружаются из XML конфигурации
    /// </summary>
    public sealed class ObjectMapping
    {
        /// <summary>
        /// Holds FieldMapping items, added in file order.
        /// </summary>
        private ArrayList fieldsMapping;
        
        internal ObjectMapping() : base()
        {
            fieldsMapping = new ArrayList();
        }

        /// <summary>
        /// Возвращает коллекцию описывающую отображение полей объекта на таблицу БД
        /// </summary>
        public ArrayList FieldsMapping
        {
            get { return fieldsMapping; }
        }

        /// <summary>
        /// Класс объекта
        /// </summary>
        public string ClassName { get; set; }

        /// <summary>
        /// Связанная таблица
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// Для класса ObjectB имя класса от которого наследуется ObjectB
        /// Mapping.Current.ObjectsMapping["ObjectB"].ParentName должно быть равно 'ObjectA'
        /// </summary>
        public string ParentName { get; set; }

        public bool IsLoadedFieldTypes { get; set; } 
    }
}
