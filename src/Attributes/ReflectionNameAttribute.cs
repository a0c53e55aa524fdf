/*
 * Tags any member with a name and lets reflection code check for a given name or read one back,
 * including attributes inherited from base members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace NearAop.Attributes;

[AttributeUsage(AttributeTargets.All)]
public class ReflectionNameAttribute : Attribute
{
    public ReflectionNameAttribute(string name)
    {
        Name = name;
    }

    public string Name { get; }

    public static bool IsTarget(MemberInfo member, string target)
        => GetAttributes(member)
            .Any(x => x.Name == target);

    /// <summary>
    /// Null when the member has no such attribute; otherwise the first one found.
    /// </summary>
    public static string? GetTargetName(MemberInfo member)
        => GetAttributes(member)
            .FirstOrDefault()?
            .Name;

    private static IEnumerable<ReflectionNameAttribute> GetAttributes(MemberInfo member)
        => member
            .GetCustomAttributes(typeof(ReflectionNameAttribute), true)
            .OfType<ReflectionNameAttribute>();
}
