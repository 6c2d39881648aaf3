using System;
using System.Collections.Generic;
using System.Text;

namespace VelvaVel.Data.Persistence.SQLServer
{
	/// <summary>
	/// Фильтр сравнения указанного поля объекта одного типа с константным значением
	/// </summary>
	internal class FieldFilter : IFilter
	{
		/// <summary>
		/// Имя сравниваемого поля объекта
		/// </summary>
		public string Field { get; protected set; }

		/// <summary>
		/// Выражение
		/// </summary>
		private IExpression expression;
		
		/// <summary>
		/// Операция сравнения
		/// </summary>
		private FilterOp filterOperation;

		/// <summary>
		/// Запрос по которому построен фильтр.
		/// </summary>
		public IQuery Query { get; set; }

		/// <summary>
		/// Создает экземпляр типа FieldFilter на основе указанных имени поля объекта,
		/// константного значения и операции сравнения
		/// </summary>
		/// <param name="field">Имя поля объекта</param>
		/// <param name="expression">Выражение</param>
		/// <param name="filterOperation">Операция сравнения</param>
		internal FieldFilter(string field, IExpression expression, FilterOp filterOperation, IQuery query) {
			this.Field = field;
			this.expression = expression;
			this.filterOperation = filterOperation;
			this.Query = query;
		}
		//---------------------------------------------------------------------------------------------

		/// <summary>
		/// Формирует строку фильтра для запроса (where-часть sql-запроса)
		/// </summary>
		/// <returns>Слово WHERE и следующая за ним строка фильтра</returns>
		public string BuildSqlFilter(Dictionary<string, string> queryParams) {
			DataMapping dataMapping = DataMapping.Current;

			ValueExpression valueExpr = expression as ValueExpression;

			StringBuilder filterCondition = new StringBuilder("(");

			// The column text includes the query's table alias, so the filter is only valid inside
			// the statement that declares that alias.
			string columnText = GetColumnText(dataMapping);

			if (filterOperation == FilterOp.Like)
			{
				// A fresh GUID-based name keeps parameters unique when one dictionary collects the
				// parameters of many filters; Add would throw on a duplicate key.
				string paramName = "X" + Guid.NewGuid().ToString().Replace("-", "");
				// LIKE needs a plain value to build its patterns, so any other expression and a
				// null value are rejected.
				if (valueExpr == null)
					throw new InvalidOperationException("Операция сравнения 'LIKE' не допустима с выражением.");
				if (valueExpr.Value == null)
					throw new InvalidOperationException("Операция сравнения 'LIKE' не допустима с пустым значением.");
				string paramName2 = paramName + "1";
				string paramName3 = paramName + "2";
				// Three patterns: value at the end, value anywhere, value at the start. For value
				// "ab" the parameters hold "%ab", "%ab%" and "ab%".
				queryParams.Add(paramName, "%" + valueExpr.Value);
				queryParams.Add(paramName2, "%" + valueExpr.Value + "%");
				queryParams.Add(paramName3, valueExpr.Value + "%");
				string fmt = "({0} LIKE @{1})";
				filterCondition.AppendFormat(fmt, columnText, paramName);
				filterCondition.Append(" OR ");
				filterCondition.AppendFormat(fmt, columnText, paramName2);
				filterCondition.Append(" OR ");
				filterCondition.AppendFormat(fmt, columnText, paramName3);
			}
			else
			{
				// An expression that is not a ValueExpression leaves isNullValue false, so it
				// always goes through BuildSqlExpression.
				filterCondition.Append(columnText);

				bool isNullValue = false;
				if (valueExpr != null)
				{ 
					// Key fields treat an empty string the same as null, so an empty key compares
					// with IS NULL; other fields use IS NULL only for a null value.
					if (dataMapping.GetDataMapping(Query.ObjectClass).NativeUIDs.Contains(Field))
						isNullValue = String.IsNullOrEmpty(valueExpr.Value); // Если ключевое поле, то сравниваем с учетом пустой строки.
					else
						isNullValue = valueExpr.Value == null;
				}

				// A null value maps to IS NULL or IS NOT NULL for equality, while ordering
				// comparisons with null throw instead of producing SQL.
				switch (filterOperation)
				{
					case FilterOp.Equal:
						if (!isNullValue)
						{
							filterCondition.Append(" = ");
							filterCondition.Append(expression.BuildSqlExpression(queryParams));
						}
						else
							filterCondition.Append(" IS NULL ");
						break;
					case FilterOp.NotEqual:
						if (!isNullValue)
						{
							filterCondition.Append(" <> ");
							filterCondition.Append(expression.BuildSqlExpression(queryParams));
						}
						else
							filterCondition.Append(" IS NOT NULL ");
						break;
					case FilterOp.Greater:
						if (!isNullValue)
						{
							filterCondition.Append(" > ");
							filterCondition.Append(expression.BuildSqlExpression(queryParams));
						}
						else
							throw new ArgumentNullException("Операция сравнения '>' не допустима с пустым значением.");
						break;
					case FilterOp.Less:
						if (!isNullValue)
						{
							filterCondition.Append(" < ");
							filterCondition.Append(expression.BuildSqlExpression(queryParams));
						}
						else
							throw new ArgumentNullException("Операция сравнения '<' не допустима с пустым значением.");
						break;
					case FilterOp.GreaterOrEqual:
						if (!isNullValue)
						{
							filterCondition.Append(" >= ");
							filterCondition.Append(expression.BuildSqlExpression(queryParams));
						}
						else
							throw new ArgumentNullException("Операция сравнения '>=' не допустима с пустым значением.");
						break;
					case FilterOp.LessOrEqual:
						if (!isNullValue)
						{
							filterCondition.Append(" <= ");
							filterCondition.Append(expression.BuildSqlExpression(queryParams));
						}
						else
							throw new ArgumentNullException("Операция сравнения '<=' не допустима с пустым значением.");
						break;
					default:
						throw new ArgumentException(filterOperation.ToString() + " не поддерживается.");
				}
			}

			filterCondition.Append(")");

			return filterCondition.ToString();
		}

