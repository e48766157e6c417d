namespace TaldeLin.Contracts.Launcher;

/// <summary>Outcome of starting a launcher service; <see cref="Error"/> names the refusal when not ok.</summary>
public sealed record StartResult(bool Ok, string? Error)
{
    public static StartResult Success() => new(true, null);

    public static StartResult Fail(string error) => new(false, error);
}

/// <summary>Outcome of stopping a launcher service; <see cref="Error"/> names the refusal when not ok.</summary>
public sealed record StopResult(bool Ok, string? Error)
{
    public static StopResult Success() => new(true, null);

    public static StopResult Fail(string error) => new(false, error);
}

/// <summary>Outcome of stopping every service, with how many were stopped.</summary>
public sealed record StopAllResult(bool Ok, int Stopped);
