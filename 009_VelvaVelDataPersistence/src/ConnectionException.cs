/*
 * Plain Exception subclass whose three constructors pass the message and inner exception straight
 * to the base class.
 */
using System;

namespace VelvaVel.Data.Persistence
{
    public class ConnectionException : Exception
    {
        public ConnectionException()
        {
        }

        public ConnectionException(string message) : base(message)
        {
        }

        public ConnectionException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
