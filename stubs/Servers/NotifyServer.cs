// Stand-in for the notification server: HTTP on loopback, takes POST /{topic} and keeps and prints the
// title, priority, tags and body of each notification.
namespace Stubs;

public record Notification(string Topic, string Title, string Priority, string Tags, string Body);

public sealed class NotifyServer : WebStub
{
    public List<Notification> Received { get; } = [];

    public NotifyServer(int port) : base(port)
    {
        App.MapPost("/{topic}", async (string topic, HttpRequest request) =>
        {
            var notification = new Notification(topic, request.Headers["Title"].ToString(), request.Headers["Priority"].ToString(),
                request.Headers["Tags"].ToString(), await new StreamReader(request.Body).ReadToEndAsync());
            lock (Received)
                Received.Add(notification);
            Console.WriteLine($"notify: {notification}");
            return Results.Ok();
        });
    }
}
