namespace VelvaVel.Data.Persistence.SQLServer {
	/// <summary>
	/// Класс для формирования SQL-запросов
	/// </summary>
	internal class InnerJoinBuilder : BaseJoinBuilder {

		/// <summary>
		/// Only stores the query; the SELECT and FROM sections stay unset here.
		/// </summary>
		internal InnerJoinBuilder(Query.InnerJoinQuery query) {
			this.Query = query;
		}
	}
}
