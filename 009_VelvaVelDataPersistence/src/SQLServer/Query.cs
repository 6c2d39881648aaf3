using System;
using System.Collections;

namespace VelvaVel.Data.Persistence.SQLServer {
	/// <summary>
	/// Запрос к источнику данных
	/// </summary>
	internal class Query : IQuery {

		protected Query() { }

		/// <summary>
		/// Создает экземпляр типа Query на основе указанного типа
		/// </summary>
		/// <param name="objectType">Тип объектов, по которому будет осуществлен запрос к источнику</param>
		protected Query(System.Type objectType) {
			ObjectType = objectType;
		}

		internal class BaseJoinQuery : Query, IBaseJoinQuery {

			protected IQuery parentQuery;
			protected string fKey;
			protected string pKey;

			public IQuery ParentQuery {
				get {
					return parentQuery;
				}
			}

			/// <summary>
			/// Имя колонки БД объекта, содержащая UID объекта для JOIN
			/// </summary>
			public string FKey {
				get {
					return fKey;
				}
			}

			/// <summary>
			/// Имя колонки объекта, используемое в качестве ключа в JOIN
			/// </summary>
			public string PKey {
				get {
					return pKey;
				}
			}

			/// <summary>
			/// Префикс, который нужно добавить к полю для определения его в выходном наборе запросов типа InnerJoin.
			/// </summary>
			public string FieldPrefix {
				get {
					// Nested inner joins chain prefixes with dots; for example a parent prefix
					// "Owner" and FKey "Address" give "Owner.Address".
					if (parentQuery is IInnerJoinQuery) {
						return (parentQuery as IInnerJoinQuery).FieldPrefix + "." + FKey;
					}
					
					return FKey;
				}
			}

			/// <summary>
			/// Динамический список уже существующих алиасов
			/// </summary>
			public override ArrayList AllTableAlias {
				get {
					// Join queries share the root query's alias list, so aliases stay unique
					// across the whole statement; the parent must be a Query.
					return (ParentQuery as Query).AllTableAlias;
				}
			}

			/// <summary>
			/// ObjectType is set last: its setter reads AllTableAlias, which needs parentQuery to
			/// be assigned already.
			/// </summary>
			internal BaseJoinQuery(System.Type objectType, string fKey, string pKey, IQuery parentQuery) {
				this.fKey = fKey;
				this.pKey = pKey;
				this.parentQuery = parentQuery;
				ObjectType = objectType;
			}
		}

		internal class JoinQuery : BaseJoinQuery, IJoinQuery {
			
			internal JoinQuery(System.Type objectType, string fKey, string pKey, IQuery parentQuery) : base(objectType, fKey, pKey, parentQuery) { }

			/// <summary>
			/// Тип запроса Join не поддерживает вложенные запросы данного типа. Генерирует исключение при обращении.
			/// </summary>
			/// <param name="objectType"></param>
			/// <param name="fKey"></param>
			/// <param name="pKey"></param>
			/// <returns></returns>
			public override IInnerJoinQuery InnerJoin(System.Type objectType, string fKey, string pKey ) {
				// A Join query does not accept nested inner joins; calling this always throws.
				throw new Exception("Тип запроса Join не поддерживает вложенные запросы типа InnerJoin.");
			}
		}
		internal class LeftJoinQuery : BaseJoinQuery, ILeftJoinQuery {

			internal LeftJoinQuery(System.Type objectType, string fKey, string pKey, IQuery parentQuery) : base(objectType, fKey, pKey, parentQuery) { }
		}

		internal class InnerJoinQuery : BaseJoinQuery, IInnerJoinQuery {

			protected string fKey2;
			protected string pKey2;

			public string FKey2 {
				get {
					return fKey2;
				}
			}

			public string PKey2 {
				get {
					return pKey2;
				}
			}

			internal InnerJoinQuery(System.Type objectType, string fKey, string pKey, IQuery parentQuery) : base(objectType, fKey, pKey, parentQuery) { } 

			internal InnerJoinQuery(System.Type objectType, string fKey1, string pKey1, string fKey2, string pKey2, IQuery parentQuery) : base(objectType, fKey1, pKey1, parentQuery) {
				// Both second key names are required for a two-column join.
				if((pKey2 == null) || (fKey2 == null)) {
					throw new ArgumentNullException("Имена полей не могут быть пустыми.");
				}
				this.pKey2 = pKey2;
				this.fKey2 = fKey2;
			}
		}

