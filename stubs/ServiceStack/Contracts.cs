// Stand-in for ServiceStack's contract types (ServiceStack.Interfaces): the attributes and interfaces
// that the ServiceModel parts put on their request and table classes. Written from their callers.
using System;
using System.Data;
using System.IO;

namespace ServiceStack
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RouteAttribute : Attribute
    {
        public RouteAttribute(string path) : this(path, null) { }
        public RouteAttribute(string path, string verbs) { Path = path; Verbs = verbs; }
        public string Path { get; set; }
        public string Verbs { get; set; }
        public string Summary { get; set; }
        public string Notes { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ApiAttribute : Attribute
    {
        public ApiAttribute() { }
        public ApiAttribute(string description) { Description = description; }
        public string Description { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = true)]
    public class ApiMemberAttribute : Attribute
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string DataType { get; set; }
        public bool IsRequired { get; set; }
        public string ParameterType { get; set; }
        public string Verb { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class ApiAllowableValuesAttribute : Attribute
    {
        public ApiAllowableValuesAttribute(string name, int min, int max) { Name = name; Min = min; Max = max; }
        public ApiAllowableValuesAttribute(string name, params string[] values) { Name = name; Values = values; }
        public string Name { get; set; }
        public int? Min { get; set; }
        public int? Max { get; set; }
        public string[] Values { get; set; }
    }

    public interface IReturn { }
    public interface IReturn<T> : IReturn { }
    public interface IReturnVoid : IReturn { }
}

namespace ServiceStack.Web
{
    /// <summary>The host hands the unread request body over instead of filling the DTO from it.</summary>
    public interface IRequiresRequestStream
    {
        Stream RequestStream { get; set; }
    }

    /// <summary>An uploaded file; the contracts only name the type.</summary>
    public interface IHttpFile { }
}

namespace ServiceStack.DataAnnotations
{
    /// <summary>The table or column name that a class or property maps to.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public class AliasAttribute : Attribute
    {
        public AliasAttribute(string name) { Name = name; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PrimaryKeyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class AutoIncrementAttribute : Attribute { }

    /// <summary>The property is no column.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public class IgnoreAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ReferenceAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = true)]
    public class ReferencesAttribute : Attribute
    {
        public ReferencesAttribute(Type type) { Type = type; }
        public Type Type { get; set; }
    }

    /// <summary>The column is read from the named table of a joined select.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class BelongToAttribute : Attribute
    {
        public BelongToAttribute(Type belongToTableType) { BelongToTableType = belongToTableType; }
        public Type BelongToTableType { get; set; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class DescriptionAttribute : Attribute
    {
        public DescriptionAttribute(string description) { Description = description; }
        public string Description { get; set; }
    }
}

namespace ServiceStack.OrmLite
{
    /// <summary>The direction of a stored procedure parameter that SqlProc makes from this property.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DirectionAttribute : Attribute
    {
        public DirectionAttribute(ParameterDirection direction) { Direction = direction; }
        public ParameterDirection Direction { get; set; }
    }
}
