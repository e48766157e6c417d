/*
 * Checks that IUserEntitlements reports a feature only after the stub gateway grants it through
 * GatewayApp.GrantEntitlement and a RefreshAsync follows, and only for the email in
 * AuthStore.User. SignInEntitledAsync provides users whose services include stores and
 * entitlements.
 */
using TaldeLin.Core.Api;
using TaldeLin.Core.Api.Auth;
using TaldeLin.Core.Auth;
using TaldeLin.Core.Entitlements;
using TaldeLin.Core.Stores;
using TaldeLin.Stubs.Gateway;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Api2;

public sealed class EntitlementsTests(GatewayHost host) : IClassFixture<GatewayHost>
{
    [Fact]
    public async Task A_feature_is_granted_only_after_the_test_grants_it_and_only_to_that_user()
    {
        var (me, other) = (await host.SignInEntitledAsync(), await host.SignInEntitledAsync());
        var entitlements = me.Get<IUserEntitlements>();

        // Nothing is granted before the gateway grant, with or without a refresh.
        Assert.False(entitlements.IsGranted("docs"));
        await entitlements.RefreshAsync();
        Assert.False(entitlements.IsGranted("docs"));

        GatewayApp.GrantEntitlement(host.Gateway, me.Email, "docs");
        await entitlements.RefreshAsync();
        Assert.True(entitlements.IsGranted("docs"));
        Assert.False(entitlements.IsGranted("vault"));

        var theirs = other.Get<IUserEntitlements>();
        await theirs.RefreshAsync();
        Assert.False(theirs.IsGranted("docs"));
        // Switching AuthStore.User to the other email makes IsGranted false at once, before any
        // refresh, and a refresh under that identity keeps it false.
        me.Get<AuthStore>().User = new AuthUser(other.Email);
        Assert.False(entitlements.IsGranted("docs"));
        await entitlements.RefreshAsync();
        Assert.False(entitlements.IsGranted("docs"));
    }

    [Fact]
    public async Task A_failed_refresh_stores_nothing_so_access_stays_closed()
    {
        var me = await host.SignInEntitledAsync();
        var entitlements = me.Get<IUserEntitlements>();
        GatewayApp.GrantEntitlement(host.Gateway, me.Email, "vault");
        // Clearing the tokens makes the next refresh fail with an ApiException whose status is 0.
        await me.Get<ITokenStore>().ClearAsync();

        Assert.Equal(0, (await Assert.ThrowsAsync<ApiException>(() => entitlements.RefreshAsync())).Status);
        // The grant made on the gateway is not reflected, because the failed refresh stored
        // nothing.
        Assert.False(entitlements.IsGranted("vault"));
    }
}
