/*
 * Wraps the GET /engineers/assignments route, sending the request through the shared ApiClient and
 * returning the paginated result after ApiClient.UnwrapPaged.
 */
using System.Threading;
using System.Threading.Tasks;
using TaldeLin.Contracts;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>Engineer endpoints — wraps every open /engineers route.</summary>
public sealed class EngineerApi
{
    private readonly ApiClient _api;
    public EngineerApi(ApiClient api) => _api = api;

    /// <summary>
    /// Takes no filters or paging arguments; only the cancellation token reaches the request.
    /// </summary>
    [Endpoint("GET", "/engineers/assignments")]
    public async Task<PaginatedResponse<EngineerAssignmentRow>> Assignments(CancellationToken cancellationToken = default)
        => ApiClient.UnwrapPaged(await _api.GetAsync<PaginatedResponse<EngineerAssignmentRow>>("/engineers/assignments", cancellationToken).ConfigureAwait(false));
}
