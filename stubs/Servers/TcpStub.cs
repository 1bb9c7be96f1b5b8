// Part of the stand-in servers: a TCP listener on loopback for the wire-protocol stand-ins.
using System.Net;
using System.Net.Sockets;
using System.Security.Authentication;

namespace Stubs;

public abstract class TcpStub(int port) : IDisposable
{
    private readonly TcpListener _listener = new(IPAddress.Loopback, port);

    /// <summary>
    /// The port it listens on (0 takes a free one), once started.
    /// </summary>
    public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

    public virtual void Start()
    {
        _listener.Start();
        _ = AcceptAsync();
    }

    public virtual void Dispose() => _listener.Stop();

    /// <summary>
    /// Serves one client until it leaves.
    /// </summary>
    protected abstract Task ServeAsync(NetworkStream stream);

    private async Task AcceptAsync()
    {
        while (true)
        {
            TcpClient client;
            try { client = await _listener.AcceptTcpClientAsync(); }
            catch (Exception e) when (e is SocketException or ObjectDisposedException) { return; }
            _ = ServeClientAsync(client);
        }
    }

    private async Task ServeClientAsync(TcpClient client)
    {
        using var _ = client;
        try { await ServeAsync(client.GetStream()); }
        catch (Exception e) when (e is IOException or EndOfStreamException or AuthenticationException) { }
    }
}
