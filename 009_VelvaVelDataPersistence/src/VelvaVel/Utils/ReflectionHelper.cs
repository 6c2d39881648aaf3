/*
 * Builds an object from an "assembly, type" string: "Lib, Lib.Widget" loads type Lib.Widget from
 * assembly Lib, then unwraps the returned handle.
 */
using System;

namespace VelvaVel.Utils
{
    internal class ReflectionHelper
    {
        public static object CreateInstance(string assembly_type_name)
        {
            string[] split_assembly_type_name=assembly_type_name.Split(',');
            string assembly_name=split_assembly_type_name[0].Trim();
            string type_name=split_assembly_type_name[1].Trim();

            var instance = Activator.CreateInstance(assembly_name, type_name);
            return instance != null ? instance.Unwrap() : null;
        }
    }
}