		/// <summary>
		/// Таблица алиасов, для обеспечения их уникальности
		/// </summary>
		private ArrayList tablesAlias = new ArrayList();

		public virtual ArrayList AllTableAlias {
			get {
				return tablesAlias;
			}
		}

		/// <summary>
		/// Фильтр результирующего набора. Если равен null, то нужно извлечь все объекты.
		/// </summary>
		private IFilter filter;

		/// <summary>
		/// Тип объекта, который нужно найти
		/// </summary>
		private System.Type objectType;

		/// <summary>
		/// Массив, указывающий необходимую сортировку выходного набора
		/// </summary>
		private string[] sort;

		/// <summary>
		/// Устанавливает\возвращает фильтр результирующего набора. Если равен null, то нужно извлечь все объекты.
		/// </summary>
		public IFilter Filter {
			get {
				return filter;
			}
			set {
				filter = value;
			}
		}

		/// <summary>
		/// Устанавливает\возвращает тип объекта, который нужно найти. 
		/// При установке тут же осуществляется:
		/// 1. Поиск основной таблицы запроса (последний элемент в списке маппингов).
		/// 2. Формирование алиаса таблицы для выбранного типа объекта. Имя алиаса - <Имя таблицы><Минимальный уникальный номер>_
		/// </summary>
		public System.Type ObjectType {
			get {
				return objectType;
			}
			set {
				objectType = value;
				// The last mapping is taken as the query's main table; the type must have a
				// mapping, otherwise the lookup fails.
				objectMappings = DataMapping.Current.GetDataMapping(objectType.FullName).Mappings;

				string tableName = objectMappings[objectMappings.Length - 1].TableName;

				// узнаем подходящий номер алиаса
				int index = 1;

				// Picks the smallest free number: with "Doc1" already taken the alias becomes
				// "Doc2_". The stored list holds names without the underscore.
				while (AllTableAlias.Contains(tableName + index.ToString()))
					index++;

				// The trailing underscore separates the alias from the column text that
				// FieldFilter appends to it.
				tableAlias = tableName + index.ToString() + "_";

				AllTableAlias.Add(tableName + index.ToString());
			}
		}

		/// <summary>
		/// Возвращает имя класса типа объекта, который нужно найти
		/// </summary>
		public string ObjectClass {
			get {
				return objectType.FullName;
			}
		}

		private string tableAlias = "";

		/// <summary>
		/// Возвращает алиас таблицы соответствующий типу объекта, который нужно найти.
		/// Имя алиаса - <Имя таблицы><Минимальный уникальный номер>_
		/// </summary>
		public string TableAlias {
			get {
				return tableAlias;
			}
		}

		/// <summary>
		/// Число объектов, которое нужно ограничить в запросе. Если равна нулю, то нужно извлечь все объекты.
		/// </summary>
		public int Top {
			get;
			set;
		}

		/// <summary>
		/// True если указано ограничение только для отсортированного набора
		/// </summary>
		public bool TopTies {
			get;
			set;
		}

		/// <summary>
		/// false если нужно извлечь все объекты удовлетворяющий фильтру, иначе выводится только уникальные значения.
		/// </summary>
		private bool distinct = false;

		/// <summary>
		/// Устанавливает\возвращает признак того, что нужно выводить только уникальные значения.
		/// false если нужно извлечь все объекты удовлетворяющий фильтру, иначе выводится только уникальные значения.
		/// </summary>
		public bool Distinct  {
			get {
				return distinct;
			}
			set {
				distinct = value;
			}
		}

		/// <summary>
		/// Устанавливает\возвращает сортировку выходного набора
		/// </summary>
		public string[] Sort {
			get {
				return sort;
			}
			set {
				sort = value;
			}
		}

		/// <summary>
		/// Возвращает список вложенных запросов типа InnerJoin
		/// </summary>
		private ArrayList innerJoins = new ArrayList();

