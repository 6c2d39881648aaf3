/*
 * Minimal principal view holding only an identifier, an admin flag and a user name.
 */
using System;

namespace Belsaria.Auth
{
    public interface IPrincipalDto
    {
        Guid Id { get; }

        bool IsAdmin { get; }

        string Username { get; }
    }
}
