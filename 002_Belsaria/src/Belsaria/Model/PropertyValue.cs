/*
 * Stores one property's value for a container entity in typed nullable columns, and the property's
 * database type picks which column is used. The constructor passes the incoming object to
 * SetValue, which converts it into the matching column; GetValue reads back from that same column.
 * Both depend on Property.GetDbDataType, so a Property must be available first. The Get…DbValue
 * helpers turn unset columns into DBNull.Value for parameter binding, and IsEmpty reports whether
 * every column is unset.
 */
using System;
using EVROLIN.Utils.Attributes;

namespace Belsaria.Model
{
    /// <summary>
    /// Значение свойства.
    /// </summary>
    /// <typeparam name="TContainer"></typeparam>
    public class PropertyValue<TContainer>
    {
        /// <summary>
        /// Leaves every value column null, so IsEmpty returns true until a column is assigned.
        /// </summary>
        public PropertyValue()
        {
        
        }

        public PropertyValue(Guid id, Property<TContainer> property, Guid containerId, object value)
        {
            Id = id;

            ContainerId = containerId;

            // Property is assigned before SetValue because SetValue calls Property.GetDbDataType;
            // a null property throws here when PropertyId is read.
            Property = property;
            PropertyId = property.Id;
            
            SetValue(value);
        }


        /// <summary>
        /// Уникальный идентификатор значения свойства.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Идентификатор объекта владельца.
        /// </summary>
        public Guid ContainerId { get; set; }

        /// <summary>
        /// Навигационное свойство. Объект владелец.
        /// </summary>
        public virtual TContainer Container { get; set; }

        /// <summary>
        /// Идентификатор свойства.
        /// </summary>
        public Guid PropertyId { get; set; }

        /// <summary>
        /// Навигационное свойство. Свойство.
        /// </summary>
        public virtual Property<TContainer> Property { get; set; }

        /// <summary>
        /// Значение типа строка, сторка с текстом или ссылка на файл.
        /// </summary>
        [AntiXSSHtmlAttribute]
        public string StringValue { get; set; }

        /// <summary>
        /// Значение типа ссылка на объект.
        /// </summary>
        public Guid? GuidValue { get; set; }

        /// <summary>
        /// Значение типа числовое дробное.
        /// </summary>
        public double? FloatValue { get; set; }

        /// <summary>
        /// Значение типа числовое денежное.
        /// </summary>
        public decimal? DecimalValue { get; set; }

        /// <summary>
        /// Значение типа логическое.
        /// </summary>
        public bool? BoolValue { get; set; }

        /// <summary>
        /// Значение типа дата или дата и время.
        /// </summary>
        public DateTime? DateTimeValue { get; set; }

        /// <summary>
        /// Навигационное свойство. Значение свойства.
        /// </summary>
        public PropertyClassifierItem<TContainer> ValueItem { get; set; }

        public object GetValue(Property<TContainer> property = null)
        {
            // An explicit property argument takes precedence over the navigation property, so the
            // value can be read while Property is null; if both are null, the next call throws.
            var prop = property ?? Property;
            // Numeric properties map to Float unless their format is Currency. For example, a
            // Currency property returns DecimalValue even if FloatValue also holds a number.
            var dbDataType = prop.GetDbDataType();

            switch (dbDataType)
            {
                case DbDataTypeEnum.Bool:
                    return BoolValue;

                case DbDataTypeEnum.DateTime:
                    return DateTimeValue;
                    
                case DbDataTypeEnum.Decimal:
                    return DecimalValue;
                    
                case DbDataTypeEnum.Float:
                    return FloatValue;
                    
                case DbDataTypeEnum.Guid:
                    return GuidValue;
                    
                case DbDataTypeEnum.String:
                    return StringValue;
                    
                default:
                    throw new NotSupportedException();
            }
        }
        
        public bool IsEmpty()
        {
            // Inspects every column regardless of the property type, so the value counts as
            // non-empty if any column is set, even one that GetValue would not read.
            return StringValue == null && !GuidValue.HasValue && !FloatValue.HasValue && !DecimalValue.HasValue &&
                   !BoolValue.HasValue && !DateTimeValue.HasValue;
        }

        public object GetStringDbValue()
        {
            // Null becomes DBNull.Value so the result can be bound directly as a database
            // parameter; the five helpers below apply the same rule to their own columns.
            return StringValue == null ? DBNull.Value : (object) StringValue;
        }

        public object GetGuidDbValue()
        {
            return GuidValue.HasValue ? (object) GuidValue : DBNull.Value;
        }

        public object GetFloatDbValue()
        {
            return FloatValue.HasValue ? (object) FloatValue : DBNull.Value;
        }

        public object GetDecimalDbValue()
        {
            return DecimalValue.HasValue ? (object) DecimalValue : DBNull.Value;
        }

        public object GetBoolDbValue()
        {
            return BoolValue.HasValue ? (object) BoolValue : DBNull.Value;
        }

        public object GetDateTimeDbValue()
        {
            return DateTimeValue.HasValue ? (object) DateTimeValue : DBNull.Value;
        }

        private void SetValue(object newValue)
        {
            var dbDataType = Property.GetDbDataType();

            switch (dbDataType)
            {
                case DbDataTypeEnum.Bool:
                    // Convert.ToBoolean returns false for null, so a boolean column is always set
                    // by this path, unlike the other types, which keep null as null.
                    BoolValue = Convert.ToBoolean(newValue);
                    break;
                case DbDataTypeEnum.DateTime:
                    // Non-null input goes through Convert, which throws on unconvertible values;
                    // string input is parsed with the current culture.
                    DateTimeValue = newValue == null ? new DateTime?() : Convert.ToDateTime(newValue);
                    break;
                case DbDataTypeEnum.Decimal:
                    DecimalValue = newValue == null ? new decimal?() : Convert.ToDecimal(newValue);
                    break;
                case DbDataTypeEnum.Float:
                    FloatValue = newValue == null ? new double?() : Convert.ToDouble(newValue);
                    break;
                case DbDataTypeEnum.Guid:
                    if (newValue == null)
                    {
                        GuidValue = new Guid?();
                    }
                    else
                    {
                        Guid g;
                        // The TryParse result is ignored. An unparsable string leaves g as
                        // Guid.Empty, which is stored as a set value, not as null.
                        Guid.TryParse(newValue.ToString(), out g);
                        GuidValue = g;
                    }
                    break;
                case DbDataTypeEnum.String:
                    // A direct cast: a non-string input throws InvalidCastException, and null
                    // stays null.
                    StringValue = (string)newValue;
                    break;
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
