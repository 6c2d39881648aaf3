namespace VelvaVel.Data.Persistence.SQLServer {
	/// <summary>
	/// Класс для формирования SQL-запросов
	/// </summary>
	internal class BaseJoinBuilder {

		/// <summary>
		/// Запрос для секции SELECT в выборках
		/// </summary>
		protected internal string SelectSection {
			get;
			protected set;
		}

		/// <summary>
		/// Запрос для секции FROM в выборках
		/// </summary>
		protected internal string FromSection {
			get;
			protected set;
		}

		/// <summary>
		/// Запрос, для которого строим данные
		/// </summary>
		protected internal IQuery Query {
			get;
			protected set;
		}

		/// <summary>
		/// Синтезатор
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		internal static BaseJoinBuilder Build(IQuery query) {
			// Callers must handle a null result for query types not listed below.
			BaseJoinBuilder jb = null;

			// Dispatch is by exact class name, so a subclass of a join query, or the root Query,
			// returns null.
			switch(query.GetType().Name){
				case "JoinQuery":
					jb = new JoinBuilder(query as Query.JoinQuery);
                    break;
				case "LeftJoinQuery":
					jb = new LeftJoinBuilder(query as Query.LeftJoinQuery);
                    break;
				case "InnerJoinQuery":
					jb = new InnerJoinBuilder(query as Query.InnerJoinQuery);
                    break;
			}

			return jb;
		}

		/// <summary>
		/// Создает экземпляр типа BaseJoinBuilder
		/// </summary>
		public BaseJoinBuilder() {}
	}
}
