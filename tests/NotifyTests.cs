using System.Net;
using System.Net.Sockets;
using Core.Enums;
using Microsoft.Extensions.Logging;
using Module.Notify;
using Stubs;

namespace Enterprise.Tests;

public sealed class NotifyServerFixture : IAsyncLifetime
{
    public NotifyServer Server { get; } = new(0);
    public Task InitializeAsync() => Server.StartAsync();
    public Task DisposeAsync() => Server.DisposeAsync().AsTask();
}

public class NotifyTests(NotifyServerFixture fixture) : IClassFixture<NotifyServerFixture>
{
    private NotifyInstance Notify() => new("Alerts", $"http://127.0.0.1:{fixture.Server.Port}", 3) { DefaultTags = ["svc"] };

    private Notification Received(string title) => Assert.Single(fixture.Server.Received, n => n.Title == title);

    [Fact]
    public async Task MessageArrivesWithTitlePriorityTagsAndFormattedBody()
    {
        var status = await Notify().Message(12, "Disk full", Priority.Default, ["disk"], "Used {0}% of {1}", 91, "C:");

        Assert.Equal(HttpStatusCode.OK, status);
        Assert.Equal(new Notification("alerts", "<S3:T12> Disk full", "3", "svc,disk", "Used 91% of C:"), Received("<S3:T12> Disk full"));
    }

    [Fact]
    public async Task EventAndExceptionMessagesArriveAtHighPriorityTaggedException()
    {
        var notify = Notify();
        await notify.Message(new EventId(20, "Sync"), Priority.High, ["exception"], "sync failed {0}", "A");
        await notify.MessageHigh(new EventId(21, "Import"), new InvalidOperationException("import failed"));
        await notify.MessageHigh(22, "Export", new InvalidOperationException("export failed"));

        Assert.Equal(("4", "svc,exception", "sync failed A"), Fields(Received("<S3:T20> Sync")));
        Assert.Equal(("4", "svc,exception", "import failed"), Fields(Received("<S3:T21> Import")));
        Assert.Equal(("4", "svc,exception", "export failed"), Fields(Received("<S3:T22> Export")));
    }

    private static (string, string, string) Fields(Notification n) => (n.Priority, n.Tags, n.Body);

    [Fact]
    public async Task SameTextWithinWaitIsNotSentAgain()
    {
        var notify = Notify();
        await notify.Message(30, "Repeat", Priority.Low, [], "same text");

        Assert.Equal(HttpStatusCode.AlreadyReported, await notify.Message(31, "Repeat again", Priority.Low, [], "same text"));
        Received("<S3:T30> Repeat");
        Assert.DoesNotContain(fixture.Server.Received, n => n.Title == "<S3:T31> Repeat again");
    }

    [Fact]
    public async Task UnreachableServerGivesInternalServerError()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();

        var status = await new NotifyInstance("Alerts", $"http://127.0.0.1:{port}", 3).Message(40, "Lost", Priority.Max, [], "unreachable");

        Assert.Equal(HttpStatusCode.InternalServerError, status);
    }
}
