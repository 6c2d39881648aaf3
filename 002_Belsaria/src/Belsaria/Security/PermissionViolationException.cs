/*
 * Security exception whose message always begins with the localized access-violation text; the
 * string overload appends the given detail after a single space.
 */
using System.Security;

namespace Belsaria.Security
{
    public class PermissionViolationException: SecurityException
    {

        public PermissionViolationException()
            :base(Resources.SL_Errors.AccessViolationError)
        {
        }

        public PermissionViolationException(string message)
            : base(Resources.SL_Errors.AccessViolationError+" "+message)
        {
        }

    }
}
