/*
 * Checks two launcher pieces. SystemRunningProcessInspector must report a live child's start time
 * in UTC, within the last minute, and null once the child is killed and reaped.
 * ForwardedPayloadValidator must accept only payloads matching its scheme and target rules.
 */
using System.Diagnostics;
using TaldeLin.Core.Launcher;
using TaldeLin.Core.SingleInstance;

namespace TaldeLin.Tests.Launcher;

public sealed class InspectorAndPayloadTests
{
    [Fact]
    public void Inspector_reads_the_utc_start_time_of_a_live_process_and_null_once_it_exited()
    {
        var inspector = new SystemRunningProcessInspector();
        using var child = Process.Start("bash", ["-c", "sleep 300"]);

        var started = inspector.StartedAtUtc(child.Id);
        Assert.Equal(DateTimeKind.Utc, started!.Value.Kind);
        Assert.InRange(DateTime.UtcNow - started.Value, TimeSpan.Zero, TimeSpan.FromMinutes(1));

        child.Kill();
        child.WaitForExit();
        // The child has been reaped by WaitForExit, so its pid no longer maps to a process.
        Assert.Null(inspector.StartedAtUtc(child.Id));
    }

    [Theory]
    [InlineData("taldelin://karrottrack", true)]
    [InlineData("  TALDELIN://Launcher ", true)]
    [InlineData("taldelin://project/ab-1_C", true)]
    [InlineData("taldelin://launcher/", false)]
    [InlineData("taldelin://project/", false)]
    [InlineData("taldelin://project/", true, 100)]
    [InlineData("taldelin://project/", false, 101)]
    [InlineData("taldelin://project/a..b", false)]
    [InlineData("taldelin://project/a b", false)]
    [InlineData("taldelin://project/a/b", false)]
    [InlineData("taldelin://project/한글", false)]
    [InlineData("https://launcher", false)]
    [InlineData(null, false)]
    public void Single_instance_payloads_are_checked_against_the_whitelist(string? payload, bool acceptable, int idLength = 0)
    {
        // The appended 'a' characters build the project id, so an id of 100 characters is accepted
        // and one of 101 is refused. The cases also show that case and surrounding whitespace are
        // tolerated, while a trailing slash, "..", a space, a nested slash, non-ASCII letters or
        // another scheme are refused.
        Assert.Equal(acceptable, ForwardedPayloadValidator.IsAcceptable(payload + new string('a', idLength)));
    }
}
