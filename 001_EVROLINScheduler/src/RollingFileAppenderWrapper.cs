/*
 * Writes each log event, rendered by the layout, to the console before appending it to the rolling
 * file.
 */
using log4net.Appender;
using log4net.Core;
using System;
using System.Linq;

namespace EVROLIN.Scheduler
{
    public class RollingFileAppenderWrapper : RollingFileAppender
    {
        protected override void Append(LoggingEvent loggingEvent)
        {
            Console.Write(RenderLoggingEvent(loggingEvent));
            base.Append(loggingEvent);
        }
    }
}
