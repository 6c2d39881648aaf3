/*
 * A settable IUserDto with the current user's id, name parts and optional photo id.
 */
using System;

namespace Belsaria.Users
{
    public class CurrentUserDto:IUserDto
    {
        public Guid Id { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public Guid? PhotoId { get; set; }
    }
}
