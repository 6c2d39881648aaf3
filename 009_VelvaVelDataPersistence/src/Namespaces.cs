// Namespaces named by using lines in this project; no type from them is used, so they are
// declared empty.
namespace VelvaVel.Text
{
}

namespace VelvaVel.Data.Persistence.Interfaces
{
}

namespace VelvaVel.Data.Persistence.Query
{
}
