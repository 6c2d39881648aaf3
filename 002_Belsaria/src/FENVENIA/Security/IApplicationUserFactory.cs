/*
 * Builds an IApplicationUser from the claims of a ClaimsPrincipal.
 */
using System.Security.Claims;

namespace FENVENIA.Security
{
    public interface IApplicationUserFactory
    {
        IApplicationUser CreateApplicationUser(ClaimsPrincipal principal);
    }
}
