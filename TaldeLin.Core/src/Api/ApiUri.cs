using System;

namespace TaldeLin.Core.Api;

/// <summary>
/// Joins a Gateway base address with an endpoint path so a trailing slash on
/// <see cref="System.Net.Http.HttpClient.BaseAddress"/> never produces a
/// <c>//</c> in the request URL (and a missing one never loses a path
/// segment).
/// </summary>
public static class ApiUri
{
    /// <summary>
    /// A null base yields a relative URI with the path as given. Otherwise the result is absolute.
    /// </summary>
    public static Uri Combine(Uri? baseAddress, string path)
    {
        if (baseAddress is null)
        {
            return new Uri(path, UriKind.Relative);
        }

        var basePath = baseAddress.AbsoluteUri;
        if (!basePath.EndsWith('/'))
        {
            basePath += "/";
        }

        return new Uri(new Uri(basePath, UriKind.Absolute), path.TrimStart('/'));
    }
}
