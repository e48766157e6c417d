using System.Net;
using System.Net.Sockets;
using Microsoft.Extensions.DependencyInjection;
using TaldeLin.Core.Api;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Api;

public sealed class ApiClientTests(GatewayHost host) : IClassFixture<GatewayHost>
{
    [Fact]
    public async Task An_unknown_id_fails_with_404_and_the_servers_reason()
    {
        var me = await host.SignInAsync();
        var e = await Assert.ThrowsAsync<ApiException>(() => me.Get<BlogApi>().Get("blog_missing"));
        Assert.Equal((404, "blog blog_missing not found"), (e.Status, e.Message));
        e = await Assert.ThrowsAsync<ApiException>(() => me.Get<ProjectApi>().Members("p_missing"));
        Assert.Equal(404, e.Status);
    }

    [Fact]
    public async Task Without_a_token_nothing_is_sent()
    {
        using var signedOut = host.Compose();
        var e = await Assert.ThrowsAsync<ApiException>(() => signedOut.GetRequiredService<ProjectApi>().List());
        // A request that reached the Gateway would have come back 401.
        Assert.Equal(0, e.Status);
    }

    [Fact]
    public async Task Failures_without_a_response_carry_status_0()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var closedUrl = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
        listener.Stop();
        // "" = the API is not configured, so the client has no base address; the other has nothing listening.
        foreach (var url in new[] { "", closedUrl })
        {
            var me = await host.SignInAsync(apiUrl: url);
            Assert.Equal(0, (await Assert.ThrowsAsync<ApiException>(() => me.Get<LeadApi>().List())).Status);
        }
    }

    [Fact]
    public async Task A_stage_path_in_the_base_address_is_kept()
    {
        // ApiUri.Combine keeps a stage path such as /prod; the stand-in serves no /prod routes.
        var me = await host.SignInAsync(apiUrl: host.BaseUrl + "/prod");
        var e = await Assert.ThrowsAsync<ApiException>(() => me.Get<ProjectApi>().List());
        Assert.Equal((404, "No route for GET /prod/projects"), (e.Status, e.Message));
    }
}
