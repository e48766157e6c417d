/*
 * Exposes the /employees routes as async methods over one shared ApiClient: each sends a single
 * request, then passes the response to ApiClient.Unwrap, or to UnwrapPaged for the two GET routes,
 * and returns that result.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using TaldeLin.Contracts;
using TaldeLin.Contracts.Generated.Employee;

namespace TaldeLin.Core.Api.Endpoints;

/// <summary>Employee endpoints — wraps every open /employees route.</summary>
public sealed class EmployeeApi
{
    private readonly ApiClient _api;
    public EmployeeApi(ApiClient api) => _api = api;

    /// <summary>
    /// ConfigureAwait(false) lets the unwrap step resume without returning to the caller's
    /// synchronization context; every method here follows that pattern.
    /// </summary>
    [Endpoint("GET", "/employees")]
    public async Task<PaginatedResponse<Employee>> List(CancellationToken cancellationToken = default)
        => ApiClient.UnwrapPaged(await _api.GetAsync<PaginatedResponse<Employee>>("/employees", cancellationToken).ConfigureAwait(false));

    [Endpoint("GET", "/employees/memberships")]
    public async Task<PaginatedResponse<EmployeeProjectMembershipSummary>> ProjectMemberships(CancellationToken cancellationToken = default)
        => ApiClient.UnwrapPaged(await _api.GetAsync<PaginatedResponse<EmployeeProjectMembershipSummary>>("/employees/memberships", cancellationToken).ConfigureAwait(false));

    [Endpoint("POST", "/employees")]
    public async Task<Employee> Create(EmployeeCreateRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PostAsync<Employee>("/employees", data, cancellationToken).ConfigureAwait(false));

    [Endpoint("PUT", "/employees/{gmail}")]
    public async Task<Employee> Update(string gmail, EmployeeUpdateRequest data, CancellationToken cancellationToken = default)
        => ApiClient.Unwrap(await _api.PutAsync<Employee>("/employees/" + Uri.EscapeDataString(gmail), data, cancellationToken).ConfigureAwait(false));
}
