namespace BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Настройки менеджеров запросов
/// </summary>
public interface IRequestManagerOptions
{
    /// <summary>
    ///     URL хоста для REST API
    /// </summary>
    string HostUrl { get; }

    /// <summary>
    ///     Тип API
    /// </summary>
    ApiType ApiType { get; }

    /// <summary>
    ///     Имя приложения, от имени которого запущена программа
    /// </summary>
    string ApplicationName { get; }

    /// <summary>
    ///     Префикс для URI адреса
    /// </summary>
    string UriPrefix { get; }
}
