/*
 * Contract for sending notifications that identify a task or event, with a title, priority and
 * tags. Each call reports the HTTP status of its attempt rather than throwing.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using Core.Enums;
using Microsoft.Extensions.Logging;

namespace Module.Notify;

public interface INotifyInstance
{
    /// <summary>
    /// The high-priority overloads take an exception in place of a message.
    /// </summary>
    Task<HttpStatusCode> MessageHigh(EventId eventId, Exception e);
    
    Task<HttpStatusCode> MessageHigh(Int32 task, String title, Exception e);
    
    Task<HttpStatusCode> Message(
        EventId eventId,
        Priority priority,
        String[] tags,
        String message,
        params object[] args
    );
    
    Task<HttpStatusCode> Message(
        Int32 task,
        String title,
        Priority priority,
        String[] tags,
        String message,
        params object[] args
    );
}
