namespace BIT.DELO.RestApiManager.Models;

/// <summary>
///     Объект, отслеживающий свои изменения
/// </summary>
public interface IChangeable
{
    /// <summary>
    ///     Принять изменения
    /// </summary>
    void ApplyChanges();

    /// <summary>
    ///     Отменить изменения
    /// </summary>
    void RevertChanges();
}
