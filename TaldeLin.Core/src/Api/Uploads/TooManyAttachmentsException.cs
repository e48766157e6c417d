using System;

namespace TaldeLin.Core.Api.Uploads;

/// <summary>
/// Thrown when a batch exceeds the 10-attachment-per-message cap.
/// </summary>
public sealed class TooManyAttachmentsException : Exception
{
    public int Count { get; }

    /// <summary>
    /// The message text repeats the limit of 10 from EnsureAttachmentCountAllowed, and the two must
    /// change together.
    /// </summary>
    public TooManyAttachmentsException(int count)
        : base($"{count} attachments requested; at most 10 " +
               "are allowed per message.")
    {
        Count = count;
    }
}
