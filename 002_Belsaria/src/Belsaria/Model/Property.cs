using System;
using System.Collections.Generic;
using Belsaria.Model.Properties.Validators;

namespace Belsaria.Model
{
    /// <summary>
    /// Свойство.
    /// </summary>
    /// <typeparam name="TContainer">Тип объекта владельца.</typeparam>
    public class Property<TContainer> : IPropertySettings
    {
        /// <summary>
        /// Уникальный идентификатор свойства.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Наименование.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Описание свойства.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Возможно ли использовать в условиях.
        /// </summary>
        public bool Conditionable { get; set; }

        /// <summary>
        /// Тип данных значений.
        /// </summary>
        public PropertyType Type { get; set; }

        /// <summary>
        /// Формат (только для числовых значений).
        /// </summary>
        public PropertyFormat? Format { get; set; }

        /// <summary>
        /// Порядковый номер (для сортировки).
        /// </summary>
        public byte OrderIndex { get; set; }

        /// <summary>
        /// Допустимость множества значений одного свойства.
        /// </summary>
        public bool AllowMultipleValues { get; set; }

        /// <summary>
        /// Иерархия использования.
        /// </summary>
        public bool IsHierarchical { get; set; }

        /// <summary>
        /// Обязательное значение.
        /// </summary>
        public bool IsRequired { get; set; }

        /// <summary>
        /// Значение должно быть уникальным для всех контейнеров данного типа.
        /// </summary>
        public bool IsUnique { get; set; }
           
        /// <summary>
        /// Определяет применимость в алгоритмах процессов.
        /// </summary>
        public bool IsProcess { get; set; }

        /// <summary>
        /// Является ли свойство видимым.
        /// </summary>
        public bool IsVisible { get; set; }

        /// <summary>
        /// Минимальное значение.
        /// </summary>
        public double? MinValue { get; set; }

        /// <summary>
        /// Максимальное значение.
        /// </summary>
        public double? MaxValue { get; set; }

        /// <summary>
        /// Количество цифр после разделителя.
        /// </summary>
        public int? DigitsAfterComma { get; set; }

		/// <summary>
		/// Количество цифр до разделителя.
		/// </summary>
		public int? DigitsBeforeComma { get; set; }

        /// <summary>
        /// Идентификатор объекта, для которого доступно свойство.
        /// </summary>
        public string BaseObjectType { get; set; }

        /// <summary>
        /// Разрешить выбор не последнего в иерархии значений классификаторов.
        /// </summary>
        public bool AllowSelectNonLeafNodes { get; set; }

        /// <summary>
        /// Идентификатор значения классификатора по умолчанию.
        /// </summary>
        public Guid? DefaultClassifierItemId { get; set; }

        /// <summary>
        /// Значения.
        /// </summary>
        public virtual ICollection<PropertyValue<TContainer>> Values { get; set; }

        /// <summary>
        /// Элементы классификатора.
        /// </summary>
        public virtual ICollection<PropertyClassifierItem<TContainer>> ClassifierItems { get; set; }

        /// <summary>
        /// Условия на которые, влияет данное свойство.
        /// </summary>
        public virtual ICollection<PropertyConditionValue<TContainer>> DependentConditionValues { get; set; }

        /// <summary>
        /// Условия на которые, влияет данное свойство.
        /// </summary>
        public virtual ICollection<PropertyConditionValue<TContainer>> ConditionValues { get; set; }


        /// <summary>
        /// Maps the property type to the typed value column used for storage. Currency numbers go
        /// to decimal to avoid floating rounding; other numerics use float. Unlisted types throw
        /// NotSupportedException.
        /// </summary>
        public DbDataTypeEnum GetDbDataType()
        {
            switch (Type)
            {
                case PropertyType.Boolean:
                    return DbDataTypeEnum.Bool;

                case PropertyType.Date:
                    return DbDataTypeEnum.DateTime;

                case PropertyType.Numeric:
                    if (Format == PropertyFormat.Currency)
                    {
                        return DbDataTypeEnum.Decimal;
                    }

                    return DbDataTypeEnum.Float;

                // Directory and document values are stored as identifiers of the referenced item.
                case PropertyType.Directory:
                case PropertyType.Document:
                    return DbDataTypeEnum.Guid;

                case PropertyType.String:
                case PropertyType.Address:
                case PropertyType.Html:
                    return DbDataTypeEnum.String;

                default:
                    throw new NotSupportedException();
            }
        }
    }
}
