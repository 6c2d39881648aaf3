/*
 * Column contract covering name, index name, nullability, identity, computed and default settings,
 * type comparison, create and drop, and rendering through ToSql.
 */
namespace EVROLIN.App.ServerObjects
{
    public interface IColumn
    {
        string Name { get; }
        string IndexName { get; }
        bool Nullable { get; set; }

        bool CompareDataType(object dataType);
        void Create();
        void Drop();

        bool IsPrimaryKey { get; }
        bool IsComputed { get; }
        string ComputedText { get; }
        bool IsIdentity { get; }
        long IdentitySeed { get; }
        long IdentityIncrement { get; }
        string DefaultValue { get; set; }

        string ToSql();
    }
}
