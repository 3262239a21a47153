/*
 * Builds request URLs from a server base, a command path and optional query parameters.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

namespace BIT.DELO.RestApiManager.Helpers;

internal static class UrlHelper
{
    public static string MakeUrl(string serverUrl, string apiCommandPart, IReadOnlyDictionary<string, string>? parameters = null)
    {
        var urlBuilder = new StringBuilder((NormalizeUrl(serverUrl) + NormalizeUrl(apiCommandPart)).Trim('/'));

        if (parameters is null)
            return urlBuilder.ToString();

        // Pairs with a blank key or value are dropped, and with none left no '?' is added.
        var parametersPieces = parameters.Where(el => !string.IsNullOrWhiteSpace(el.Key) && !string.IsNullOrWhiteSpace(el.Value)).ToArray();
        if (!parametersPieces.Any())
            return urlBuilder.ToString();

        urlBuilder.Append('?');
        // Keys are trimmed but not encoded; values are URL-encoded.
        urlBuilder.Append(string.Join("&", parametersPieces.Select(el => el.Key.Trim() + "=" + el.Value.ToUrlString())));

        return urlBuilder.ToString();
    }

    public static string NormalizeUrl(string? url)
    {
        var normalizedUrl = (url ?? string.Empty).Replace('\\', '/').Trim(' ', '/');

        // The result always ends in one slash; null or blank input gives "/".
        return normalizedUrl.EndsWith('/') ? normalizedUrl : normalizedUrl + '/';
    }

    public static string ToUrlString(this string str)
    {
        return HttpUtility.UrlEncode(str);
    }
}
