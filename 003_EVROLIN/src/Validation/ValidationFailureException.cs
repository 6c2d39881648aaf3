namespace Validation
{
    using System;

    /// <summary>
    /// Thrown when a data object fails validation before it is saved (TransactionManager.DB_Save).
    /// </summary>
    public class ValidationFailureException : Exception
    {
        public ValidationFailureException(string message)
            : base(message)
        {
        }
    }
}
