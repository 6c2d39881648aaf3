/*
 * Carries one negotiator step of a route: its id, member, period with a unit string, and its
 * order, all set together through the only constructor.
 */
using System;

namespace EVROLIN.Bus.Messages.Triggers.Negotiations
{
	/// <summary>
	/// DTO для согласующего по маршруту.
	/// </summary>
	public class RouteNegotiatorTriggerDto
	{
		public Guid Id { get; set; }
		public Guid MemberId { get; set; }
		public int Period { get; set; }
		public string PeriodUnits { get; set; }
		public int Order { get; set; }

		public RouteNegotiatorTriggerDto(
			Guid id,
			Guid memberId,
			int period,
			string periodUnits,
			int order)
		{
			Id = id;
			MemberId = memberId;
			Period = period;
			PeriodUnits = periodUnits;
			Order = order;
		}
	}
}
