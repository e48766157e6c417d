// Plain stand-in for the remote TaldeLin Gateway (REST + /ws + presigned object store), not a
// rebuild of the backend. Start: dotnet run --project stubs/Gateway -- --urls http://127.0.0.1:5080
TaldeLin.Stubs.Gateway.GatewayApp.Build(args).Run();