		/// <summary>
		/// Добавляет в список вложенных запросов типа InnerJoin новый объект.
		/// </summary>
		/// <param name="objectType">Тип объекта, который нужно найти</param>
		/// <param name="fKey">Имя поля из выходного набора для присоединения</param>
		/// <returns>Созданный объект InnerJoinQuery</returns>
		public IInnerJoinQuery InnerJoin(System.Type objectType, string fKey) {
			// The parameterless overloads join on the target's "UID" field.
			return InnerJoin(objectType, fKey, "UID");
		}

		/// <summary>
		/// Добавляет в список вложенных запросов типа InnerJoin новый объект.
		/// </summary>
		/// <param name="objectType">Тип объекта, который нужно найти</param>
		/// <param name="fKey">Имя поля из выходного набора для присоединения</param>
		/// <param name="pKey">Имя поля найденного объекта для присоединения</param>
		/// <returns>Созданный объект InnerJoinQuery</returns>
		public virtual IInnerJoinQuery InnerJoin(System.Type objectType, string fKey, string pKey ) {
			Query.InnerJoinQuery innerJoinquery = new InnerJoinQuery(objectType, fKey, pKey, this);
			
			this.InnerJoins.Add(innerJoinquery);

			return innerJoinquery;
		}
		
		/// <summary>
		/// Добавляет в список вложенных запросов типа InnerJoin новый объект.
		/// </summary>
		/// <param name="objectType">Тип объекта, который нужно найти</param>
		/// <param name="fKey1">Имя первого поля из выходного набора для присоединения</param>
		/// <param name="pKey1">Имя первого поля найденного объекта для присоединения</param>
		/// <param name="fKey2">Имя второго поля из выходного набора для присоединения</param>
		/// <param name="pKey2">Имя второго поля найденного объекта для присоединения</param>
		/// <returns>Созданный объект InnerJoinQuery</returns>
		public virtual IInnerJoinQuery InnerJoin(System.Type objectType, string fKey1, string pKey1, string fKey2, string pKey2 ) {
			Query.InnerJoinQuery innerJoinquery = new InnerJoinQuery(objectType, fKey1, pKey1, fKey2, pKey2, this);
			
			this.InnerJoins.Add(innerJoinquery);
			return innerJoinquery;
		}

		/// <summary>
		/// Возвращает список вложенных запросов типа InnerJoin
		/// </summary>
		public ArrayList InnerJoins {
			get {
				return innerJoins;
			}
			set {
				innerJoins = value;
			}
		}

		/// <summary>
		/// Возвращает список вложенных запросов типа Join
		/// </summary>
		private ArrayList joins = new ArrayList();

		/// <summary>
		/// Добавляет в список вложенных запросов типа Join новый объект.
		/// </summary>
		/// <param name="objectType">Тип объекта, который нужно найти</param>
		/// <param name="fKey">Имя поля из выходного набора для присоединения</param>
		/// <returns>Созданный объект JoinQuery</returns>
		public IJoinQuery Join(System.Type objectType, string fKey) {
			return Join(objectType, fKey, "UID");
		}

		/// <summary>
		/// Добавляет в список вложенных запросов типа Join новый объект.
		/// </summary>
		/// <param name="objectType">Тип объекта, который нужно найти</param>
		/// <param name="fKey">Имя поля из выходного набора для присоединения</param>
		/// <param name="pKey">Имя поля найденного объекта для присоединения</param>
		/// <returns>Созданный объект JoinQuery</returns>
		public IJoinQuery Join(System.Type objectType, string fKey, string pKey) {
			JoinQuery joinQuery = new JoinQuery(objectType, fKey, pKey, this);

			this.Joins.Add(joinQuery);

			return joinQuery;
		}

		/// <summary>
		/// Возвращает список вложенных запросов типа Join
		/// </summary>
		public ArrayList Joins {
			get {
				return joins;
			}
			set {
				joins = value;
			}
		}

		/// <summary>
		/// Возвращает список вложенных запросов типа LeftJoin
		/// </summary>
		private ArrayList leftJoins = new ArrayList();

		/// <summary>
		/// Добавляет в список вложенных запросов типа LeftJoin новый объект.
		/// </summary>
		/// <param name="objectType">Тип объекта, который нужно найти</param>
		/// <param name="fKey">Имя поля из выходного набора для присоединения</param>
		/// <returns>Созданный объект LeftJoinQuery</returns>
		public ILeftJoinQuery LeftJoin(System.Type objectType, string fKey) {
			return LeftJoin(objectType, fKey, "UID");
		}

