using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using Microsoft.Extensions.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ELVIREN.JaldeVio.Tests;

public record Received(string Method, string Path, NameValueCollection Query, NameValueCollection Headers, string Body);

/// <summary>
/// An HTTP listener on 127.0.0.1 that answers each request with what the test's handler returns
/// and keeps every request it saw.
/// </summary>
public sealed class TestServer : IDisposable
{
    private readonly HttpListener _listener = new();
    private readonly Func<Received, (int Status, string Body)> _handler;

    public string BaseUrl { get; }
    public List<Received> Requests { get; } = new();

    public TestServer(Func<Received, (int Status, string Body)> handler)
    {
        _handler = handler;
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        BaseUrl = $"http://127.0.0.1:{port}";
        _listener.Prefixes.Add(BaseUrl + "/");
        _listener.Start();
        _ = Task.Run(Serve);
    }

    private async Task Serve()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await _listener.GetContextAsync(); }
            catch (Exception) { return; }
            using var reader = new StreamReader(context.Request.InputStream);
            var received = new Received(context.Request.HttpMethod, context.Request.Url!.AbsolutePath,
                context.Request.QueryString, context.Request.Headers, await reader.ReadToEndAsync());
            lock (Requests) Requests.Add(received);
            var (status, body) = _handler(received);
            context.Response.StatusCode = status;
            context.Response.ContentType = body.TrimStart().StartsWith('<') && !body.Contains("<html") ? "application/xml" : "application/json";
            var bytes = System.Text.Encoding.UTF8.GetBytes(body);
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        }
    }

    public static IConfigurationRoot Configuration(params (string Key, string Value)[] values) =>
        new ConfigurationBuilder()
            .AddInMemoryCollection(values.Select(v => new KeyValuePair<string, string?>(v.Key, v.Value)))
            .Build();

    public void Dispose() => _listener.Close();
}
