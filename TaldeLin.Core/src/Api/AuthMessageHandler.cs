/*
 * Attaches the stored ID token as a bearer header to each request passing through the handler
 * chain, then forwards the request to the inner handler. Tokens are loaded from the token store on
 * every send, so a token replaced in the store is used by the next request without rebuilding the
 * client.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using TaldeLin.Core.Auth;

namespace TaldeLin.Core.Api;

/// <summary>
/// A <see cref="DelegatingHandler"/> that attaches the current ID
/// token as an <c>Authorization: Bearer</c> header on every outgoing request.
/// </summary>
public sealed class AuthMessageHandler : DelegatingHandler
{
    private readonly ITokenStore _tokenStore;

    public AuthMessageHandler(ITokenStore tokenStore)
    {
        _tokenStore = tokenStore;
    }

    protected override async Task<HttpResponseMessage> SendAsync(
        HttpRequestMessage request,
        CancellationToken cancellationToken)
    {
        var tokens = await _tokenStore.LoadAsync().ConfigureAwait(false);
        if (tokens is null || string.IsNullOrWhiteSpace(tokens.IdToken))
        {
            // Throwing before base.SendAsync means the request is never sent without a token, and
            // a whitespace-only ID token counts as missing.
            throw new ApiException("No authentication token available — request was not sent.", 0);
        }

        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", tokens.IdToken);
        return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
    }
}
