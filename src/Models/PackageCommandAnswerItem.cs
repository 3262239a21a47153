namespace BIT.DELO.RestApiManager.Models;

using System.Net;

using Newtonsoft.Json;

/// <summary>
///     Элемент ответа на запрос, который может содержать в себе ответ и Id новой сущности
/// </summary>
internal class PackageCommandAnswerItem : IPackageCommandAnswerItem
{
    /// <summary>
    ///     HTTP-код ответа сервера
    /// </summary>
    [JsonProperty("statusCode")]
    public HttpStatusCode StatusCode { get; set; }

    /// <summary>
    ///     Данные ответа об объекте
    /// </summary>
    [JsonIgnore]
    public IPackageCommandAnswerData Data => DataInner;

    /// <summary>
    /// The concrete type is what Newtonsoft deserializes; Data exposes it through the interface.
    /// </summary>
    [JsonProperty("data")]
    public PackageCommandAnswerData DataInner { get; set; }
}
