namespace VelvaVel.Data.Persistence.SQLServer {
	/// <summary>
	/// Класс для формирования SQL-запросов
	/// </summary>
	internal class LeftJoinBuilder : BaseJoinBuilder {

		/// <summary>
		/// Only stores the query.
		/// </summary>
		internal LeftJoinBuilder(Query.LeftJoinQuery query) {
			this.Query = query;
		}
	}
}
