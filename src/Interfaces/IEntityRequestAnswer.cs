namespace BIT.DELO.RestApiManager.Interfaces;

/// <summary>
///     Ответ с одной сущностью
/// </summary>
/// <typeparam name="T">Тип сущности</typeparam>
public interface IEntityRequestAnswer<T> : IRequestAnswer
{
    /// <summary>
    ///     Полученная сущность
    /// </summary>
    T Entity { get; }
}
