namespace BIT.DELO.RestApiManager.Interfaces;

using System;
using System.Net;

/// <summary>
///     Ответ сервера на запрос
/// </summary>
public interface IRequestAnswer
{
    /// <summary>
    ///     Запрос выполнен успешно
    /// </summary>
    bool Success { get; }

    /// <summary>
    ///     Текст ошибки
    /// </summary>
    string ErrorMessage { get; }

    /// <summary>
    ///     HTTP-код ответа; null, если обмена с сервером не было
    /// </summary>
    HttpStatusCode? StatusCode { get; }

    /// <summary>
    ///     Исключение, возникшее при выполнении запроса
    /// </summary>
    Exception Exception { get; }
}
