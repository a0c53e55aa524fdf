using System;
using System.Linq;
using System.Reflection;

namespace NearAop.Attributes;

/// <summary>
/// The int twin of <see cref="ReflectionNameAttribute"/>: tags a member with an id.
/// </summary>
[AttributeUsage(AttributeTargets.All)]
public class ReflectionIdAttribute : Attribute
{
    public ReflectionIdAttribute(int id)
    {
        Id = id;
    }

    public int Id { get; }

    /// <summary>
    /// True when the member, or what it inherits from, carries the id.
    /// </summary>
    public static bool IsTarget(MemberInfo member, int id)
        => member
            .GetCustomAttributes(typeof(ReflectionIdAttribute), true)
            .OfType<ReflectionIdAttribute>()
            .Any(x => x.Id == id);
}
