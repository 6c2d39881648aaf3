/*
 * Settable user summary with an id, first and last names, and an optional photo id.
 */
using System;

namespace Belsaria.Users
{
    public interface IUserDto
    {
        Guid Id { get; set; }

        string FirstName { get; set; }

        string LastName { get; set; }

        Guid? PhotoId { get; set; }
    }
}
