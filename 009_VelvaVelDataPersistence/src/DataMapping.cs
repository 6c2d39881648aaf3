/*
 * Loads the mapping of classes to tables and columns from the XML files in a configured folder and
 * answers which table and column hold a given field of a class. One instance is kept in the cache
 * under a fixed key with a dependency on that folder; Current rebuilds it on a miss. Construction
 * first reads every objectMap element, then calls GetDataMapping for each class, which walks the
 * parent chain and fills the per-class field dictionaries. The GetTableForField and GetColumnFor…
 * lookups read only those per-class dictionaries.
 */
using VelvaVel.Text;
using VelvaVel.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web.Caching;
using System.Xml;

namespace VelvaVel.Data.Persistence
{
    /// <summary>
    /// Класс описывающий отображение классов на таблицы БД
    /// </summary>
    public class DataMapping
    {
        /// <summary>
        /// One ObjectMapping per class name, exactly as read from XML, holding only that class's
        /// own fields.
        /// </summary>
        private HybridDictionary objectsMapping;
        /// <summary>
        /// Per-class ObjectMappings merging the class and all its ancestors, filled by
        /// GetDataMapping and returned from there on later calls.
        /// </summary>
        private HybridDictionary objectsMappings;
        //Коллекция класс-поле-таблица (mapping с именем таблицы для поля/колонки)
        private HybridDictionary objectFieldTables;
        //Коллекция класс-поле-колонка (mapping с именем колонки для поля)
        private HybridDictionary objectFieldColumns;
        //Коллекция класс-поле-колонка (mapping с именем колонки для поля)
        private HybridDictionary objectFieldColumnsWithTableName;

        /// <summary>
        /// On a cache miss builds a new mapping from the configured folder and stores it with a
        /// dependency on that folder, so changes to files there drop the cached entry.
        /// </summary>
        public static DataMapping Current
        {
            get
            {
                DataMapping mapping = (DataMapping) CacheHelper.Get("VelvaVel.Data.Persistence.DataMapping");
                if (mapping == null)
                {
                    string folder = PersistenceConfig.Current.DataMappingConfigFolder;
                    mapping = new DataMapping(folder);
                    CacheHelper.AddWithFileDep("VelvaVel.Data.Persistence.DataMapping", mapping, folder, LoadDataMappingConfig);
                }
                return mapping;
            }
        }

        /// <summary>
        /// Read from configuration on every access; GetDataMapping maps the UID field of each
        /// chain's root class to this column.
        /// </summary>
        public static string KEY_COLUMN
        {
            get { return PersistenceConfig.Current.KeyColumn; }
        }

        /// <summary>
        /// Cache removal callback: an explicit removal leaves the cache empty until the next
        /// request, while any other reason, such as the folder changing, reloads right away.
        /// </summary>
        private static void LoadDataMappingConfig(string key, object value, CacheItemRemovedReason reason)
        {
            // We only add the object back to the cache... if someone request it :)
            if (reason == CacheItemRemovedReason.Removed) return;
            // The ToString result is unused; the call only forces the Current getter to run, which
            // rebuilds and re-caches the mapping.
            Current.ToString();
        }

        /// <summary>
        /// All dictionaries are created before LoadDataMapping because it fills objectsMapping and,
        /// through GetDataMapping, the other four.
        /// </summary>
        private DataMapping(string folder)
        {
            objectsMapping = new HybridDictionary();
            objectsMappings = new HybridDictionary();
            objectFieldTables = new HybridDictionary();
            objectFieldColumns = new HybridDictionary();
            objectFieldColumnsWithTableName = new HybridDictionary();

            LoadDataMapping(folder);
        }

        /// <summary>
        /// Reads every *.xml file in the folder; each objectMap gives a class, and each of its
        /// child elements gives a field.
        /// </summary>
        private void LoadDataMapping(string folder)
        {
            // Only *.xml entries directly in the folder are read, each as a separate document.
            var fileList = Directory.GetFileSystemEntries(folder, "*.xml");

            foreach (string file in fileList)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);

