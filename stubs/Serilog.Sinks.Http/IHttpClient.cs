// Stands in for the library Serilog.Sinks.Http (not served by NuGet here): the client contract
// through which its HTTP sink posts batches of log events.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;

namespace Serilog.Sinks.Http
{
    /// <summary>
    /// An HTTP client the sink posts log batches with. Configure hands it the application's
    /// configuration before the first post.
    /// </summary>
    public interface IHttpClient : IDisposable
    {
        void Configure(IConfiguration configuration);

        Task<HttpResponseMessage> PostAsync(string requestUri, Stream contentStream);
    }
}
