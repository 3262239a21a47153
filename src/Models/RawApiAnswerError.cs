namespace BIT.DELO.RestApiManager.Models;

using Newtonsoft.Json;

/// <summary>
///     Пакет, полученный от сервера
///     Ошибка, полученная от сервера
/// </summary>
internal class RawApiAnswerError
{
    /// <summary>
    /// Maps the message inside the odata.error object.
    /// </summary>
    [JsonProperty("message")]
    public RawApiAnswerErrorMessage Message { get; set; }
}
