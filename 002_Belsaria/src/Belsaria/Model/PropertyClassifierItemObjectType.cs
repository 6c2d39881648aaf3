/*
 * Byte-backed object kinds with explicit values 0 through 4.
 */
namespace Belsaria.Model
{
    public enum PropertyClassifierItemObjectType : byte
    {
        Project = 0,
        User = 1,
        Discussion = 2,
        Status = 3,
        Document = 4,
    }
}
