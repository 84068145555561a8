using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

/// <summary>
/// A tiny SOAP 1.1 service on 127.0.0.1: answers each SOAPAction with the body given for it
/// (a body starting with "&lt;s:Fault" goes back as HTTP 500) and keeps the requests it received.
/// </summary>
sealed class SoapStub : IDisposable
{
    public const string Ns = "http://tempuri.org/";
    readonly HttpListener listener = new HttpListener();
    readonly Dictionary<string, string> answers;
    public readonly ConcurrentDictionary<string, string> Requests = new ConcurrentDictionary<string, string>();
    public string Url { get; }

    public SoapStub(Dictionary<string, string> answers)
    {
        this.answers = answers;
        Url = FreeUrl();
        listener.Prefixes.Add(Url.Substring(0, Url.LastIndexOf('/') + 1));
        listener.Start();
        Task.Run(Serve);
    }

    /// <summary>An address on 127.0.0.1 where nothing listens.</summary>
    public static string FreeUrl()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return "http://127.0.0.1:" + port + "/EFaturaEDM/EFaturaEDM.svc";
    }

    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = await listener.GetContextAsync(); } catch { return; }
            var action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
            using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                Requests[action] = r.ReadToEnd();
            string body;
            bool fault = !answers.TryGetValue(action, out body) || body.StartsWith("<s:Fault");
            var bytes = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>");
            ctx.Response.StatusCode = fault ? 500 : 200;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    public void Dispose() => listener.Close();
}
