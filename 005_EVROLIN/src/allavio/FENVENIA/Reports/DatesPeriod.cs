using System;

namespace allavio.FENVENIA.Reports
{
	/// <summary>
	/// Period bounds are inclusive: most computed periods end one tick before the next period
	/// starts.
	/// </summary>
	public class DatesPeriod
	{
		/// <summary>
		/// A new instance on every call, so callers may modify the result without affecting others;
		/// NoLimits is set only here.
		/// </summary>
		public static DatesPeriod Empty
		{
			get
			{
				return new DatesPeriod()
				{
					StartDate = DateTime.MinValue,
					EndDate = DateTime.MaxValue,
					NoLimits = true
				};
			}
		}

		/// <summary> Начало периода </summary>
		public DateTime StartDate { get; set; }
		/// <summary> Конец периода </summary>
		public DateTime EndDate { get; set; }
		/// <summary> Период не ограничен определенными датами </summary>
		public bool NoLimits { get; set; } 
	}
}
