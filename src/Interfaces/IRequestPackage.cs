namespace BIT.DELO.RestApiManager.Interfaces;

using System.Net.Http;

/// <summary>
///     Пакет, передаваемый на отправку в <see cref="IRequestSenderManager" />
/// </summary>
internal interface IRequestPackage
{
    /// <summary>
    ///     HTTP-метод: GET, POST, DELETE, MERGE
    /// </summary>
    string PackageType { get; }

    /// <summary>
    ///     URL запроса
    /// </summary>
    string Url { get; }

    /// <summary>
    ///     Тело запроса
    /// </summary>
    HttpContent Content { get; }

    /// <summary>
    ///     Результат отправки; его установка освобождает ожидающего
    /// </summary>
    ISendResponse Result { get; set; }

    /// <summary>
    ///     Ожидание получения ответа на пакет
    /// </summary>
    bool Wait();
}
