using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace VelvaVel.Data.Persistence.SQLServer {

	/// <summary>
	/// Базовый класс для формирования SQL-запросов
	/// </summary>
	internal abstract class SqlQueryBuilder : IQueryBuilder {
		/// <summary>
		/// Ключевое слово присоединения выборок
		/// </summary>
		internal const string JOIN = " JOIN ";

		/// <summary>
		/// Ключевое слово присоединения выборок типа FROM table INNER JOIN table inner ON (table.field1 = inner.field1 AND table.field2 = inner.field3) и т.д.
		/// </summary>
		internal const string INNER_JOIN = " INNER JOIN ";

		/// <summary>
		/// Ключевое слово присоединения выборок типа FROM table1 LEFT OUTER JOIN table2 ON (table1.field1 = table2.field2 AND table1.field3 = table2.field5) и т.д.
		/// </summary>
		internal const string LEFT_JOIN = " LEFT OUTER JOIN ";

		/// <summary>
		/// Имя флага, определяющего, что объект logic-удаленный.
		/// </summary>
		internal const string DELETED = " [deleted] ";

		/// <summary>
		/// Создает sql-запрос на выборку объекта указанного класса на основании uid объекта
		/// </summary>
		/// <param name="objectType">Тип объекта, который требуется выбрать</param>
		/// <param name="objectID">Уникальный идентификатор объекта</param>
		/// <param name="queryParams">Параметры используемые в запросе</param>
		/// <returns>Sql-строка с запросом</returns>
		abstract public string BuildSelectQuery(System.Type objectType, string objectID, ref Dictionary<string, string> queryParams);

		/// <summary>
		/// Создает sql-запрос на выборку объектов указанного класса
		/// </summary>
		/// <param name="query">Описатель запроса</param>
		/// <param name="filter">Набор условий для отбора нужных объектов</param>
		/// <param name="sort">Набор определений сортировки</param>
		/// <param name="queryParams">Параметры используемые в запросе</param>
		/// <returns>Sql-строка с запросом</returns>
		abstract public string BuildSelectQuery(IQuery query, IFilter filter, ISort[] sort, ref Dictionary<string, string> queryParams);

        /// <summary>
        /// Создает sql-запрос на вставку объектов указанного объекта в БД
        /// </summary>
        /// <param name="objectType">Тип объектов, которые требуется вставить</param>
        /// <returns>Sql-строка с запросом</returns>
		public string BuildInsertQuery(System.Type objectType) {
			ObjectMapping[] maps = DataMapping.Current.GetDataMapping(objectType.FullName).Mappings;
			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < maps.Length; i++) {
				ObjectMapping map = maps[i];
				ArrayList curFieldsMapping = map.FieldsMapping;

				sb.Append("INSERT INTO dbo.");
				sb.Append(map.TableName);
				sb.Append(" (");
				// Every table row carries the key column, so all mapped tables of an object share
				// one key value.
				sb.Append(DataMapping.KEY_COLUMN);

				StringBuilder valueList = new StringBuilder();

				// Если в PersistenceConfig указано, что нужно поддерживать "мягкое" удаление, надо добавить поле Deleted.
				if (PersistenceConfig.Current.SoftDelete) {
					// The Deleted flag is written only into the first table, the same table that
					// soft delete later marks.
					if (i == 0) {
						// Надо проверить, что поле Deleted отсутствует в curFieldsMapping.
						bool addDeleted = true;
						foreach (FieldMapping fm in curFieldsMapping) {
							// An explicit Deleted mapping takes precedence, so the column is not
							// listed twice.
							if (fm.ColumnName == "Deleted")
								addDeleted = false;
						}

						if (addDeleted) {
							sb.Append(", ");
							sb.Append(DELETED);

							valueList.Append(", 0");
						}
					}
				}

				foreach (FieldMapping fieldMapping in curFieldsMapping) {
					if (fieldMapping.ColumnName == null)
						continue;

					sb.Append(", ");
					StringBuilderHelper.AppendWithEmbrace(sb, fieldMapping.ColumnName);

					// Parameter names take the form @Table_Column, so the same column name in two
					// tables does not clash.
					valueList.Append(", @");
					valueList.Append(map.TableName);
					valueList.Append("_");
					valueList.Append(fieldMapping.ColumnName);
				}

				sb.Append(") VALUES (");
				sb.Append("@");
				sb.Append(map.TableName);
				sb.Append("_");
				sb.Append(DataMapping.KEY_COLUMN);
				sb.Append(valueList.ToString());
				sb.Append(") ");
			}

			return sb.ToString();
		}

		/// <summary>
		/// Создает sql-запрос на обновление объекта
		/// </summary>
		/// <param name="objectType">Тип объекта, который требуется обновить</param>
		/// <param name="obj">Объект, который требуется обновить</param>
		/// <param name="updatedFields">Множество измененных полей (которые будут обновлены в БД)</param>
		/// <returns>Sql-строка с запросом</returns>
		public string BuildUpdateQuery(System.Type objectType, PersistentObject obj, ref List<string> updatedFields) {
			ObjectMapping[] maps = DataMapping.Current.GetDataMapping(objectType.FullName).Mappings;
			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < maps.Length; i++) {
				ObjectMapping map = maps[i];
				ArrayList curFieldsMapping = map.FieldsMapping;

				StringBuilder sbMapQuery = new StringBuilder();

				sbMapQuery.Append("UPDATE dbo.");
				sbMapQuery.Append(map.TableName);
				sbMapQuery.Append(" SET");

				bool first = true;

				// Если изменений в полях данной таблицы нет, то запрос для нее не добавляется.
				bool hasUpdates = false;

				// A table with no field mappings adds nothing, even though its UPDATE header has
				// already been built.
				if (curFieldsMapping.Count > 0) {
					foreach (FieldMapping fieldMapping in curFieldsMapping) {
						if (fieldMapping.ColumnName == null)
							continue;

						if (!obj.IsChanged(fieldMapping.FieldName))
							continue;

						hasUpdates = true;

						// Field names are appended as they are found, so callers learn which
						// parameters to bind; the list is not cleared first.
						updatedFields.Add(fieldMapping.FieldName);

						sbMapQuery.Append(first ? " " : ", ");
						StringBuilderHelper.AppendWithEmbrace(sbMapQuery, fieldMapping.ColumnName);
						sbMapQuery.Append(" = @");
						sbMapQuery.Append(map.TableName);
						sbMapQuery.Append("_");
						sbMapQuery.Append(fieldMapping.ColumnName);
						first = false;
					}

					sbMapQuery.Append(" WHERE ");
					sbMapQuery.Append(DataMapping.KEY_COLUMN);
					sbMapQuery.Append(" = @");
					sbMapQuery.Append(map.TableName);
					sbMapQuery.Append("_");
					sbMapQuery.Append(DataMapping.KEY_COLUMN);
					sbMapQuery.Append(" ");
				}

				if (hasUpdates)
					sb.Append(sbMapQuery.ToString());
			}

			return sb.ToString();
		}

		/// <summary>
		/// Создает sql-запрос на удаление объекта
		/// </summary>
		/// <param name="objectType">Тип объекта, который требуется удалить</param>
		/// <returns>Sql-строка с запросом</returns>
		public string BuildDeleteQuery(System.Type objectType) {
			ObjectMapping[] maps = DataMapping.Current.GetDataMapping(objectType.FullName).Mappings;
			StringBuilder sb = new StringBuilder();

			if (!PersistenceConfig.Current.SoftDelete) {
				// Rows are deleted from the last mapping back to the first, the reverse of insert
				// order.
				for (int i = maps.Length - 1; i >= 0; i--) {
					ObjectMapping map = maps[i];

					sb.Append(" DELETE FROM dbo.");
					sb.Append(map.TableName);
					sb.Append(" WHERE ");
					sb.Append(DataMapping.KEY_COLUMN);
					sb.Append(" = @");
					// The delete uses the plain @KEY_COLUMN parameter, not the table-prefixed one
					// that insert and update use.
					sb.Append(DataMapping.KEY_COLUMN);
				}
			} else {
				// Если мягкое удаление (soft), то помечаем удаленной только запись в первой таблице.
				sb.Append(" UPDATE dbo.");
				sb.Append(maps[0].TableName);
				sb.Append(" SET ");
				sb.Append(DELETED);
				sb.Append(" = 1");

				sb.Append(" WHERE ");
				sb.Append(DataMapping.KEY_COLUMN);
				sb.Append(" = @");
				sb.Append(DataMapping.KEY_COLUMN);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Формирует строку TOP из объекта запроса.
		/// </summary>
		/// <param name="query">Описание запроса к БД.</param>
		/// <returns>SQL-подобная строка, которую нужно добавить как "TOP x[ WITH TIES]" в любое законченное выражение типа SELECT.</returns>
		protected string buildTopSql(IQuery query) {
			if (query.Top <= 0)
				return "";
			StringBuilder top = new StringBuilder(" TOP ");
			top.Append(query.Top.ToString());
			top.Append(" ");
			// WITH TIES only takes effect together with an ORDER BY in the same SELECT.
			if (query.TopTies)
				top.Append("WITH TIES ");
			return top.ToString();
		}
	}
}
