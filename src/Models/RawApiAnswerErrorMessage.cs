namespace BIT.DELO.RestApiManager.Models;

using Newtonsoft.Json;

/// <summary>
///     Пакет, полученный от сервера
///     Ошибка, полученная от сервера
///     Сообщение, полученное от сервера
/// </summary>
internal class RawApiAnswerErrorMessage
{
    /// <summary>
    /// Maps the value text of the error message.
    /// </summary>
    [JsonProperty("value")]
    public string Value { get; set; }
}
