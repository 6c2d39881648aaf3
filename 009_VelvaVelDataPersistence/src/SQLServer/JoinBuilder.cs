namespace VelvaVel.Data.Persistence.SQLServer {
	/// <summary>
	/// Класс для формирования SQL-запросов
	/// </summary>
	internal class JoinBuilder : BaseJoinBuilder {

		/// <summary>
		/// Only stores the query.
		/// </summary>
		internal JoinBuilder(Query.JoinQuery query) {
			this.Query = query;
		}
	}
}