		/// <summary>
		/// Alias prefix followed by the mapped column name; subclasses wrap this text, as
		/// LengthFilter does with LEN.
		/// </summary>
		protected virtual string GetColumnText(DataMapping dataMapping) {
			StringBuilder columnText = new StringBuilder(this.Query.TableAlias);
			columnText.Append(dataMapping.GetColumnForFieldWithTableName(Query.ObjectClass, Field));
			return columnText.ToString();
		}
	}

	/// <summary>
	/// Фильтр, проверяющий длину указанного поля
	/// </summary>
	internal class LengthFilter : FieldFilter {
		internal LengthFilter(string field, IExpression expression, FilterOp filterOperation, IQuery query)
			: base(field, expression, filterOperation, query) { }

		protected override string GetColumnText(DataMapping dataMapping) {
			StringBuilder columnText = new StringBuilder(this.Query.TableAlias);
			columnText.Append(dataMapping.GetColumnForFieldWithTableName(this.Query.ObjectClass, Field));

			StringBuilder lengthFun = new StringBuilder();

			// The comparison applies to the character count, for example LEN(alias_column) > 5 for
			// a length of 5.
			lengthFun.AppendFormat("LEN({0})", columnText.ToString());
			return lengthFun.ToString();
		}

	}

	/// <summary>
	/// Фильтр, объединяющий два других фильтра с помощью бинарных операций (И, ИЛИ)
	/// </summary>
	internal class CombinationFilter : IFilterList {
		/// <summary>
		/// Объединяемый фильтр
		/// </summary>
		private IFilter filter1;
		
		/// <summary>
		/// Объединяемый фильтр
		/// </summary>
		private IFilter filter2;
		
		/// <summary>
		/// Операция объединения
		/// </summary>
		private FilterOp filterOperation;
		//---------------------------------------------------------------------------------------------
		/// <summary>
		/// Создает экземпляр типа CombinationFilter на основе указанных фильтров и операции объединения
		/// </summary>
		/// <param name="filter1">Объединяемый фильтр</param>
		/// <param name="filter2">Объединяемый фильтр</param>
		/// <param name="filterOperation">Операция объединения</param>
		internal CombinationFilter(IFilter filter1, IFilter filter2, FilterOp filterOperation) {
			this.filter1 = filter1;
			this.filter2 = filter2;

			this.filterOperation = filterOperation;
		}
		//---------------------------------------------------------------------------------------------
		public IQuery Query {
			get {
				return null;
			}
			set {
				// не используется
			}
		}

