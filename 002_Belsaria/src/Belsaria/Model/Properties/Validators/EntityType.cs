/*
 * Uses the same numbers as PropertyContainerType: Issue is 0 and Negotiation is 1.
 */
namespace Belsaria.Model.Properties.Validators
{
    public enum EntityType
    {
        Issue = 0,

        Negotiation = 1
    }
}
