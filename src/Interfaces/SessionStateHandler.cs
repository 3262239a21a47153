namespace BIT.DELO.RestApiManager.Interfaces;

using BIT.DELO.RestApiManager.Models;

/// <summary>
///     Обработчик изменения состояния сессии
/// </summary>
public delegate void SessionStateHandler(object sender, SessionStateArgs arg);
