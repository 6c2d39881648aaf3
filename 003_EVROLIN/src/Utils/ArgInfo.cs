using System;

namespace EVROLIN.Utils
{
    /// <summary>
    /// Описание параметра метода Main для ArgsHandler: имя, псевдоним, тип, значение по умолчанию
    /// и разобранное значение.
    /// </summary>
    public class ArgInfo
    {
        public string Name;
        public string Alias;
        public Type Type;
        public bool isOptional;
        public object DefaultValue;
        public string Description;
        /// <summary>
        /// Строка из командной строки до разбора; null для ключа без значения.
        /// </summary>
        public string PreparseValue;
        public bool isAssigned;
        public object Value;

        /// <summary>
        /// Часть строки использования: "-Time &lt;Int32&gt;", необязательные в скобках: "[-Install]".
        /// </summary>
        public string GetDeclaration()
        {
            var declaration = "-" + Name + (Type == typeof(bool) ? "" : " <" + Type.Name + ">");
            return isOptional ? "[" + declaration + "]" : declaration;
        }

        /// <summary>
        /// Левая колонка справки: имя и псевдоним, например "-Time, -t".
        /// </summary>
        public string GetNameDeclaration()
        {
            return "-" + Name + (Alias == null ? "" : ", -" + Alias);
        }
    }
}
