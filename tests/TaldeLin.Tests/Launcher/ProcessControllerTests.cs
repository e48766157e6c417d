/*
 * Runs ProcessController against real shell commands inside a temp root. Each test registers one
 * project "demo" whose services run in "svc", with events going to RecordingSink or a custom sink.
 * Tests walk a service through Running, Live once its port answers, restart, stop and crash. They
 * also check that stop kills a whole process tree, that start refusals leave a Crashed status and
 * a launcher log line, that stop-all still reaches services whose project was removed, and that a
 * restart racing a crash handler ends Running.
 */
using System.Collections.Concurrent;
using TaldeLin.Core.Launcher;

namespace TaldeLin.Tests.Launcher;

public sealed class ProcessControllerTests : IDisposable
{
    private readonly TempRoot _root = new();
    private readonly RecordingSink _sink = new();

    public void Dispose() => _root.Dispose();

    private ProcessController Controller(params RegistryService[] services) =>
        new(Registry(services), _root.Safety, eventSink: _sink);

    private RegistryStore Registry(params RegistryService[] services)
    {
        // The default service cwd "svc" is created here so it exists. The "missing" and
        // "../elsewhere" cases point elsewhere on purpose.
        _root.Dir("svc");
        return new RegistryStore(_root.Safety, [new RegistryProject("demo", "Demo", "any", "svc", services, null, null)]);
    }

    /// <summary>
    /// Every service gets TALDELIN_TEST=1. The failing-command test echoes it to show the variable
    /// reaches the child.
    /// </summary>
    private static RegistryService Service(string id, string cmd, int? port = null, string cwd = "svc") =>
        new(id, id, cwd, cmd, new Dictionary<string, string> { ["TALDELIN_TEST"] = "1" }, port, false);

    [Fact]
    public async Task Starts_a_dev_server_until_live_then_restarts_and_stops_all()
    {
        var port = Proc.FreePort();
        var controller = Controller(Service("demo-web", $"python3 -m http.server {port} --bind 127.0.0.1", port));

        Assert.True(controller.Start("demo-web").Ok);
        // Status is Running right after Start and turns Live only once the port answers, which the
        // poll below waits for.
        Assert.Equal(ServiceStatus.Running, controller.GetStatus("demo-web"));
        var pid = controller.GetPid("demo-web")!.Value;
        Assert.Equal("already running", controller.Start("demo-web").Error);
        Assert.True(await Proc.Until(() => controller.GetStatus("demo-web") == ServiceStatus.Live));
        Assert.Contains(_sink.Statuses, s => s.Status == ServiceStatus.Running && s.StartedAtMs is not null);

        Assert.True((await controller.RestartAsync("demo-web")).Ok);
        // The old process is already dead when RestartAsync returns, and the new one has a
        // different pid.
        Assert.True(Proc.IsDead(pid));
        Assert.NotEqual(pid, controller.GetPid("demo-web"));
        Assert.True(await Proc.Until(() => controller.GetStatus("demo-web") == ServiceStatus.Live));

        var newPid = controller.GetPid("demo-web")!.Value;
        Assert.Equal(1, (await controller.StopAllAsync()).Stopped);
        Assert.Equal(ServiceStatus.Stopped, controller.GetStatus("demo-web"));
        Assert.Null(controller.GetPid("demo-web"));
        Assert.True(Proc.IsDead(newPid));
        // After stop-all nothing answers on the port any more.
        Assert.False(await new PortProbe().ProbeAsync(port));
    }

    [Fact]
    public async Task A_failing_command_crashes_with_its_stderr_logged()
    {
        var controller = Controller(Service("demo-bad", "bash -c \"echo boom-$TALDELIN_TEST >&2; exit 3\""));

        Assert.True(controller.Start("demo-bad").Ok);

        Assert.True(await Proc.Until(() => controller.GetStatus("demo-bad") == ServiceStatus.Crashed));
        // The child's stderr arrives as its own log line with the variable expanded to 1. A "sys"
        // line carries the exit code.
        Assert.Contains(("demo-bad", "stderr", "boom-1\n"), _sink.Logs);
        Assert.Contains(_sink.Logs, l => l.Stream == "sys" && l.Text.Contains("code=3"));
        // The final status event is Crashed, with no start time.
        Assert.Equal((ServiceStatus.Crashed, (long?)null), _sink.Statuses.Select(s => (s.Status, s.StartedAtMs)).Last());
    }

    [Fact]
    public async Task Stop_kills_the_whole_process_tree()
    {
        var controller = Controller(Service("demo-tree", "bash -c 'sleep 300 & sleep 300 & wait'"));
        Assert.True(controller.Start("demo-tree").Ok);
        var pid = controller.GetPid("demo-tree")!.Value;
        // The test waits until both sleeps are children of the shell, so stopping has to reach
        // past the direct child.
        Assert.True(await Proc.Until(() => Proc.ChildrenOf(pid).Count == 2));
        var children = Proc.ChildrenOf(pid);

        Assert.True((await controller.StopAsync("demo-tree")).Ok);

        Assert.Equal(ServiceStatus.Stopped, controller.GetStatus("demo-tree"));
        Assert.True(await Proc.Until(() => children.Append(pid).All(Proc.IsDead)));
        Assert.Equal("not running", (await controller.StopAsync("demo-tree")).Error);
    }