		/// <summary>
		/// Добавляет в список вложенных запросов типа LeftJoin новый объект.
		/// </summary>
		/// <param name="objectType">Тип объекта, который нужно найти</param>
		/// <param name="fKey">Имя поля из выходного набора для присоединения</param>
		/// <param name="pKey">Имя поля найденного объекта для присоединения</param>
		/// <returns>Созданный объект LeftJoinQuery</returns>
		public ILeftJoinQuery LeftJoin(System.Type objectType, string fKey, string pKey) {
			LeftJoinQuery leftJoinQuery = new LeftJoinQuery(objectType, fKey, pKey, this);

			this.LeftJoins.Add(leftJoinQuery);

			return leftJoinQuery;
		}

		/// <summary>
		/// Возвращает список вложенных запросов типа LeftJoin
		/// </summary>
		public ArrayList LeftJoins {
			get {
				return leftJoins;
			}
			set {
				leftJoins = value;
			}
		}

		/// <summary>
		/// Список реальных маппингов (на таблицы БД) для объекта ObjectType
		/// </summary>
		private ObjectMapping[] objectMappings;

		/// <summary>
		/// Возвращает массив реальных маппингов (на таблицы БД) для объекта ObjectType
		/// </summary>
		public ObjectMapping[] ObjectMappings {
			get {
				return objectMappings;
			}
		}

		/// <summary>
		/// Создает фильтр для поля запроса\значения
		/// </summary>
		/// <param name="fieldName">Имя поля</param>
		/// <param name="value">Значение (константное)</param>
		/// <param name="filterOperation">Знак операции</param>
		/// <returns></returns>
		public IFilter NewFilter(string fieldName, string value, FilterOp filterOperation) {
			// The value goes through ValueExpression, which handles the null and LIKE rules in
			// FieldFilter.
			return NewExpressionFilter(fieldName, new ValueExpression { FieldName = fieldName, Value = value }, filterOperation);
		}

		/// <summary>
		/// Создает фильтр поля по выражению
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="expression"></param>
		/// <param name="filterOperation"></param>
		/// <returns></returns>
		public IFilter NewExpressionFilter(string fieldName, IExpression expression, FilterOp filterOperation) {
			return new FieldFilter(fieldName, expression, filterOperation, this);
		}

		/// <summary>
		/// Создает фильтр для поля запроса, сравнивающий длину указанного поля с заданным значением
		/// </summary>
		/// <param name="fieldName">Имя поля</param>
		/// <param name="value">Длина</param>
		/// <param name="filterOperation">Знак операции</param>
		/// <returns></returns>
		public IFilter NewLengthFilter(string fieldName, int value, FilterOp filterOperation) {
			// The length is an int turned into a constant, so no user text reaches the SQL here.
			return new LengthFilter(fieldName, new ConstExpression { ConstValue = value.ToString() }, filterOperation, this);		// ConstExpression гарантирует отсутствие
		}																										// Sql-инъекции, т.к. интервенции не будет.

		/// <summary>
		/// Создает объект сортировки для поля запроса
		/// </summary>
		/// <param name="fieldName">Имя поля</param>
		/// <param name="ascending">Направление сортировки по возрастанию, иначе по убыванию </param>
		/// <returns></returns>
		public ISort NewSort(string fieldName, bool ascending) {
			return new Sort(this, fieldName, ascending);
		}

		/// <summary>
		/// Создает экземпляр класса, реализующего интерфейс IQuery
		/// </summary>
		/// <param name="objectType">Тип объекта, который нужно найти</param>
		/// <returns>Созданный объект Query</returns>
		internal static IQuery New(System.Type objectType) {
			return New(objectType, 0);
		}

		/// <summary>
		/// Создает экземпляр класса, реализующего интерфейс IQuery
		/// </summary>
		/// <param name="objectType">Тип объекта, который нужно найти</param>
		/// <param name="top">Число объектов, которое нужно ограничить в запросе. 
		/// Если равна нулю, то нужно извлечь все объекты.</param>
		/// <returns>Созданный объект Query</returns>
		internal static IQuery New(System.Type objectType, int top) {
			// The constructor sets ObjectType, which reserves an alias in this query's own list
			// before Top is applied.
			Query query = new Query(objectType);
			query.Top = top;

			return query;
		}
	}
}
