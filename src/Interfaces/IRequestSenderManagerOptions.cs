namespace BIT.DELO.RestApiManager.Interfaces;

using System;

/// <summary>
///     Настройки отправителя запросов
/// </summary>
public interface IRequestSenderManagerOptions
{
    /// <summary>
    ///     Таймаут ожидания ответа сервером от HttpClient
    /// </summary>
    TimeSpan? HttpClientTimeout { get; }

    /// <summary>
    ///     Дополнительный таймаут для обеспечения завершения работы CancellationToken
    /// </summary>
    TimeSpan? HttpClientCancellationTokenTimeout { get; }

    /// <summary>
    ///     Количество выполняемых потоков для запросов
    /// </summary>
    uint CountSendThreads { get; }
}
