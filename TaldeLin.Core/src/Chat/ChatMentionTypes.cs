using TaldeLin.Contracts.Generated.Mention;

namespace TaldeLin.Core.Chat;

/// <summary>The @query being typed: from the '@' to the cursor, and the text after the '@'.</summary>
public sealed record ChatMentionQueryRange(int Start, int End, string Query);

/// <summary>A member offered in the mention picker.</summary>
public sealed record ChatMentionMemberCandidate(string Gmail, string Name);

/// <summary>The body after a mention was inserted, the new cursor, and the mention it holds.</summary>
public sealed record ChatApplyMentionResult(string Body, int Cursor, Mention Mention);

/// <summary>A mention span in a message body, end exclusive.</summary>
public sealed record ChatMentionRange(long Start, long End, Mention Mention);
