namespace BIT.DELO.RestApiManager.Interfaces;

using System;
using System.Net;

/// <summary>
///     Результат отправки пакета на сервер
/// </summary>
internal interface ISendResponse
{
    /// <summary>
    ///     Отправка прошла без исключения
    /// </summary>
    bool Success { get; }

    /// <summary>
    ///     HTTP-код ответа
    /// </summary>
    HttpStatusCode StatusCode { get; }

    /// <summary>
    ///     Исключение отправки
    /// </summary>
    Exception Exception { get; }

    /// <summary>
    ///     Тело ответа
    /// </summary>
    byte[] Content { get; }
}
