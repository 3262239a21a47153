namespace BIT.DELO.RestApiManager.Models;

using Newtonsoft.Json;

/// <summary>
///     Пакет, полученный от сервера
/// </summary>
internal class RawApiAnswerPackage<T>
{
    /// <summary>
    /// Same JSON mapping as the untyped version below, but Value is of type T.
    /// </summary>
    [JsonProperty("odata.metadata")]
    public string Metadata { get; set; }

    [JsonProperty("$inlinecount")]
    public uint? InlineCount { get; set; }

    [JsonProperty("$TotalRecords")]
    public uint? TotalRecords { get; set; }

    [JsonProperty("value")]
    public T Value { get; set; }

    [JsonProperty("odata.error")]
    public RawApiAnswerError Error { get; set; }
}

internal class RawApiAnswerPackage
{
    [JsonProperty("odata.metadata")]
    public string Metadata { get; set; }

    [JsonProperty("$inlinecount")]
    public uint? InlineCount { get; set; }

    [JsonProperty("$TotalRecords")]
    public uint? TotalRecords { get; set; }

    /// <summary>
    /// Holds whatever Json.NET produced; FindEntityRestApiAnswer treats it as a sequence of
    /// JObject.
    /// </summary>
    [JsonProperty("value")]
    public object Value { get; set; }

    [JsonProperty("odata.error")]
    public RawApiAnswerError Error { get; set; }
}
