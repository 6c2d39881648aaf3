/*
 * log4net pattern layout that writes a detailed exception dump after the normal pattern output
 * whenever the event carries an exception. The dump lists message, stack trace and source. It then
 * recurses into a ReflectionTypeLoadException's loader exceptions, adds a FileNotFoundException's
 * fusion log, and follows the inner-exception chain.
 */
namespace EVROLIN.App.Log
{
    using System;
    using System.Text;

    using log4net.Core;
    using log4net.Layout;
    using System.IO;
    using System.Reflection;

    public class TextFilePatternLayout : PatternLayout
    {
        public override void Format(TextWriter writer, LoggingEvent loggingEvent)
        {
            // The base pattern is written first, so the dump always follows the usual log line.
            base.Format(writer, loggingEvent);
            if (loggingEvent.ExceptionObject != null)
            {
                writer.WriteLine("Exception details:");
                writer.WriteLine(GetExceptionText(loggingEvent.ExceptionObject));
            }
        }

        private static string GetExceptionText(Exception exception)
        {
            var exceptionText = new StringBuilder();
            exceptionText.AppendLine("Message:");
            exceptionText.AppendLine(exception.Message);
            exceptionText.AppendLine("StackTrace:");
            exceptionText.AppendLine(exception.StackTrace);
            exceptionText.AppendLine("Source:");
            exceptionText.AppendLine(exception.Source);

            var reflectionTypeLoadException = exception as ReflectionTypeLoadException;

            if (reflectionTypeLoadException != null)
            {
                exceptionText.AppendLine("Loader exceptions:");
                foreach (Exception loaderException in reflectionTypeLoadException.LoaderExceptions)
                {
                    // Null entries are skipped.
                    if (loaderException != null)
                    {
                        // Nested dumps are not indented, so only the headings mark where each
                        // nested section begins.
                        exceptionText.AppendLine(GetExceptionText(loaderException));
                    }
                }
            }

            var fileNotFoundException = exception as FileNotFoundException;

            // The fusion log section is added only when the runtime supplied one.
            if (fileNotFoundException != null && fileNotFoundException.FusionLog != null)
            {
                exceptionText.AppendLine("Fusion log:");
                exceptionText.AppendLine(fileNotFoundException.FusionLog);
            }

            if (exception.InnerException != null)
            {
                exceptionText.AppendLine("Inner exception:");
                // Recursion continues until InnerException is null, so a chain of three exceptions
                // gives three nested Message/StackTrace/Source blocks.
                exceptionText.AppendLine(GetExceptionText(exception.InnerException));
            }

            return exceptionText.ToString();
        }
    }
}
