/*
 * Reports that an object's data row is no longer in its table; DataItem throws it in place of
 * RowNotInTableException.
 */
using System;

namespace VelvaVel.Data.Persistence
{
    public class ObjectRemovedException : Exception
    {
        public ObjectRemovedException()
        {
        }
        public ObjectRemovedException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
