/*
 * Null-propagating helper: applies func to the target, or returns default(TR) without calling func
 * when the target is null.
 */
using System;

namespace EVROLIN.Utils
{
    public static class ObjectExtensions
    {
        public static TR IfNotNull<TI, TR>(this TI target, Func<TI, TR> func)
        {
            if (target == null) return default(TR);
            return func(target);
        }
    }
}