                // The XPath finds objectMap elements at any depth of each document.
                XmlNodeList objNodes = doc.SelectNodes("//objectMap");
                foreach (XmlNode node in objNodes)
                {
                    ObjectMapping omap = new ObjectMapping();
                    // The class and table attributes are required; if either is missing, reading
                    // Value throws a NullReferenceException and loading stops.
                    omap.ClassName = node.Attributes["class"].Value;
                    omap.TableName = node.Attributes["table"].Value;
                    XmlAttribute parentAttribute = node.Attributes["parent"];
                    // A missing parent attribute leaves ParentName null, which marks the class as
                    // the root of its chain.
                    omap.ParentName = (parentAttribute == null ? null : parentAttribute.Value);

                    // Every child element is taken as a field mapping, so any extra element type
                    // under objectMap must also carry field and column.
                    foreach (XmlNode childNode in node.ChildNodes)
                    {
                        // Text, comment and whitespace nodes are skipped; only elements become
                        // fields.
                        if (childNode.NodeType != XmlNodeType.Element) continue;
                        FieldMapping fmap = new FieldMapping();
                        fmap.FieldName = childNode.Attributes["field"].Value;
                        fmap.ColumnName = childNode.Attributes["column"].Value;

                        XmlAttribute nativeUidAttribute = childNode.Attributes["nativeUID"];
                        XmlAttribute fieldTypeAttribute = childNode.Attributes["fieldType"];

                        // NativeUID is true only when the attribute equals "True" ignoring case;
                        // any other text or no attribute gives false.
                        fmap.NativeUID = nativeUidAttribute != null && String.Compare(nativeUidAttribute.Value, Boolean.TrueString, true) == 0;
                        // An explicit fieldType wins; otherwise a native UID field is typed Guid
                        // and any other field gets no type (null).
                        fmap.FieldType = fieldTypeAttribute != null 
                            ? GetFieldTypeMapping(fieldTypeAttribute.Value) 
                            : (fmap.NativeUID ? typeof(Guid) : null);

                        omap.FieldsMapping.Add(fmap);
                    }

                    // Add throws on a repeated class name, even when the duplicates come from
                    // different files, so each class may be mapped only once.
                    objectsMapping.Add(omap.ClassName, omap);

                }
            }

