namespace BIT.DELO.RestApiManager.Models;

using Newtonsoft.Json;

/// <summary>
///     Элемент команды на выполнение на сервере (REST)
/// </summary>
internal class PackageCommandItem
{
    /// <summary>
    ///     Новый экземпляр
    /// </summary>
    /// <param name="method">Метод запроса: POST, PUT, DELETE</param>
    /// <param name="url">URL запроса</param>
    /// <param name="data">Полезная нагрузка запроса</param>
    public PackageCommandItem(string method, string url, object data)
    {
        Method = method;
        Url = url;
        Data = data;
    }

    /// <summary>
    ///     Новый экземпляр
    /// </summary>
    /// <param name="method">Метод запроса: POST, PUT, DELETE</param>
    /// <param name="url">URL запроса</param>
    public PackageCommandItem(string method, string url)
        : this(method, url, null)
    {
    }

    /// <summary>
    /// The lowercase JSON names form each command in the package sent to the server.
    /// </summary>
    [JsonProperty("method")]
    public string Method { get; }

    [JsonProperty("url")]
    public string Url { get; }

    [JsonProperty("data")]
    public object Data { get; }
}
