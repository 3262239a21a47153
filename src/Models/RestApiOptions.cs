namespace BIT.DELO.RestApiManager.Models;

using System;

using BIT.DELO.RestApiManager.Helpers;
using BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Настройки для работы библиотеки
/// </summary>
/// <inheritdoc cref="IRestApiOptions" />
public class RestApiOptions
    : IRestApiOptions
{
    private string _hostUrl;

    /// <summary>
    ///     Таймаут ожидания ответа сервером от HttpClient
    /// </summary>
    public TimeSpan? HttpClientTimeout { get; set; }

    /// <summary>
    ///     Дополнительный таймаут для обеспечения завершения работы CancellationToken
    /// </summary>
    public TimeSpan? HttpClientCancellationTokenTimeout { get; set; }

    /// <summary>
    ///     URL хоста для REST API
    /// </summary>
    public string HostUrl
    {
        get => _hostUrl;
        // The URL is normalized when assigned, so the getter returns the normalized form.
        set => _hostUrl = UrlHelper.NormalizeUrl(value);
    }

    /// <summary>
    ///     Тип API
    /// </summary>
    public ApiType ApiType { get; set; }

    /// <summary>
    ///     Имя приложения, от имени которого запущена программа
    /// </summary>
    public string ApplicationName { get; set; }

    /// <summary>
    ///     Префикс для URI адреса
    /// </summary>
    public string UriPrefix
    {
        get
        {
            switch (ApiType)
            {
                case ApiType.Rest:
                    return "api";
                case ApiType.OData:
                    return "OData";
                default:
                    // An ApiType other than Rest or OData throws on every read.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    ///     Количество выполняемых потоков для запросов
    /// </summary>
    public uint CountSendThreads { get; set; } = 2;
}
