/*
 * Extends the principal DTO with a string UID, Inx, a system flag, a license code and the PersonId
 * that links the principal to a person.
 */
using System;
using Belsaria.Auth;
using FENVENIA.Actors;

namespace FENVENIA.Security
{
    public interface IPrincipal : IPrincipalDto
    {
        string UID { get; }

        int Inx { get; }

        bool IsSystem { get; }

        string LicenseCode { get; }

        Guid PersonId { get; }
    }
}
