/*
 * Gives the current user as a DTO, as a principal view, and as a member id.
 */
using System;
using Belsaria.Auth;

namespace Belsaria.Users
{
    public interface ICurrentUserService
    {
        CurrentUserDto Get();

        IPrincipalDto GetPrincipal();

        Guid GetMemberId();
    }
}
