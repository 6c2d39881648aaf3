/*
 * Exposes the current IApplicationUser through one read-only property.
 */
namespace FENVENIA.Security
{
    public interface ICurrentApplicationUserService
    {
        IApplicationUser User { get; }
    }
}
