// Part of the stand-in servers: a web host on loopback for the HTTP stand-ins.
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace Stubs;

public abstract class WebStub : IAsyncDisposable
{
    protected readonly WebApplication App;

    /// <summary>
    /// Listens on the loopback port (0 takes a free one), over HTTPS when a certificate is given.
    /// </summary>
    protected WebStub(int port, X509Certificate2? certificate = null)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, port, listen =>
        {
            if (certificate != null)
                listen.UseHttps(certificate);
        }));
        App = builder.Build();
    }

    /// <summary>
    /// The port it listens on, once started.
    /// </summary>
    public int Port => new Uri(App.Urls.First()).Port;

    public Task StartAsync() => App.StartAsync();

    /// <summary>
    /// Returns when the process is asked to stop (Ctrl+C or SIGTERM).
    /// </summary>
    public Task WaitForShutdownAsync() => App.WaitForShutdownAsync();

    public ValueTask DisposeAsync() => App.DisposeAsync();
}
