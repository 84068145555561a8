// Stands in for OWIN (package Microsoft.Owin.Host.HttpListener): an HttpListener loop that passes each
// request to the app's HttpMessageHandler (Web API's HttpServer) through HttpMessageInvoker.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Hosting;
using Owin;

namespace Microsoft.Owin.Hosting
{
    internal sealed class HttpListenerAppBuilder : IAppBuilder
    {
        private HttpMessageHandler handler;

        /// <summary>
        /// Only an HttpMessageHandler is taken, the args are ignored, and a second call replaces
        /// the first handler. OWIN's app builder instead chains every middleware it is given
        /// (types, delegates or instances) into one pipeline.
        /// </summary>
        public IAppBuilder Use(object middleware, params object[] args)
        {
            handler = middleware as HttpMessageHandler
                      ?? throw new NotSupportedException("This OWIN stand-in hosts one HttpMessageHandler only.");
            return this;
        }

        internal IDisposable Listen(string url)
        {
            if (handler == null)
            {
                throw new InvalidOperationException("No web application was configured.");
            }
            return new Host(url.EndsWith("/") ? url : url + "/", handler);
        }

        private sealed class Host : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();
            private readonly HttpMessageHandler handler;
            private readonly HttpMessageInvoker invoker;
            private readonly CancellationTokenSource stopping = new CancellationTokenSource();

            public Host(string prefix, HttpMessageHandler handler)
            {
                this.handler = handler;
                invoker = new HttpMessageInvoker(handler, false);
                listener.Prefixes.Add(prefix);
                listener.Start();
                Task.Run(AcceptLoop);
            }

            private async Task AcceptLoop()
            {
                while (!stopping.IsCancellationRequested)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = await listener.GetContextAsync().ConfigureAwait(false);
                    }
                    catch (Exception) when (stopping.IsCancellationRequested || !listener.IsListening)
                    {
                        return;
                    }
                    var _ = Task.Run(() => Serve(context));
                }
            }

            private async Task Serve(HttpListenerContext context)
            {
                var response = context.Response;
                var request = ToRequestMessage(context.Request);
                HttpResponseMessage answer = null;
                try
                {
                    answer = await invoker.SendAsync(request, stopping.Token).ConfigureAwait(false);
                    byte[] body;
                    try
                    {
                        // Buffered before sending, as the OWIN adapter of Web API does: a lazy result
                        // (IQueryable) runs here, while the controller is still alive.
                        body = answer.Content == null ? new byte[0] : await answer.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        answer.Dispose();
                        answer = request.CreateErrorResponse(HttpStatusCode.InternalServerError, ex);
                        body = await answer.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    }
                    response.StatusCode = (int)answer.StatusCode;
                    if (answer.ReasonPhrase != null)
                    {
                        response.StatusDescription = answer.ReasonPhrase;
                    }
                    foreach (var header in answer.Headers.Where(h => !IsHandledByListener(h.Key)))
                    {
                        foreach (var value in header.Value)
                        {
                            response.AddHeader(header.Key, value);
                        }
                    }
                    if (answer.Content != null)
                    {
                        foreach (var header in answer.Content.Headers.Where(h => !IsHandledByListener(h.Key)))
                        {
                            response.AddHeader(header.Key, string.Join(", ", header.Value));
                        }
                    }
                    response.ContentLength64 = body.Length;
                    await response.OutputStream.WriteAsync(body, 0, body.Length).ConfigureAwait(false);
                }
                catch (Exception)
                {
                    try
                    {
                        response.StatusCode = (int)HttpStatusCode.InternalServerError;
                        response.ContentLength64 = 0;
                    }
                    catch (Exception)
                    {
                        // Headers already sent; the connection is closed below.
                    }
                }
                finally
                {
                    response.Close();
                    answer?.Dispose();
                    // Disposes what Web API registered for the request, e.g. the controller.
                    request.DisposeRequestResources();
                    request.Dispose();
                }
            }

            private static bool IsHandledByListener(string header)
            {
                return header.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)
                       || header.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase)
                       || header.Equals("Keep-Alive", StringComparison.OrdinalIgnoreCase);
            }

            private static HttpRequestMessage ToRequestMessage(HttpListenerRequest source)
            {
                var request = new HttpRequestMessage(new HttpMethod(source.HttpMethod), source.Url)
                {
                    Content = new StreamContent(source.InputStream)
                };
                foreach (var name in source.Headers.AllKeys)
                {
                    var values = source.Headers.GetValues(name);
                    if (!request.Headers.TryAddWithoutValidation(name, values))
                    {
                        request.Content.Headers.TryAddWithoutValidation(name, values);
                    }
                }
                var isLocal = source.IsLocal;
                request.Properties[HttpPropertyKeys.IsLocalKey] = new Lazy<bool>(() => isLocal);
                return request;
            }

            public void Dispose()
            {
                stopping.Cancel();
                listener.Stop();
                listener.Close();
                invoker.Dispose();
                handler.Dispose();
            }
        }
    }
}
