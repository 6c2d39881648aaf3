// Stand-in for Unity 2/3's Microsoft.Practices.ObjectBuilder2.NamedTypeBuildKey: the key (type,
// name) under which registrations and policies are kept.
using System;

namespace Microsoft.Practices.ObjectBuilder2
{
    public class NamedTypeBuildKey
    {
        public NamedTypeBuildKey(Type type, string name = null)
        {
            Type = type;
            Name = name;
        }

        public Type Type { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// Unity also overloads == and != for keys; here == compares references, so use Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as NamedTypeBuildKey;
            return other != null && other.Type == Type && other.Name == Name;
        }

        public override int GetHashCode()
        {
            return (Type == null ? 0 : Type.GetHashCode()) * 37 + (Name == null ? 0 : Name.GetHashCode());
        }
    }

    public class NamedTypeBuildKey<T> : NamedTypeBuildKey
    {
        public NamedTypeBuildKey() : base(typeof(T))
        {
        }
    }
}
