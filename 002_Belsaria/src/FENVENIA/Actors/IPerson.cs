/*
 * Read-only person data: a Guid id with a string UID, names, email, notes, company, culture and
 * display flags. PrincipalId is nullable, so a person can have no principal id.
 */
using System;

namespace FENVENIA.Actors
{
    public interface IPerson
    {
        Guid Id { get; }
        string UID { get; }
        Guid? PrincipalId { get; }
        string FirstName { get; }
        string LastName { get; }
        string Email { get; }
        string Notes { get; }
        string ObjectName { get; }
        string Company { get; }
        Guid? PhotoId { get; }
        bool IsActivated { get; }
        bool IsOpenDashboardPage { get; }
        string Culture { get; }
    }
}
