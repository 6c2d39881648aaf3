/*
 * Holds a user's principal and person data in settable properties and exposes them through
 * IApplicationUser and its base interfaces. Explicit interface members map each interface member
 * onto these properties. Which value a caller sees can depend on the interface it holds the object
 * through.
 */
using System;
using FENVENIA.Actors;
using FENVENIA.Security;

namespace Belsaria.Auth
{
    public class ApplicationUser : IApplicationUser
    {
        #region Implementation of IApplicationUser, IPrincipalDto, IPerson

        /// <summary>
        /// On the class and through IPrincipalDto, Id is PrincipalId. Only through IPerson does Id
        /// give PersonId.
        /// </summary>
        public Guid Id => PrincipalId;

        Guid IPrincipalDto.Id => PrincipalId;

        Guid IPerson.Id => PersonId;

        /// <summary>
        /// Each UID mapping formats a Guid with ToString(), which gives the hyphenated "D" form.
        /// The settable UID property below is read by neither mapping.
        /// </summary>
        string IPrincipal.UID => PrincipalId.ToString();

        string IPrincipalDto.Username => Username;

        string IPerson.UID => PersonId.ToString();

        int IPrincipal.Inx => Inx;

        bool IPrincipalDto.IsAdmin => IsAdmin;

        Guid? IPerson.PrincipalId => PrincipalId;

        bool IPrincipal.IsSystem => IsSystem;

        string IPrincipal.LicenseCode => LicenseCode;

        string IPerson.FirstName => FirstName;

        string IPerson.LastName => LastName;

        string IPerson.Email => Email;

        string IPerson.Notes => Notes;

        /// <summary>
        /// Built from the name parts. For example, LastName "Smith" and FirstName "Anna" give
        /// "Smith Anna". A null part counts as empty, and the settable ObjectName property is not
        /// used here.
        /// </summary>
        string IPerson.ObjectName => LastName + " " + FirstName;

        string IPerson.Company => Company;

        string IPerson.Culture => Culture;

        public Guid PrincipalId { get; set; }

        public string UID { get; set; }

        public int Inx { get; set; }

        public bool IsSystem { get; set; }

        public string LicenseCode { get; set; }

        /// <summary>
        /// Satisfies IPrincipal.PersonId directly and also backs IPerson.Id and IPerson.UID.
        /// </summary>
        public Guid PersonId { get; set; }

        public bool IsAdmin { get; set; }

        public string Username { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Email { get; set; }

        public string Notes { get; set; }

        public string ObjectName { get; set; }

        public string Company { get; set; }

        /// <summary>
        /// PhotoId, IsActivated and IsOpenDashboardPage satisfy IPerson implicitly through these
        /// public properties.
        /// </summary>
        public Guid? PhotoId { get; set; }

        public bool IsActivated { get; set; }

        public bool IsOpenDashboardPage { get; set; }

        public string Culture { get; set; }

        #endregion
    }
}
