// NumericPropertyValidator.cs imports this namespace; none of its names are used there.
namespace Belsaria.Common
{
}
