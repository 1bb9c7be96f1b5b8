/*
 * Sends notifications as HTTP POST requests to a URL built from a base URL and a name, with title,
 * priority and tags in headers and the formatted text as body. Every overload except the obsolete
 * one funnels into the task-based Message. That method suppresses a repeat of the last message
 * inside a 300-second window and maps any exception to InternalServerError.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Core.Enums;
using Microsoft.Extensions.Logging;

namespace Module.Notify;

public class NotifyInstance : INotifyInstance
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly int _serverId;
    private DateTime _lastMessageSent;
    /// <summary>
    /// Static, so the last text is shared by all instances, while the timestamp is per instance.
    /// </summary>
    private static string _lastMessageSentString = string.Empty;
    private const int WaitRepeatMessageSecs = 300;
    private readonly String _url;
    
    public NotifyInstance(String cns, String url, Int32 sid)
    {
        this._serverId = sid;
        _lastMessageSent = DateTime.MinValue;
        DefaultTags = [];
        // The whole URL is lowercased: base "Base" and name "Alerts" give "base/alerts".
        _url = $"{url}/{cns}".ToLower();
    }
    
    public String[] DefaultTags { get; set; }
    
    /// <summary>
    /// Because error is true, any call to this method fails to compile.
    /// </summary>
    [Obsolete("Use priority as an Enum instead", true)]
    public async Task<HttpStatusCode> Message(String title, String priority, String[] tags, String message)
    {
        using var client = new HttpClient();
        
        using var request = new HttpRequestMessage(HttpMethod.Post, _url);
        request.Headers.Add("Title", title);
        request.Headers.Add("Priority", priority.ToLower());
        request.Headers.Add("Tags", String.Join(",", DefaultTags.Concat(tags)));
        request.Content = new StringContent(message, Encoding.UTF8);
        
        using var response = await client.SendAsync(request);
        return response.StatusCode;
    }

    /// <summary>
    /// The exception text becomes the format string with no arguments, so braces in it make
    /// String.Format throw, and the call returns InternalServerError.
    /// </summary>
    public async Task<HttpStatusCode> MessageHigh(EventId eventId, Exception e) => await Message(
        eventId.Id,
        eventId.Name,
        Priority.High,
        ["exception"],
        e.Message
    );

    public async Task<HttpStatusCode> MessageHigh(Int32 task, String title, Exception e) => await Message(
        task,
        title,
        Priority.High,
        ["exception"],
        e.Message
    );
    
    public async Task<HttpStatusCode> Message(
        EventId eventId,
        Priority priority,
        String[] tags,
        String message,
#pragma warning disable CA1068
        params object[] args
#pragma warning restore CA1068
    ) => await Message(eventId.Id, eventId.Name, priority, tags, message, args);
    
    public async Task<HttpStatusCode> Message(
        Int32 task,
        String title,
        Priority priority,
        String[] tags,
        String message,
#pragma warning disable CA1068
        params object[] args
#pragma warning restore CA1068
    )
    {
        try
        {
            // This compares the unformatted template. If the same template was sent at 10:00:00, a
            // call at 10:04:59 returns AlreadyReported without sending, and one at 10:05:01 sends.
            if (message == _lastMessageSentString && _lastMessageSent.AddSeconds(WaitRepeatMessageSecs) > DateTime.Now) return HttpStatusCode.AlreadyReported;
            
            // Recorded before sending, so a failed attempt still starts the window.
            _lastMessageSent = DateTime.Now;
            _lastMessageSentString = message;
            
            using var client = new HttpClient();
            
            using var request = new HttpRequestMessage(HttpMethod.Post, _url);
            // Server 3, task 7 and title "Backup" give "<S3:T7> Backup".
            request.Headers.Add("Title", $"<S{_serverId}:T{task}> {title}");
            // The enum is sent as its numeric value.
            request.Headers.Add("Priority", ((int)priority).ToString());
            request.Headers.Add("Tags", String.Join(",", DefaultTags.Concat(tags)));
            request.Content = new StringContent(
                String.Format(message, args),
                Encoding.UTF8
            );
        
            using var response = await client.SendAsync(request);
            // Non-success statuses are returned as they are, not thrown.
            return response.StatusCode;
        }
        catch (Exception)
        {
            // Format errors, invalid header values and network failures all end here.
            return HttpStatusCode.InternalServerError;
        }
    }
}
