namespace BIT.DELO.RestApiManager.Interfaces;

using System.Collections.Generic;

/// <summary>
///     Ответ со списком сущностей
/// </summary>
/// <typeparam name="T">Тип сущности</typeparam>
public interface IEntitiesRequestAnswer<T> : IRequestAnswer
{
    /// <summary>
    ///     Полученные сущности
    /// </summary>
    IEnumerable<T> Entities { get; }
}
