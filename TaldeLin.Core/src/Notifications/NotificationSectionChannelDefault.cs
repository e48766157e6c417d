namespace TaldeLin.Core.Api.Endpoints;

/// <summary>A notification section's registry default per channel; push follows in-app.</summary>
public sealed record NotificationSectionChannelDefault(bool InApp, bool Email);