    [Fact]
    public async Task A_shell_that_exits_while_its_child_holds_the_output_leaves_running()
    {
        var controller = Controller(Service("demo-bg", "sh -c 'sleep 30 & echo started'"));
        Assert.True(controller.Start("demo-bg").Ok);

        // The shell exits right after its echo while the background sleep still holds the output.
        // The status still reaches Stopped within 5 s, and a fresh Start is accepted.
        Assert.True(await Proc.Until(() => controller.GetStatus("demo-bg") == ServiceStatus.Stopped, 5000));
        Assert.True(controller.Start("demo-bg").Ok);
    }

    [Theory]
    [InlineData("nope", "svc", "true", "unknown service")]
    [InlineData("demo-x", "../elsewhere", "true", "path outside root")]
    [InlineData("demo-x", "missing", "true", "cwd not found")]
    [InlineData("demo-x", "svc", "  ", "empty command")]
    [InlineData("demo-x", "svc", "bash -c 'unclosed", "empty command")]
    [InlineData("demo-x", "svc", "/no/such/program", "spawn failed")]
    public void Start_refusals(string id, string cwd, string cmd, string error)
    {
        var controller = Controller(Service("demo-x", cmd, cwd: cwd));

        Assert.Equal(error, controller.Start(id).Error);

        // An unknown id stays Stopped and logs nothing. Every other refusal sets Crashed and
        // writes a stderr line prefixed "[launcher] ". No refusal leaves a pid.
        Assert.Equal(id == "nope" ? ServiceStatus.Stopped : ServiceStatus.Crashed, controller.GetStatus(id));
        Assert.Equal(id != "nope", _sink.Logs.Any(l => l.Stream == "stderr" && l.Text.StartsWith("[launcher] ")));
        Assert.Null(controller.GetPid(id));
    }

    [Fact]
    public async Task Stop_all_passes_over_a_registry_port_out_of_range()
    {
        // 70000 is above the highest TCP port (65535). Stop-all passes over it without error and
        // reports zero stopped.
        var controller = Controller(Service("demo-far", "true", 70000));

        Assert.Equal(0, (await controller.StopAllAsync()).Stopped);
    }

    [Fact]
    public async Task Stop_all_stops_a_service_whose_user_project_was_removed()
    {
        var registry = Registry();
        registry.AddUserProject(new RegistryProject("user-app", "App", "any", "svc", [Service("user-app-web", "sleep 300")], null, null));
        var controller = new ProcessController(registry, _root.Safety, eventSink: _sink);
        Assert.True(controller.Start("user-app-web").Ok);
        var pid = controller.GetPid("user-app-web")!.Value;

        // The project leaves the registry while its service runs. StopAllAsync still counts and
        // kills that process.
        registry.RemoveUserProject("user-app");

        Assert.Equal(1, (await controller.StopAllAsync()).Stopped);
        Assert.True(await Proc.Until(() => Proc.IsDead(pid)));
    }

    [Fact]
    public async Task A_restart_while_the_crash_is_being_handled_ends_running()
    {
        using var exitLogged = new ManualResetEventSlim();
        using var restarted = new ManualResetEventSlim();
        var hold = new ExitHold(exitLogged, restarted);
        // The first run creates "ran" and exits 1, which is a crash. The restarted run finds the
        // file and execs a long sleep, so the new process stays up.
        var service = Service("demo-x", "bash -c '[ -e ran ] && exec sleep 300; touch ran; exit 1'");
        var controller = new ProcessController(Registry(service), _root.Safety, eventSink: hold);
        Assert.True(controller.Start("demo-x").Ok);

        // exitLogged fires while the exit handler is blocked inside its log call. The restart runs
        // during that pause, and only then is the handler released.
        Assert.True(exitLogged.Wait(TimeSpan.FromSeconds(30)));
        Assert.True((await controller.RestartAsync("demo-x")).Ok);
        restarted.Set();

        // The released handler still emits Crashed for the old process, but the controller keeps
        // Running for the new one.
        Assert.True(await Proc.Until(() => hold.Statuses.Contains(ServiceStatus.Crashed)));
        Assert.Equal(ServiceStatus.Running, controller.GetStatus("demo-x"));
        await controller.StopAsync("demo-x");
    }

    /// <summary>Holds the exit handler at its exit log until the restart is done, or for a second.</summary>
    private sealed class ExitHold(ManualResetEventSlim exitLogged, ManualResetEventSlim restarted) : ILauncherEventSink
    {
        public ConcurrentQueue<ServiceStatus> Statuses { get; } = new();

        /// <summary>
        /// Only the exit log line blocks. The wait is capped at one second, so the handler goes on
        /// even if the restart never signals.
        /// </summary>
        public void OnLog(string serviceId, string stream, string text)
        {
            if (!text.Contains("process exited"))
                return;
            exitLogged.Set();
            restarted.Wait(TimeSpan.FromSeconds(1));
        }

        public void OnStatus(string serviceId, ServiceStatus status, long? startedAtMs) => Statuses.Enqueue(status);
    }
}
