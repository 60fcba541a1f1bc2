/*
 * Serilog sink that renders each event as timestamp, message and exception text. It keeps recent
 * lines in a thread-safe queue and passes each line to the PublishLogs callback if one is
 * attached.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using Serilog.Core;
using Serilog.Events;
using Serilog.Formatting;
using Serilog.Formatting.Display;

namespace ELVIREN.JaldeVio.Presentation.WPF.Models;

public class InMemorySink : ILogEventSink
{
    public ConcurrentQueue<string> Events { get; } = new ConcurrentQueue<string>();
    private readonly ITextFormatter _textFormatter = new MessageTemplateTextFormatter(
        "{Timestamp} {Message}{Exception}");
    private int size = 100;
    public Action<string> PublishLogs;
    public void Emit(LogEvent logEvent)
    {
        if (logEvent == null)
            throw new ArgumentNullException(nameof(logEvent));

        using var renderSpace = new StringWriter();
        _textFormatter.Format(logEvent, renderSpace);
        string message = renderSpace.ToString();
        
        Events.Enqueue(message);
        PublishLogs?.Invoke(message);
        // Trimming runs after the enqueue and drops one entry. In single-threaded use the queue
        // therefore settles at 100 lines. The callback runs synchronously on the logging thread.
        if (Events.Count > size)
        {
            Events.TryDequeue(out var _);
        }
    }
}
