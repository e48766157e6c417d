/*
 * Registers the API layer in dependency injection: a shared AppConfig, two named HttpClients that
 * take their base address from that config, the typed ApiClient, the invite-accept client, every
 * namespace API client and the upload helpers. Only the client named by HttpClientName runs
 * requests through AuthMessageHandler. The public client gets no handler, and
 * HttpInviteAcceptClient is built on that public client.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using TaldeLin.Core.Api.Endpoints;
using TaldeLin.Core.Api.Uploads;
using TaldeLin.Core.Auth;
using TaldeLin.Core.Chat;
using TaldeLin.Core.Config;
using TaldeLin.Core.Files;
namespace TaldeLin.Core.Api;

public static class ApiServiceCollectionExtensions
{
    public const string HttpClientName = "TaldeLinApi";

    /// <summary>
    /// Public (unauthenticated) HttpClient used by the guest invite-accept
    /// flow — without AuthMessageHandler so the access token never leaks
    /// against an unauthenticated invite token.
    /// </summary>
    public const string PublicHttpClientName = "TaldeLinApiPublic";

    public static IServiceCollection AddTaldeLinApi(
        this IServiceCollection services,
        AppConfig config)
    {
        // TryAddSingleton keeps any AppConfig registered earlier, so the config lambdas below
        // resolve that earlier instance rather than this argument.
        services.TryAddSingleton(config);

        // AddHttpMessageHandler below resolves the handler from the container, so it must be
        // registered here first.
        services.AddTransient<AuthMessageHandler>();

        // Authenticated client; the base address comes from AppConfig.
        services.AddHttpClient<ApiClient>(HttpClientName, (sp, client) =>
            {
                var cfg = sp.GetRequiredService<AppConfig>();
                // When the API is unavailable BaseAddress stays null, so requests through this
                // client must use absolute URIs.
                if (cfg.IsApiAvailable)
                    client.BaseAddress = new Uri(cfg.HttpApiUrl);
            })
            .AddHttpMessageHandler<AuthMessageHandler>();

        services.AddHttpClient(PublicHttpClientName, (sp, client) =>
        {
            var cfg = sp.GetRequiredService<AppConfig>();
            if (cfg.IsApiAvailable)
                client.BaseAddress = new Uri(cfg.HttpApiUrl);
        });

        // Creating the client from PublicHttpClientName gives the invite flow a pipeline without
        // AuthMessageHandler.
        services.AddTransient<IInviteAcceptClient>(sp =>
            new HttpInviteAcceptClient(sp.GetRequiredService<IHttpClientFactory>()
                .CreateClient(PublicHttpClientName)));

        AddNamespaceClients(services);
        services.AddTransient<PresignedUploads>();
        services.AddTransient<FileUploadQueue>();
        services.AddTransient<FileReplaceFlow>();
        // This uses AddSingleton rather than TryAdd, so a thumbnailer registered later for the
        // same interface wins when resolved singly.
        services.AddSingleton<IChatMediaThumbnailer, NullChatMediaThumbnailer>();

        return services;
    }

    /// <summary>
    /// Each namespace client is transient and gets a new instance per resolution.
    /// </summary>
    private static void AddNamespaceClients(IServiceCollection services)
    {
        services.AddTransient<AiApi>();
        services.AddTransient<BlogApi>();
        services.AddTransient<BookmarksApi>();
        services.AddTransient<CalendarApi>();
        services.AddTransient<CaseStudyApi>();
        services.AddTransient<ChatApi>();
        services.AddTransient<CiApi>();
        services.AddTransient<ClientApi>();
        services.AddTransient<ClientFeaturesApi>();
        services.AddTransient<ClientOrgApi>();
        services.AddTransient<CommentApi>();
        services.AddTransient<DocSpaceApi>();
        services.AddTransient<DocsApi>();
        services.AddTransient<EmployeeApi>();
        services.AddTransient<EngineerApi>();
        services.AddTransient<FileApi>();
        services.AddTransient<InviteApi>();
        services.AddTransient<LeadApi>();
        services.AddTransient<NotepadApi>();
        services.AddTransient<NotificationApi>();
        services.AddTransient<ProfileApi>();
        services.AddTransient<ProjectApi>();
        services.AddTransient<ProjectDesignationApi>();
        services.AddTransient<ProjectLinkApi>();
        services.AddTransient<RankApi>();
        services.AddTransient<RoleApi>();
        services.AddTransient<TaskApi>();
        services.AddTransient<TaskDocLinkApi>();
        services.AddTransient<TaskLinkApi>();
        services.AddTransient<UserFeaturesApi>();
        services.AddTransient<VaultApi>();
        services.AddTransient<VersionApi>();
    }
}

/// <summary>
/// Carries a numeric status next to the message, so callers can branch on Status without parsing
/// text.
/// </summary>
public sealed class ApiException : Exception
{
    public int Status { get; }

    public ApiException(string message, int status) : base(message)
    {
        Status = status;
    }
}
