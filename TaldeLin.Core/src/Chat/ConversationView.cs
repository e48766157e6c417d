namespace TaldeLin.Core.Chat;

// Sidebar filter views. Matches the API's /api/chat/conversations?view=... query
// string. All hides archived rows; Unread hides archived AND conversations with
// zero unread messages; Archived shows only archived.
public enum ConversationView
{
    /// <summary>
    /// The explicit values must stay aligned with the view names the conversations query accepts.
    /// </summary>
    All = 0,
    Unread = 1,
    Archived = 2
}
