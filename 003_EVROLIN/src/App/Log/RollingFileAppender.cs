/*
 * log4net rolling file appender whose File can be given relative to ConfigUtils.SLPath.
 * ActivateOptions combines the two before the base appender opens the file.
 */
using System.IO;
using log4net.Appender;
using EVROLIN.Utils;

namespace EVROLIN.App.Log
{
    public class RollingFileAppender : log4net.Appender.RollingFileAppender
    {
        public string RelativeFile { get; set; }

        public override void ActivateOptions()
        {
            if (RelativeFile != null)
            {
                File = Path.Combine(ConfigUtils.SLPath, RelativeFile);
            }

            base.ActivateOptions();
        }
    }
}
