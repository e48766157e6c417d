/*
 * Walks one vault item through create, list, update, get, reveal, move to a second project, and
 * remove, using two projects of the signed-in user.
 */
using TaldeLin.Contracts.Generated.VaultAccess;
using TaldeLin.Core.Api;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Tests.Support;

namespace TaldeLin.Tests.Api2;

public sealed class VaultTests(GatewayHost host) : IClassFixture<GatewayHost>
{
    [Fact]
    public async Task Vault_items_are_created_read_updated_revealed_moved_and_removed()
    {
        var me = await host.SignInAsync();
        var vault = me.Get<VaultApi>();
        var (from, to) = (await me.NewProjectAsync(), await me.NewProjectAsync());

        var id = (await vault.Create(from, new VaultCreateRequest { Name = "Db", Username = "admin", Password = "s3cret" })).VaultItemId;
        var item = Assert.Single(await vault.List(from));
        // The list entry shows that a password is stored and that the caller owns the item.
        Assert.Equal((id, true, true), (item.VaultItemId, item.HasPassword, item.IsMine));
        await vault.Update(from, id, new VaultUpdateRequest { Notes = "prod" });
        // An update with only Notes keeps the name "Db".
        Assert.Equal(("Db", "prod"), ((await vault.Get(from, id)).Name, (await vault.Get(from, id)).Notes));
        // REVEAL on the Password field returns the stored plain value.
        Assert.Equal("s3cret", (await vault.Access(from, id, VaultAccessVaultAccessField.Password, VaultAccessVaultAccessAction.REVEAL)).Value);

        Assert.Equal(to, (await vault.Move(from, id, to)).ProjectId);
        // After the move the source project lists no items.
        Assert.Empty(await vault.List(from));
        Assert.Equal(id, (await vault.Remove(to, id)).VaultItemId);
        Assert.Equal(404, (await Assert.ThrowsAsync<ApiException>(() => vault.Get(to, id))).Status);
    }
}
