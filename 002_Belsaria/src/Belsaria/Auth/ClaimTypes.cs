/*
 * Role names and custom claim type URIs used as keys when user data is put into claims or read
 * back from them.
 */
namespace Belsaria.Auth
{
    /// <summary>
    /// Plain role name strings rather than URIs.
    /// </summary>
    public static class BelsariaClaimRoles
    {
        public const string User = "User";
        public const string Administrator = "Administrator";
        public const string System = "System";
    }

    /// <summary>
    /// A claim type is matched as an exact string. If one of these values changes, claims issued
    /// under the old string are no longer found by lookups such as FindFirst.
    /// </summary>
    public static class BelsariaClaimTypes
    {
        public const string LicenceCode = "http://product.example/identity/claims/licenceCode";
        public const string Index = "http://product.example/identity/claims/index";
        public const string PersonId = "http://product.example/identity/claims/personId";
        public const string PhotoId = "http://product.example/identity/claims/photoId";
        public const string Notes = "http://product.example/identity/claims/notes";
        public const string Company = "http://product.example/identity/claims/company";
        public const string IsActivated = "http://product.example/identity/claims/isActivated";
        public const string IsOpenDashboardPage = "http://product.example/identity/claims/isOpenDashboardPage";
        public const string Culture = "http://product.example/identity/claims/culture";
    }
}
