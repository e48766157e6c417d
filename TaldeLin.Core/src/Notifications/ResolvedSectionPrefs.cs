namespace TaldeLin.Core.Notifications;

/// <summary>The effective channels of one notification section.</summary>
public sealed record ResolvedSectionPrefs(bool InApp, bool Email, bool Push);
