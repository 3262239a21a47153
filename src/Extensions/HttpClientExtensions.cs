using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BIT.DELO.RestApiManager.Extensions;

public static class HttpClientExtensions
{
    /// <summary>
    /// Send MERGE command for OData
    /// </summary>
    /// <param name="httpClient"></param>
    /// <param name="requestUri">url </param>
    /// <param name="content"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public static async Task<HttpResponseMessage> MergeAsync(this HttpClient httpClient, string requestUri, HttpContent content, CancellationToken cancellationToken)
    {
        // HttpMethod has no built-in MERGE, so the verb is built from its name; OData uses it for
        // partial updates.
        var request = new HttpRequestMessage(new HttpMethod("MERGE"), requestUri) { Content = content };

        return await httpClient.SendAsync(request, cancellationToken);
    }
}
