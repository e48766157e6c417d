namespace TaldeLin.Core.Chat;

/// <summary>The member roles used by message-ownership rules.</summary>
public enum ChatMemberRoleForOwnership
{
    /// <summary>
    /// Ownership rules know only these two roles.
    /// </summary>
    Owner,
    Member
}
