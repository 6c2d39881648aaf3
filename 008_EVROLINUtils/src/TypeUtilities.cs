/*
 * Reflection helpers: one collects public constant values of a given type, the other checks
 * whether a type implements a given generic interface.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace EVROLIN.Utils
{
    public static class TypeUtilities
    {
        public static List<T> GetAllPublicConstantValues<T>(this Type type)
        {
            // IsLiteral without IsInitOnly keeps const fields and leaves out static readonly ones.
            // The exact FieldType match skips int constants when T is long.
            return type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
                .Where(fi => fi.IsLiteral && !fi.IsInitOnly && fi.FieldType == typeof(T))
                .Select(x => (T)x.GetRawConstantValue())
                .ToList();
        }

        public static bool HasGenericInterface<T>(this Type type)
        {
            return HasGenericInterface(type, typeof(T));
        }

        public static bool HasGenericInterface(this Type type, Type interfaceType)
        {
            // Open definitions are compared, so interfaceType must be open, such as
            // typeof(IEnumerable<>).
            return type.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == interfaceType);
        }
    }
}