		/// <summary>
		/// Формирует строку фильтра для запроса (where-часть sql-запроса)
		/// </summary> 
		/// <returns>Слово WHERE и следующая за ним строка фильтра</returns>
		public string BuildSqlFilter(Dictionary<string, string> queryParams) {
			// The extra parentheses keep the combined condition a single operand when it is nested
			// inside another AND or OR.
			StringBuilder filterCondition = new StringBuilder("(");

			filterCondition.Append(filter1.BuildSqlFilter(queryParams));

			// программно меняем бинарную операции объединения на соответствующие ключевые слова SQL
			switch (filterOperation) {
				case FilterOp.And:
					filterCondition.AppendLine();
					filterCondition.Append(" AND ");
					filterCondition.AppendLine();
					break;
				case FilterOp.Or:
					filterCondition.AppendLine();
					filterCondition.Append(" OR ");
					filterCondition.AppendLine();
					break;
				default:
					throw new ArgumentException(filterOperation.ToString() + " не поддерживается.");
			}

			// The second filter is built after the first, so parameters are added to queryParams
			// in that order.
			filterCondition.Append(filter2.BuildSqlFilter(queryParams));

			filterCondition.Append(")");

			return filterCondition.ToString();
		}
		//---------------------------------------------------------------------------------------------

		public void AddFilter(IFilter filter) {
			// Exactly two filters are fixed at construction, so filters cannot be added later.
			throw new NotSupportedException();
		}

		public IFilter[] SubFilters() {
			IFilter[] result = { filter1, filter2 };

			return result;
		}

	}

	/// <summary>
	/// Фильтр, объединяющий множество других фильтров с помощью бинарных операций (И, ИЛИ)
	/// </summary>
	internal class CombinationListFilter : IFilterList {
		/// <summary>
		/// Список условий для объединения с помощью бинарной операции
		/// </summary>
		private System.Collections.ArrayList filters;
		
		/// <summary>
		/// Операция объединения
		/// </summary>
		private FilterOp filterOperation;
		//---------------------------------------------------------------------------------------------
		/// <summary>
		/// Создает экземпляр типа CombinationListFilter на основе указанных списка фильтров и операции объединения
		/// </summary>
		/// <param name="filters">Список фильтров</param>
		/// <param name="filterOperation">Операция объединения</param>
		internal CombinationListFilter(IFilter[] filters, FilterOp filterOperation) {
			this.filters = new System.Collections.ArrayList();

			foreach (IFilter filter in filters) {
				AddFilter(filter);
			}
			this.filterOperation = filterOperation;
		}
		//---------------------------------------------------------------------------------------------
		public IQuery Query {
			get {
				return null;
			}
			set {
				// не используется
			}
		}
		public void AddFilter(IFilter filter) {
			// Null filters are dropped, so the constructor accepts arrays with gaps.
			if (filter == null) {
				return;
			}
			filters.Add(filter);
		}

		public IFilter[] SubFilters() {
			IFilter[] result = new IFilter[filters.Count];
			for (int i = 0; i < filters.Count; i++) {
				result[i] = (IFilter)filters[i];
			}

			return result;
		}

		/// <summary>
		/// Формирует строку фильтра для запроса с операторами "И", "ИЛИ" (where-часть sql-запроса)
		/// </summary>
		/// <returns>Слово WHERE и следующая за ним строка фильтра</returns>
		public string BuildSqlFilter(Dictionary<string, string> queryParams) {
			StringBuilder filterCondition = new StringBuilder();
			// Unlike CombinationFilter, an unknown operation does not throw in this class.
			filterCondition.Append("(");
			for (int i = 0; i < filters.Count; i++) {
				IFilter filter = (IFilter)filters[i];
				filterCondition.Append(filter.BuildSqlFilter(queryParams));

				// An operation other than And or Or is silently ignored here, leaving conditions
				// with no joining keyword. With no filters the result is "()".
				if (i < filters.Count - 1) {
					// программно меняем бинарную операции объединения на соответствующие ключевые слова SQL

					switch (filterOperation) {
						case FilterOp.And:
							filterCondition.AppendLine();
							filterCondition.Append(" AND ");
							filterCondition.AppendLine();
							break;
						case FilterOp.Or:
							filterCondition.AppendLine();
							filterCondition.Append(" OR ");
							filterCondition.AppendLine();
							break;
					}
				}
			}
			filterCondition.Append(")");

			return filterCondition.ToString();
		}
	}
}
