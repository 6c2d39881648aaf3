/*
 * Lets an object produce a versioned copy of its data as a table.
 */
using VelvaVel.Data.Persistence.Customizable;

namespace VelvaVel.Data.Persistence.Versioned
{
    public interface ICanCreateVersion
    {
        VersionedDataTable CreateVersion();
    }
}
