/*
 * Builds a ClaimsIdentity in one of three ways: from a principal together with a person, from a
 * combined application user, or from the minimal principal DTO alone.
 */
using System.Security.Claims;
using Belsaria.Auth;
using FENVENIA.Actors;

namespace FENVENIA.Security
{
    public interface IClaimsIdentityFactory
    {
        ClaimsIdentity CreateIdentity(IPrincipal principal, IPerson person);

        ClaimsIdentity CreateIdentity(IApplicationUser applicationUser);

        ClaimsIdentity CreateIdentity(IPrincipalDto principal);
    }
}
