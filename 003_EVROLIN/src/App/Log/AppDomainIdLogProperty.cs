/*
 * Log property whose ToString gives the current AppDomain's numeric id, read on every call. It
 * gives an empty string if reading the id throws.
 */
namespace EVROLIN.App.Log
{
    using System;

    public class AppDomainIdLogProperty
    {
        public override string ToString()
        {
            string value;
            try
            {
                var domainId = AppDomain.CurrentDomain.Id;
                value = domainId.ToString();
            }
            catch
            {
                value = string.Empty;
            }

            return value;
        }
    }
}
