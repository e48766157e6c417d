using System;

namespace TaldeLin.Core.Api;

/// <summary>
/// Marks a generated client partial method with the Gateway endpoint it invokes:
/// a <see cref="Verb"/> and a <see cref="Path"/>.
/// </summary>
[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
public sealed class EndpointAttribute : Attribute
{
    public string Verb { get; }

    public string Path { get; }

    /// <summary>
    /// Both values are stored as given, with no check on verb spelling or path shape.
    /// </summary>
    public EndpointAttribute(string verb, string path)
    {
        Verb = verb;
        Path = path;
    }
}
