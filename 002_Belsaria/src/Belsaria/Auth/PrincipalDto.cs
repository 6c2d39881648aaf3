/*
 * Immutable IPrincipalDto whose three values are set once in the constructor. Its getter-only
 * properties cannot change afterwards.
 */
using System;

namespace Belsaria.Auth
{
    public class PrincipalDto : IPrincipalDto
    {
        /// <summary>
        /// No checks are made here, so an empty Guid or a null name is stored as given.
        /// </summary>
        public PrincipalDto(Guid id, bool isAdmin, string userName)
        {
            Id = id;
            IsAdmin = isAdmin;
            Username = userName;
        }

        #region Implementation of IPrincipalDto

        public Guid Id { get; }

        public bool IsAdmin { get; }

        public string Username { get; }
        #endregion
    }
}
