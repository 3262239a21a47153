namespace BIT.DELO.RestApiManager.Interfaces;

using System;
using System.Threading.Tasks;

/// <summary>
///     Отправитель пакетов запросов на сервер
/// </summary>
internal interface IRequestSenderManager : IDisposable
{
    /// <summary>
    ///     Событие изменения состояния сессии
    /// </summary>
    event SessionStateHandler SessionStateChanged;

    /// <summary>
    ///     Отправить пакет и дождаться установки его результата
    /// </summary>
    Task SendPackageAsync(IRequestPackage package, bool isPriority = false);
}
