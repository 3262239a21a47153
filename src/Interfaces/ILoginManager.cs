namespace BIT.DELO.RestApiManager.Interfaces;

using System;
using System.Threading.Tasks;

/// <summary>
///     Менеджер сессии
/// </summary>
internal interface ILoginManager : IDisposable
{
    /// <summary>
    ///     Сессия открыта.
    /// </summary>
    bool IsLogin { get; }

    /// <summary>
    ///     Текущий пользователь.
    /// </summary>
    long? UserId { get; }

    /// <summary>
    ///     Событие изменения состояния сессии.
    /// </summary>
    event SessionStateHandler SessionStateChanged;

    /// <summary>
    ///     Подключение к серверу.
    /// </summary>
    Task<IRequestAnswer> OpenSessionAsync(string userLogin, string userPassword);

    /// <summary>
    ///     Закрытие сессии.
    /// </summary>
    Task<IRequestAnswer> CloseSessionAsync();

    /// <summary>
    ///     Продление сессии.
    /// </summary>
    Task<IRequestAnswer> UpdateSessionAsync();
}
