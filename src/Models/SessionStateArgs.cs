namespace BIT.DELO.RestApiManager.Models;

using System;

using BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Аргументы события <see cref="IRestApiManager.SessionStateChanged" />
/// </summary>
public class SessionStateArgs : EventArgs
{
    /// <summary>
    /// Carries the session state reported to SessionStateChanged handlers.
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
