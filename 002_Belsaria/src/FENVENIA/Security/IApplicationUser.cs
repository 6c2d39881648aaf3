/*
 * Joins the principal and person views into one user and adds PrincipalId next to their separate
 * Id members.
 */
using System;
using Belsaria.Auth;
using FENVENIA.Actors;

namespace FENVENIA.Security
{
    public interface IApplicationUser : IPrincipalDto, IPrincipal, IPerson
    {
        Guid PrincipalId { get; }
    }
}