            // Builds the merged mapping for every class at load time; a chain whose parent name
            // was never mapped makes this throw and loading fail.
            foreach (string className in objectsMapping.Keys)
            {
                GetDataMapping(className);
            }
        }
        
        /// <summary>
        /// Возвращает объект описывающий отображение класса на таблицы.
        /// </summary>
        /// <param name="objectClass">Класс объекта</param>
        /// <returns>Описание отображения</returns>
        public ObjectMappings GetDataMapping(string objectClass)
        {
            // The presence check and all four Adds happen under one lock, so concurrent callers
            // never build the same class twice.
            lock (objectsMappings)
            {
                if (objectsMappings.Contains(objectClass))
                    return (ObjectMappings)objectsMappings[objectClass];

                // Collects the class's own mapping and then each ancestor's, walking upward.
                var objMapList = new List<ObjectMapping>();

                string name = objectClass;
                var tmpTables = new Hashtable();
                var tmpColumns = new Hashtable();
                var tmpColumnsWith = new Hashtable();

                // Walks up through ParentName: for class B with parent A this takes B's fields,
                // then A's, and A, being the root, adds UID. Hashtable.Add throws if the same
                // field name appears at two levels of the chain.
                while (true)
                {
                    if (objectsMapping.Contains(name))
                    {
                        var omap = (ObjectMapping) objectsMapping[name];
                        name = omap.ParentName;
                        objMapList.Add(omap);

                        foreach (FieldMapping fmap in omap.FieldsMapping)
                        {
                            tmpTables.Add(fmap.FieldName, omap.TableName);
                            tmpColumns.Add(fmap.FieldName, fmap.ColumnName);
                            tmpColumnsWith.Add(fmap.FieldName, omap.TableName + "." + fmap.ColumnName);
                        }

                        if (name == null)
                        {
                            // UID is added only at the root, mapped to the root's table and the
                            // configured key column.
                            tmpTables.Add("UID", omap.TableName);
                            tmpColumns.Add("UID", KEY_COLUMN);
                            tmpColumnsWith.Add("UID", omap.TableName + "." + KEY_COLUMN);
                            break;
                        }
                    }
                    else
                    {
                        // The message names the missing class, which may be an ancestor rather
                        // than the class that was requested.
                        throw new Exception(string.Format("Для класса {0} не определён data mapping.", name));
                    }
                }

                // Reversed so the array runs from root to leaf, e.g. [A, B] for B extending A.
                objMapList.Reverse();

                ObjectMappings mapping = new ObjectMappings(objMapList.ToArray());
                // The four dictionaries are filled together, so a class present in one is present
                // in all.
                objectsMappings.Add(objectClass, mapping);
                objectFieldTables.Add(objectClass, tmpTables);
                objectFieldColumns.Add(objectClass, tmpColumns);
                objectFieldColumnsWithTableName.Add(objectClass, tmpColumnsWith);

                return mapping;
            }
        }

        /// <summary>
        /// Returns null for an unknown field, but throws when the class has no entry, meaning
        /// GetDataMapping has not processed it.
        /// </summary>
        public string GetTableForField(string objectClass, string fieldName)
        {
            if (objectFieldTables.Contains(objectClass))
            {
                var fieldTables = (Hashtable) objectFieldTables[objectClass];
                if (fieldTables.Contains(fieldName))
                    return (string) fieldTables[fieldName];

                return null;
            }
            else
              throw new NotImplementedException("Cбор связки 'поле - таблица' не реализован.");
        }

        /// <summary>
        /// Returns "Table.Column" text, e.g. "Orders.OrderDate"; throws for an unknown class and
        /// for an unknown field alike.
        /// </summary>
        public string GetColumnForFieldWithTableName(string objectClass, string fieldName)
        {
            if (objectFieldColumnsWithTableName.Contains(objectClass))
            {
                var fieldTables = (Hashtable)objectFieldColumnsWithTableName[objectClass];
                if (fieldTables.Contains(fieldName))
                    return (string)fieldTables[fieldName];

                throw new NotImplementedException(objectClass + " не имеет поле " + fieldName);
            }
            else
                throw new NotImplementedException("Cбор связки 'поле - таблица.колонка' не реализован. " + objectClass + "." + fieldName);
        }
        
        /// <summary>
        /// Lists the class names read from XML, in the dictionary's key order.
        /// </summary>
        public string[] GetMappedClassNames()
        {
            string[] classes = new string[objectsMapping.Count];
            objectsMapping.Keys.CopyTo(classes, 0);
            return classes;
        }
        /// <summary>
        /// Same lookup as GetColumnForFieldWithTableName, but returns the bare column name.
        /// </summary>
        public string GetColumnForField(string objectClass, string fieldName)
        {
            if (objectFieldColumns.Contains(objectClass))
            {
                var fieldColumns = (Hashtable)objectFieldColumns[objectClass];
                if (fieldColumns.Contains(fieldName))
                    return (string)fieldColumns[fieldName];

                throw new NotImplementedException(objectClass + " не имеет поле " + fieldName);
            }
            else
                throw new NotImplementedException("Cбор связки 'поле - таблица.колонка' не реализован. " + objectClass + "." + fieldName);
        }

        /// <summary>
        /// Searches only the fields declared on that class itself, not inherited ones, and returns
        /// null when the field is not found there; an unknown class leaves map null and throws a
        /// NullReferenceException.
        /// </summary>
        public Type GetFieldType(string objectClass, String fieldName)
        {
            ObjectMapping map = (ObjectMapping)objectsMapping[objectClass];
            var q = map.FieldsMapping.OfType<FieldMapping>().Where(q1 => q1.FieldName == fieldName).FirstOrDefault();
            return q != null ? q.FieldType : null;
        }

        /// <summary>
        /// Short type names accepted in the fieldType attribute; keys are lower case to match the
        /// ToLower lookup below.
        /// </summary>
        public static IReadOnlyDictionary<string,Type> defaultFieldTypeMapping= new Dictionary<string, Type>()
        {
            {"string" , typeof(System.String)},
            {"char" , typeof(System.Char)},
            {"bool" , typeof(System.Boolean)},
            {"byte" , typeof(System.Byte)},
            {"long" , typeof(System.Int64)},
            {"int" , typeof(System.Int32)},
            {"short" , typeof(System.Int16)},
            {"float" , typeof(System.Single)},
            {"double" , typeof(System.Double)},
            {"decimal" , typeof(System.Decimal)},
            {"datetime" , typeof(System.DateTime)},
            {"timespan" , typeof(System.TimeSpan)},
            {"guid" , typeof(System.Guid)},
        };
        
        /// <summary>
        /// Short names match regardless of case, e.g. "DateTime" gives System.DateTime; any other
        /// text is resolved with Type.GetType, ignoring case, and throws if no type is found. Blank
        /// input gives null.
        /// </summary>
        public Type GetFieldTypeMapping(string fieldTypeString)
        {
            if (String.IsNullOrWhiteSpace(fieldTypeString))
                return null;

            if (defaultFieldTypeMapping.ContainsKey(fieldTypeString.ToLower()))
            {
                return defaultFieldTypeMapping[fieldTypeString.ToLower()];
            }

            return Type.GetType(fieldTypeString, throwOnError: true, ignoreCase: true);
        }
    }
}
