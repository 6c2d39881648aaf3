/*
 * Pairs a string Id with a display Title for one duplicate record.
 */
namespace Belsaria.Model.Properties.Validators
{
    public class DuplicateInfo
    {
        public string Id { get; set; }

        public string Title { get; set; }
    }
}
