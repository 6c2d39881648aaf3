/*
 * Supplies optional principal and transaction Guids that the id enrichers add to log events.
 */
using System;

namespace EVROLIN.Serilog
{
	public interface ILoggerEnrichersDataService
	{
		Guid? GetPrincipalCurrentId();
		Guid? GetTransactionId();
	}
}
