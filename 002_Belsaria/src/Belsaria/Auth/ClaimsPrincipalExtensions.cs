/*
 * Reads one claim from a principal and converts its text to the requested type with a Parse<T>
 * string extension.
 */
using System.Security.Claims;
using Belsaria.Utils;

namespace Belsaria.Auth
{
    public static class ClaimsPrincipalExtensions
    {
        public static T GetClaimValue<T>(this ClaimsPrincipal principal, string claimType)
        {
            // FindFirst returns only the first match, so any later claims of the same type are
            // ignored.
            var c = principal.FindFirst(claimType);
            if (c != null)
            {
                return c.Value.Parse<T>();
            }

            // A missing claim gives default(T), such as Guid.Empty or 0, instead of an error.
            return default(T);
        }
    }
}
