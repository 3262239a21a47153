namespace BIT.DELO.RestApiManager.Models;

using System;

using BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Аргументы присвоения значения свойству <see cref="IRequestManager.LastSessionState" />
/// </summary>
public class SessionStateArgs : EventArgs
{
    /// <summary>
    /// Carries the session state reported to LastSessionState handlers.
    /// </summary>
    public SessionStateArgs(bool sessionActive)
    {
        SessionActive = sessionActive;
    }

    /// <summary>
    ///     Состояние сессии
    /// </summary>
    public bool SessionActive { get; }
}
