/*
 * Interface implemented by SerilogLoggerFactory; it declares no members.
 */
using Microsoft.Practices.Unity;

namespace EVROLIN.Serilog
{
	public interface ISerilogLoggerFactory
	{
	}
}
