namespace SL
{
    using System;

    /// <summary>
    /// Names, on a data object type, its transaction manager and the manager's method that gets
    /// an object by its id (TransactionManager.GetById).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class TransactionManagerAttribute : Attribute
    {
        public Type TransactionManagerType { get; set; }

        public string GetByIdMethod { get; set; }
    }
}
