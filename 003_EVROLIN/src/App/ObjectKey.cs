using EVROLIN.App.Object;
using System;

namespace EVROLIN.App
{
    /// <summary>
    /// Ключ объекта представляет идентификатор и тип объекта.
    /// </summary>
    /// <remarks>Используется для сопоставления ключей загруженных объектов
    /// со строковыми идентификаторами при загрузке вложенных объектов через методы сервисов</remarks>
    public class ObjectKey
    {

        /// <summary>
        /// Both arguments are ignored, so ID and Type stay null until set.
        /// </summary>
        ObjectKey(object o, object o1)
        {
            
        }

        string id;
        string type;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        public static ObjectKey FromIdAndType(object o, object o1)
        {
            return new ObjectKey(o, o1);
        }
    }
}
