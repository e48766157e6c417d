/*
 * Drives FileUploadQueue and FileReplaceFlow against the shared GatewayHost, then checks the
 * results two ways: the project's file list through ApiClient and the stored bytes through the
 * host's /_s3/ path. Each item tracks its own Status and Error, and a run reports totals and
 * per-item errors.
 */
using System.Text;
using TaldeLin.Core.Api;
using TaldeLin.Core.Files;
using TaldeLin.Tests.Support;
using File = TaldeLin.Contracts.Generated.File.File;

namespace TaldeLin.Tests.Api2;

public sealed class FilesTests(GatewayHost host) : IClassFixture<GatewayHost>
{
    /// <summary>
    /// SizeBytes defaults to the text length, which equals the byte count for these ASCII strings;
    /// passing size lets an item claim a large size with no content, and OpenRead returns a new
    /// stream on each call.
    /// </summary>
    private static FileUploadItem Item(string name, string text, long? size = null) => new()
    {
        Id = name, Filename = name, SizeBytes = size ?? text.Length, ContentType = "text/plain",
        OpenRead = () => new MemoryStream(Encoding.UTF8.GetBytes(text)),
    };

    /// <summary>
    /// The raw body is read from the host's /_s3/ path using the current version's key.
    /// </summary>
    private async Task<string> StoredAsync(File file)
    {
        using var http = new HttpClient();
        return await http.GetStringAsync($"{host.BaseUrl}/_s3/{file.CurrentVersion!.Key}");
    }

    /// <summary>
    /// UnwrapPaged takes the Items of the paginated /projects/{projectId}/files response.
    /// </summary>
    private static async Task<IReadOnlyList<File>> FilesOf(TestUser me, string projectId) =>
        ApiClient.UnwrapPaged(await me.Get<ApiClient>().GetAsync<PaginatedResponse<File>>($"/projects/{projectId}/files")).Items;

    [Fact]
    public async Task Upload_queue_stores_and_records_each_file_and_reports_the_oversized_one()
    {
        var me = await host.SignInAsync();
        var projectId = await me.NewProjectAsync();
        // big.bin claims 21 × 1024 × 1024 = 22,020,096 bytes, over the 20MB limit, so the queue
        // reports it as an error and carries on.
        var items = new[] { Item("a.txt", "alpha"), Item("big.bin", "", 21 * 1024 * 1024), Item("b.txt", "beta") };
        var seen = new List<(string, FileUploadItemStatus)>();

        // The callback records each status change the queue reports.
        var result = await me.Get<FileUploadQueue>().RunAsync(projectId, "folder-1", items, i => seen.Add((i.Filename, i.Status)));

        Assert.Equal((3, 2, 1), (result.Total, result.Succeeded, result.Failed));
        Assert.Equal(("big.bin", "Exceeds the 20MB limit"), Assert.Single(result.Errors));
        // Six reports over three items, including the one that failed.
        Assert.Equal(6, seen.Count);
        Assert.Equal([FileUploadItemStatus.Done, FileUploadItemStatus.Error, FileUploadItemStatus.Done], items.Select(i => i.Status));
        var files = (await FilesOf(me, projectId)).OrderBy(f => f.Name).ToList();
        Assert.Equal(["a.txt", "b.txt"], files.Select(f => f.Name));
        Assert.Equal(["alpha", "beta"], [await StoredAsync(files[0]), await StoredAsync(files[1])]);
    }

    [Fact]
    public async Task Replace_flow_uploads_a_new_version_and_keeps_the_old_one()
    {
        var me = await host.SignInAsync();
        var projectId = await me.NewProjectAsync();
        await me.Get<FileUploadQueue>().RunAsync(projectId, "folder-1", [Item("doc.txt", "v1")]);
        var original = Assert.Single(await FilesOf(me, projectId));

        var replaced = await me.Get<FileReplaceFlow>().RunAsync(
            projectId, original.FileId, "doc-v2.txt", "text/plain", 2, () => new MemoryStream("v2"u8.ToArray()));

        Assert.Equal("doc-v2.txt", replaced.CurrentVersion!.Filename);
        Assert.Equal(original.CurrentVersion!.Key, Assert.Single(replaced.Versions!).Key);
        Assert.Equal("v2", await StoredAsync(replaced));
    }

    [Fact]
    public async Task An_api_failure_keeps_the_server_reason_per_item_and_the_queue_goes_on()
    {
        var me = await host.SignInAsync();
        var items = new[] { Item("a.txt", "alpha"), Item("b.txt", "beta") };

        // No project named prj_missing exists, so each item fails with the server's own message
        // and the queue still tries the second item.
        var result = await me.Get<FileUploadQueue>().RunAsync("prj_missing", "folder-1", items);

        Assert.Equal((2, 0, 2), (result.Total, result.Succeeded, result.Failed));
        Assert.All(result.Errors, e => Assert.Equal("Project prj_missing not found", e.Message));
    }

    [Fact]
    public async Task A_failed_item_run_again_ends_done_without_its_old_error()
    {
        var me = await host.SignInAsync();
        var projectId = await me.NewProjectAsync();
        var item = Item("a.txt", "alpha");
        // The same item object is reused: the first run leaves it failed, and the second run must
        // end with Status Done and a cleared Error.
        await me.Get<FileUploadQueue>().RunAsync("prj_missing", "folder-1", [item]);

        await me.Get<FileUploadQueue>().RunAsync(projectId, "folder-1", [item]);

        Assert.Equal((FileUploadItemStatus.Done, null), (item.Status, item.Error));
    }
}
