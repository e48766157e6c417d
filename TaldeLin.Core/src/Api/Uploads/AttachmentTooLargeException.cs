using System;

namespace TaldeLin.Core.Api.Uploads;

/// <summary>
/// Thrown when an attachment's size exceeds the 20 MB cap.
/// </summary>
public sealed class AttachmentTooLargeException : Exception
{
    public long ActualBytes { get; }

    /// <summary>
    /// The message states the cap as a fixed number, so it must be kept equal to the limit in
    /// EnsureWithinSizeCap.
    /// </summary>
    public AttachmentTooLargeException(long actualBytes)
        : base($"File is {actualBytes} bytes, larger than the 20971520-byte " +
               "(20 MB) cap and cannot be attached.")
    {
        ActualBytes = actualBytes;
    }
}
