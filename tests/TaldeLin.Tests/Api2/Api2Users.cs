using TaldeLin.Core.Api.Auth;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Core.Entitlements;
using TaldeLin.Core.Stores;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Api2;

internal static class Api2Users
{
    /// <summary>A signed-in user composed with stores and entitlements too, with AuthStore.User set as the host does.</summary>
    public static async Task<TestUser> SignInEntitledAsync(this GatewayHost host)
    {
        var user = await host.SignInAsync((services, _) => services.AddTaldeLinStores().AddTaldeLinEntitlements());
        user.Get<AuthStore>().User = new AuthUser(user.Email);
        return user;
    }

    public static async Task<string> NewProjectAsync(this TestUser owner, string name = "Project") =>
        (await owner.Get<ProjectApi>().Create(new ProjectCreateRequest { Name = name })).ProjectId;
}
