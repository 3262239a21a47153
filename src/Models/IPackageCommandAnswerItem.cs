namespace BIT.DELO.RestApiManager.Models;

using System.Net;

/// <summary>
///     Результат одной команды пакета
/// </summary>
public interface IPackageCommandAnswerItem
{
    /// <summary>
    ///     HTTP-код ответа сервера
    /// </summary>
    HttpStatusCode StatusCode { get; }

    /// <summary>
    ///     Данные ответа об объекте
    /// </summary>
    IPackageCommandAnswerData Data { get; }
}
