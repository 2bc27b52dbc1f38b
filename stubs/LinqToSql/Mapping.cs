// Stand-in for System.Data.Linq.Mapping (LINQ to SQL): the attributes and mapping source that the
// generated data context and its result classes use.
namespace System.Data.Linq.Mapping
{
    public abstract class MappingSource
    {
    }

    public sealed class AttributeMappingSource : MappingSource
    {
    }

    public enum UpdateCheck
    {
        Always,
        Never,
        WhenChanged
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DatabaseAttribute : Attribute
    {
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class FunctionAttribute : Attribute
    {
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class ParameterAttribute : Attribute
    {
        public string Name { get; set; }
        public string DbType { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ColumnAttribute : Attribute
    {
        public string Name { get; set; }
        public string Storage { get; set; }
        public string DbType { get; set; }
        public bool CanBeNull { get; set; }
        public UpdateCheck UpdateCheck { get; set; }
    }
}
